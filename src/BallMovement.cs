/*
 * Puts the ball back at the origin.
 */
using UnityEngine;

public class BallMovement : MonoBehaviour {
    public void ResetBall(){
        this.transform.position = Vector3.zero;
    }
}

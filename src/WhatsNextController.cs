/*
 * Runs a delayed hand-off after a pong round. ResetGame or ShowWinScreen arms a two-second timer
 * and records the outcome. Update counts the timer down each frame, then either restarts pong and
 * hides this object, or swaps the pong game for the platform game.
 */
using UnityEngine;

public class WhatsNextController : MonoBehaviour {
    public GameObject pongGame;
    public BallMovement ballMovement;

    public GameObject platformGameReference;
    public GameObject pongGameReference;

    private enum ResetState{
        IDLE,
        SUCCESSFUL,
        LOST
    };

    private ResetState state;
    private float timer;

    private void Awake(){
        this.state = ResetState.IDLE;
    }

    public void ResetGame(){
        this.timer = 2.0f;
        this.state = ResetState.LOST;
    }

    public void ShowWinScreen(){
        this.timer = 2.0f;
        this.state = ResetState.SUCCESSFUL;
    }
        
    void Update() {
        if(this.timer >0){
            this.timer -= Time.deltaTime;
        }

        // Runs only once the two-second delay from ResetGame or ShowWinScreen has elapsed.
        if(this.timer <=0 && this.state != ResetState.IDLE){
            if(this.state == ResetState.LOST){
                // Returning to IDLE first makes this branch fire only once per armed timer.
                this.state = ResetState.IDLE;
                this.pongGame.SetActive(true);
                this.ballMovement.ResetBall();
                // Deactivating this object stops its Update from running until something
                // re-enables it.
                this.gameObject.SetActive(false);
            }

            if(this.state == ResetState.SUCCESSFUL){
                this.state = ResetState.IDLE;
                this.platformGameReference.SetActive(true);
                this.pongGameReference.SetActive(false);
            }
        }
    }
}

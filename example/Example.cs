/*
 * Wires a WhatsNextController to fresh pong, platform and ball objects, puts it into a lost or won
 * state, then runs Update until its own object turns inactive or the frame count runs out, and
 * returns the resulting active flags and ball x as one line.
 */
using UnityEngine;

public static class Example {
    public static string Round(bool won, int frames) {
        var pong = new GameObject();
        var platform = new GameObject();
        var ball = new BallMovement();
        var controller = new WhatsNextController {
            pongGame = pong, pongGameReference = pong, platformGameReference = platform, ballMovement = ball
        };
        controller.SendMessage("Awake");
        // Moving the ball off the origin first means a final x of 0 shows that ResetBall ran.
        ball.transform.position.x = 3;
        pong.SetActive(won);
        platform.SetActive(false);
        if (won) {
            controller.ShowWinScreen();
        } else {
            controller.ResetGame();
        }
        // Fixed half-second frames.
        Time.deltaTime = 0.5f;
        for (int i = 0; i < frames && controller.gameObject.activeSelf; i++) {
            controller.SendMessage("Update");
        }
        return $"pong {pong.activeSelf} platform {platform.activeSelf} screen {controller.gameObject.activeSelf} ball {ball.transform.position.x}";
    }

    public static void Main() {
        System.Console.WriteLine(Round(false, 4) + "\n" + Round(true, 4));
    }
}

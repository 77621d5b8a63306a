/*
 * Checks two toys by sending them the calls and messages a scene would: the ball's bounce and
 * click push, and a balloon that bursts and reappears below the screen.
 */
using UnityEngine;
using Xunit;

public class ToysTests : Host
{
    [Fact]
    public void TheBallBouncesOffWhatItHitsAndAClickSendsItUpAwayFromThePointer()
    {
        GameObject ball = Make("Ball");
        Rigidbody2D body = ball.AddComponent<Rigidbody2D>();
        Ball_trigger trigger = ball.AddComponent<Ball_trigger>();
        Engine.Frame(Frame);
        // One frame after creation the ball already moves at speed 1.
        Assert.Equal(1f, body.velocity.magnitude, 3);
        ball.transform.position = new Vector3(0.1f, -0.1f, 0);
        Engine.Frame(Frame);
        // With the ball at (0.1, -0.1) and an upward contact normal, the expected velocity points
        // along the diagonal (1, 1) at speed 1.5.
        ball.SendMessage("OnCollisionEnter2D", new Collision2D { contacts = new[] { new ContactPoint2D { normal = new Vector2(0, 1) } } });
        Assert.Equal(1.5f * 0.7071f, body.velocity.x, 3);
        Assert.Equal(1.5f * 0.7071f, body.velocity.y, 3);
        // A tagged main camera is added before the clicks.
        Make("Main Camera", null, "MainCamera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
        ball.transform.position = new Vector3(0.2f, -0.2f, 0);
        Engine.Frame(Frame);
        Input.mousePosition = new Vector3(360 + 0.45f * 128, 640 - 0.2f * 128, 0);
        // Both clicks give the same upward speed, but x flips sign between them as the pointer
        // moves from one side of the ball to the other.
        trigger.Ball();
        Assert.Equal(-0.3536f, body.velocity.x, 3);
        Assert.Equal(0.8839f, body.velocity.y, 3);
        Input.mousePosition = new Vector3(360 + 0.2f * 128, 640 - 0.45f * 128, 0);
        trigger.Ball();
        Assert.Equal(0.3536f, body.velocity.x, 3);
        Assert.Equal(0.8839f, body.velocity.y, 3);
    }

    [Fact]
    public void ABalloonPopsAndComesBackBelowTheScreen()
    {
        GameObject balloon = Make("Balloon");
        ParticleSystem burst = balloon.AddComponent<ParticleSystem>();
        balloon.AddComponent<Balloon_trigger>().Balloon();
        Assert.True(burst.isPlaying);
        // After 0.15 s the balloon must sit somewhere in the band x from -315 to 315, y from -1000
        // to -530.
        Engine.Run(0.15f);
        Vector3 at = balloon.transform.localPosition;
        Assert.InRange(at.x, -315, 315);
        Assert.InRange(at.y, -1000, -530);
        // Placing the balloon at y 511 puts it back in that band after one frame.
        balloon.transform.localPosition = new Vector3(0, 511, 0);
        Engine.Frame(Frame);
        Assert.InRange(balloon.transform.localPosition.y, -1000, -530);
    }
}

/*
 * Drives the tap mini-game through a scripted scene, stepping simulated time to check when buttons
 * pop, how each tap kind changes score, coins and clock, how the pop interval shrinks, and what
 * game over keeps. Play registers the scene builder, enters the game from the room loader and
 * keeps the timer for the tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class TapTests : Host
{
    /// <summary>
    /// Set by Play; each test reads the pipes, clock and interval from it.
    /// </summary>
    Tap_Timer timer;

    void Play()
    {
        scenes["Game_Tap"] = () =>
        {
            BuildGameLoader();
            BuildGameUI();
            // Nine pipes, each with four animated buttons and a sibling particle system named
            // after the pipe, which the scoring test finds from a button's parent name.
            Animation[] pipes = Enumerable.Range(0, 9).Select(p =>
            {
                GameObject pipe = Make("Pipe " + p);
                for (int b = 1; b <= 4; b++)
                {
                    GameObject button = Make("button - pipe " + b, pipe.transform);
                    button.AddComponent<Animation>();
                    button.AddComponent<Tap_Buttons>();
                }
                Make("Particle Pipe " + p).AddComponent<ParticleSystem>();
                return pipe.AddComponent<Animation>();
            }).ToArray();
            GameObject loader = Make("Tap Loader");
            Tap_Timer t = loader.AddComponent<Tap_Timer>();
            t.pipes = pipes;
            t.speed = 0.1f;
            loader.AddComponent<Tap>();
        };
        PlayRoom();
        Find<LoaderInGame>("Loader").Tap();
        Engine.Frame(Frame);
        timer = Find<Tap_Timer>("Tap Loader");
    }

    /// <summary>
    /// Only objects named "button…" count, so a pipe's own animation never counts as a pop.
    /// </summary>
    Animation[] Popped() { return timer.pipes.SelectMany(p => p.GetComponentsInChildren<Animation>()).Where(a => a.name.StartsWith("button") && a.isPlaying).ToArray(); }

    [Fact]
    public void ItemsPopAndTapsScoreUntilTheClockRunsOut()
    {
        Play();
        Assert.Equal("0", Games.scoreLabel.text);
        Assert.Equal("60", Games.timerLabel.text);
        // No pop by 1.9 s, yet one by 2.1 s, along with the clock's first tick from 60 to 59.
        Engine.Run(1.9f);
        Assert.Empty(Popped());
        Engine.Run(0.2f);
        Assert.Single(Popped());
        Assert.Equal("59", Games.timerLabel.text);

        Tap_Buttons item = Popped()[0].GetComponent<Tap_Buttons>();
        item.Bonus();
        Assert.Equal(1, Tap.score);
        ParticleSystem particle = Find<ParticleSystem>("Particle " + item.transform.parent.name);
        Assert.True(particle.isPlaying);
        Assert.Equal(Color.yellow, particle.startColor);
        Assert.False(item.GetComponent<Animation>().isPlaying);
        item.Diamond();
        Assert.Equal(2, Tap.score);
        // Diamond adds one point and one coin.
        Assert.Equal(101, PlayerPrefs.GetInt("Coins"));
        item.Pet();
        Assert.Equal(4, Tap.score);
        Assert.Equal("4", Games.scoreLabel.text);
        // Malus costs clock time, 54 here, and turns the particle black.
        item.Malus();
        Assert.Equal(54, timer.timer);
        Assert.Equal(Color.black, particle.startColor);

        // The rest of the clock runs out within 56 s, and the 4 points become the new best.
        Engine.Run(56);
        Assert.Equal(1, Tap.gameOver);
        Assert.Equal("4", Find<UILabel>("Label - Score").text);
        Assert.Equal("4", Find<UILabel>("Label - Best Score").text);
        Assert.Equal(4, PlayerPrefs.GetInt("TapScore"));
        Assert.Equal(Vector3.zero, GameObject.Find("Game Over").transform.localPosition);
        Engine.Run(2);
        Assert.Empty(Popped());
    }

    [Fact]
    public void ABusyBoardWaitsForAFreePipe()
    {
        Play();
        Engine.Run(1.9f);
        // Playing one button in every pipe makes each pipe busy just before the first pop.
        foreach (Animation pipe in timer.pipes) pipe.transform.FindChild("button - pipe 1").GetComponent<Animation>().Play();
        Engine.Run(0.2f);
        // Nine means no tenth pop while every pipe was busy.
        Assert.Equal(9, Popped().Length);
        Engine.Run(0.85f);
        Assert.Single(Popped());
    }

    [Fact]
    public void ThePaceQuickensToAFloor()
    {
        Play();
        Engine.Run(2.1f);
        // The interval is 0.9 after the first pop and stops falling at 0.4.
        Assert.Equal(0.9f, timer.time, 4);
        Engine.Run(10);
        Assert.Equal(0.4f, timer.time, 4);
    }

    [Fact]
    public void ALowerScoreKeepsTheBest()
    {
        Play();
        PlayerPrefs.SetInt("TapScore", 9);
        Engine.Run(2.1f);
        Popped()[0].GetComponent<Tap_Buttons>().Pet();
        // Cutting the clock to 1 brings game over within the next 1.1 s.
        timer.timer = 1;
        Engine.Run(1.1f);
        Assert.Equal(1, Tap.gameOver);
        Assert.Equal("2", Find<UILabel>("Label - Score").text);
        Assert.Equal("9", Find<UILabel>("Label - Best Score").text);
        Assert.Equal(9, PlayerPrefs.GetInt("TapScore"));
    }
}

/*
 * Checks how the four need bars drain, move under modifier flags, stay within 0 and 1, and catch
 * up for time spent away. SetBars takes joy, hunger, toilet and sleep in that order, and Bar reads
 * one back. From the expected numbers, the bars take 3600, 7200, 9000 and 14400 seconds to drain
 * from full to empty. Time away is faked by writing the sysString timestamp two hours back and
 * clearing Launched, then loading Oeuf or resuming from a pause.
 */
using System;
using UnityEngine;
using Xunit;

public class NeedsTests : Host
{
    [Fact]
    public void NeedsDrainOverTimeAndShowOnTheBars()
    {
        Launch();
        SetBars(0.5f, 0.5f, 0.5f, 0.5f);
        Engine.Run(360);
        // After 360 seconds joy falls by 360/3600 = 0.1 to 0.4, while sleep falls only 360/14400 =
        // 0.025.
        Assert.Equal(0.5f - 360f / 3600, Bar("Joy"), 3);
        Assert.Equal(0.5f - 360f / 7200, Bar("Hunger"), 3);
        Assert.Equal(0.5f - 360f / 9000, Bar("Toilet"), 3);
        Assert.Equal(0.5f - 360f / 14400, Bar("Sleep"), 3);
        Assert.Equal(Bar("Joy"), Find<UISlider>("Control - Joy Progress Bar").value, 3);
        Assert.Equal(Bar("Hunger"), Find<UISlider>("Control - Hunger Progress Bar").value, 3);
        Assert.Equal(Bar("Toilet"), Find<UISlider>("Control - Toilet Progress Bar").value, 3);
        Assert.Equal(Bar("Sleep"), Find<UISlider>("Control - Sleep Progress Bar").value, 3);
    }

    [Fact]
    public void AFlagBecomesARateThatMovesItsBar()
    {
        Launch();
        SetBars(0.5f, 0.5f, 0.5f, 0.5f);
        Modifiers.sleepPlus = 1;
        Engine.Run(2);
        // Within two seconds the sleepPlus flag is stored as a PlusSleep rate of 1/240 per second,
        // enough to fill an empty bar in four minutes.
        Assert.Equal(1f / 240, PlayerPrefs.GetFloat("PlusSleep"), 6);
        Engine.Run(60);
        // The net change is the flag rate minus the normal drain: 60 × (1/240 − 1/14400) ≈ 0.246,
        // so the bar ends near 0.746.
        Assert.Equal(0.5f + 60 * (1f / 240 - 1f / 14400), Bar("Sleep"), 2);
        Modifiers.sleepPlus = 0;
        Engine.Run(2);
        Assert.Equal(0f, PlayerPrefs.GetFloat("PlusSleep"));
    }

    [Fact]
    public void BarsStayWithinZeroAndOne()
    {
        Launch();
        // Joy at 0.0001 and sleep at 0.999 would pass both bounds within ten seconds if they were
        // not clamped.
        SetBars(0.0001f, 0.5f, 0.5f, 0.999f);
        Modifiers.sleepPlus = 1;
        Engine.Run(10);
        Assert.Equal(0f, Bar("Joy"));
        Assert.Equal(1f, Bar("Sleep"));
    }

    static void AwayTwoHours()
    {
        // The time is stored as the string of DateTime.ToBinary, the same form the quit test reads
        // back with FromBinary.
        PlayerPrefs.SetString("sysString", DateTime.Now.AddHours(-2).ToBinary().ToString());
        PlayerPrefs.SetInt("Launched", 0);
    }

    [Fact]
    public void TimeAwayDrainsTheNeedsOnLaunch()
    {
        PlayerPrefs.SetInt("FirstLaunch", 1);
        SetBars(1f, 1f, 1f, 1f);
        AwayTwoHours();
        Load("Oeuf");
        // Two hours is 7200 s: joy and hunger (3600 and 7200 s) empty, toilet loses 7200/9000 =
        // 0.8 and keeps 0.2, and sleep loses 0.5.
        Assert.Equal(0f, Bar("Joy"));
        Assert.Equal(0f, Bar("Hunger"), 3);
        Assert.Equal(0.2f, Bar("Toilet"), 3);
        Assert.Equal(0.5f, Bar("Sleep"), 3);
        Assert.Equal(1, PlayerPrefs.GetInt("Launched"));
    }

    [Fact]
    public void ASleepingPetRestsWhileAway()
    {
        PlayerPrefs.SetInt("FirstLaunch", 1);
        SetBars(1f, 1f, 1f, 0.2f);
        PlayerPrefs.SetFloat("PlusSleep", 1f / 240);
        AwayTwoHours();
        Load("Oeuf");
        // With a PlusSleep rate stored, sleep rises by 0.5 over the two hours, from 0.2 to 0.7,
        // instead of falling.
        Assert.Equal(0.7f, Bar("Sleep"), 3);
    }

    [Fact]
    public void QuitWritesTheSave()
    {
        Launch();
        Application.Quit();
        Engine.Reset();
        // Quitting clears Launched, saves coins at the starting 100 and stamps sysString with the
        // current time.
        Assert.Equal(0, PlayerPrefs.GetInt("Launched"));
        Assert.Equal(100, PlayerPrefs.GetInt("Coins"));
        long saved = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
        Assert.InRange((DateTime.Now - DateTime.FromBinary(saved)).TotalSeconds, 0, 60);
    }

    [Fact]
    public void PauseAndResumeGoThroughTheRelaunch()
    {
        Launch();
        SetBars(1f, 1f, 1f, 1f);
        Engine.Pause(true);
        Assert.Equal(0, PlayerPrefs.GetInt("Launched"));
        AwayTwoHours();
        Engine.Pause(false);
        // Resuming stores the gap in seconds as TimeDiff and applies the same away drain as a
        // launch; normal per-second drain then carries on.
        Assert.Equal(7200f, PlayerPrefs.GetFloat("TimeDiff"), 0);
        Assert.Equal(0.2f, Bar("Toilet"), 3);
        Assert.Equal(1, PlayerPrefs.GetInt("Launched"));
        PlayerPrefs.SetFloat("BarJoy", 0.5f);
        Engine.Run(60);
        Assert.Equal(0.5f - 60f / 3600, Bar("Joy"), 3);
    }
}

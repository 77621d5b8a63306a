/*
 * Checks the egg scene, Oeuf, on first and later launches. A fresh save is seeded when Oeuf loads,
 * and the scene stays active. With FirstLaunch set and a saved time, it moves on to Accueil and
 * keeps progress. Hatching takes two OpenHead taps that drive the animator floats and sound clips,
 * then a stats pop-up; a third tap changes nothing.
 */
using System;
using UnityEngine;
using Xunit;

public class LaunchTests : Host
{
    [Fact]
    public void FirstLaunchSeedsTheSaveAndStays()
    {
        // A leftover BathroomCarpet value must be reset to 0 by the seeding, while hunger starts
        // empty and the other bars start at 0.95.
        PlayerPrefs.SetInt("BathroomCarpet", 4);
        Load("Oeuf");
        Assert.Equal(100, PlayerPrefs.GetInt("Coins"));
        Assert.Equal("Arthur", PlayerPrefs.GetString("Name"));
        Assert.Equal(0.95f, Bar("Joy"), 4);
        Assert.Equal(0.95f, Bar("Toilet"), 4);
        Assert.Equal(0.95f, Bar("Sleep"), 4);
        Assert.Equal(0f, Bar("Hunger"));
        Assert.Equal(2, PlayerPrefs.GetInt("Yeux01"));
        Assert.Equal(0, PlayerPrefs.GetInt("BathroomCarpet"));
        Engine.Run(1);
        Assert.Equal("Oeuf", Active);
    }

    [Fact]
    public void LaterLaunchGoesHomeAndKeepsProgress()
    {
        PlayerPrefs.SetInt("FirstLaunch", 1);
        PlayerPrefs.SetInt("Coins", 42);
        // sysString holds the current time in DateTime.ToBinary form, stored as text.
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
        Load("Oeuf");
        Engine.Frame(Frame);
        Assert.Equal("Accueil", Active);
        Assert.Equal(42, PlayerPrefs.GetInt("Coins"));
        Assert.NotNull(GameObject.Find("Instance"));
    }

    [Fact]
    public void HatchingTakesTwoTapsThenShowsStatsAndGoesHome()
    {
        string loaded = null;
        scenes["PopUpStats"] = () => loaded = "PopUpStats";
        Load("Oeuf");
        AnimationEgg egg = Find<AnimationEgg>("Oeuf");
        // Fresh clips are assigned so that Assert.Same can tell which one the source plays after
        // each tap.
        egg.egg = new AudioClip();
        egg.bonus = new AudioClip();
        Animator anim = Find<Animator>("Oeuf");
        AudioSource sound = Find<AudioSource>("Oeuf");
        egg.OpenHead();
        Assert.Equal(0.1f, anim.GetFloat("OpenHead"));
        Assert.True(sound.isPlaying);
        Assert.Same(egg.egg, sound.clip);
        Engine.Run(1);
        egg.OpenHead();
        Assert.Equal(0.1f, anim.GetFloat("OpenAll"));
        Assert.Equal(0f, anim.GetFloat("OpenHead"));
        Assert.Same(egg.bonus, sound.clip);
        // FirstLaunch is still 0 at 2.9 seconds after the second tap and 1 at 3.1. PopUpStats has
        // then loaded, but Oeuf stays active until PopUpExit.
        Engine.Run(2.9f);
        Assert.Equal(0, PlayerPrefs.GetInt("FirstLaunch"));
        Engine.Run(0.2f);
        Assert.Equal(1, PlayerPrefs.GetInt("FirstLaunch"));
        Assert.Equal("PopUpStats", loaded);
        Assert.Equal("Oeuf", Active);
        Find<Loader>("Loader").PopUpExit();
        Engine.Frame(Frame);
        Assert.Equal("Accueil", Active);
    }

    [Fact]
    public void AThirdTapDoesNothing()
    {
        Load("Oeuf");
        AnimationEgg egg = Find<AnimationEgg>("Oeuf");
        // Three taps with no time between them must leave the same animator state as two.
        egg.OpenHead();
        egg.OpenHead();
        egg.OpenHead();
        Animator anim = Find<Animator>("Oeuf");
        Assert.Equal(0.1f, anim.GetFloat("OpenAll"));
        Assert.Equal(0f, anim.GetFloat("OpenHead"));
    }
}

/*
 * Checks the play room's game launchers. Each LoaderInGame button must load its scene with the
 * play profile on the need modifier, count an ad and hide the banner, and Back must return to the
 * play room with the flags cleared. Every game scene is built by BuildGameLoader so it has a
 * Loader to press Back on. A low sleep bar keeps the pet in its game, and NoAds stops the ad
 * count.
 */
using System;
using UnityEngine;
using Xunit;

public class GamesTests : Host
{
    [Fact]
    public void EachGameOpensWithThePlayProfileAndBackReturnsToThePlayRoom()
    {
        var games = new (Action<LoaderInGame> press, string scene)[]
        {
            (l => l.Block(), "Game_Block"), (l => l.Climb(), "Game_Climb"), (l => l.GameBubble(), "Bubble"),
            (l => l.GameFallDown(), "FallDown"), (l => l.GameCarRacing(), "CarRacing"), (l => l.GameJumper(), "Jumper"),
            (l => l.Jump(), "Game_Jump"), (l => l.Tap(), "Game_Tap"), (l => l.Flap(), "Game_Flap"), (l => l.Memo(), "Game_Memo"),
        };
        // The same loader-only builder is registered for every game scene before PlayRoom loads
        // anything.
        foreach ((_, string scene) in games) scenes[scene] = () => BuildGameLoader();
        PlayRoom();
        int ads = PlayerPrefs.GetInt("Ad");
        foreach ((Action<LoaderInGame> press, string scene) in games)
        {
            // The banner is shown before each press so the visibility check below sees the press
            // hide it.
            Loader.banner.banner.Show();
            press(Find<LoaderInGame>("Loader"));
            Engine.Frame(Frame);
            Assert.Equal(scene, Active);
            Assert.Equal("joyPlus hungerMin toiletMin sleepMin", Flags());
            // The ad count must rise by one per game, starting from whatever was saved before.
            Assert.Equal(++ads, PlayerPrefs.GetInt("Ad"));
            Assert.False(Loader.banner.banner.visible);
            Find<LoaderInGame>("Loader").Back();
            Engine.Frame(Frame);
            Assert.Equal("Game", Active);
            Assert.Equal("", Flags());
        }
    }

    [Fact]
    public void ATiredPetCannotLeaveAGame()
    {
        scenes["Game_Block"] = () => BuildGameLoader();
        PlayRoom();
        Find<LoaderInGame>("Loader").Block();
        Engine.Frame(Frame);
        // With sleep at 0.3, Back is refused: the game scene and its play-profile flags both stay.
        PlayerPrefs.SetFloat("BarSleep", 0.3f);
        Find<LoaderInGame>("Loader").Back();
        Engine.Frame(Frame);
        Assert.Equal("Game_Block", Active);
        Assert.Equal("joyPlus hungerMin toiletMin sleepMin", Flags());
    }

    [Fact]
    public void WithoutAdsNoAdIsCounted()
    {
        scenes["Game_Tap"] = () => BuildGameLoader();
        PlayRoom();
        PlayerPrefs.SetInt("NoAds", 1);
        Find<LoaderInGame>("Loader").Tap();
        Engine.Frame(Frame);
        Assert.Equal(0, PlayerPrefs.GetInt("Ad"));
        Assert.Equal("Game_Tap", Active);
    }
}

/*
 * Drives the Ads component through simulated time. Each test launches the game, switches
 * AdMediation.Fill to decide whether ad loads succeed, advances the clock with Engine.Run and
 * reads the show counters kept by AdMediation and GoogleMobileAd. The constructor clears Ads'
 * static readiness flags and its private static adsCount, because statics keep their values from
 * one test to the next in the same process.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests : Host
{
    public AdsTests()
    {
        Ads.IsVideoReady = Ads.IsInterstisialsAdReady = false;
        // adsCount is private, so it is zeroed by reflection; with BindingFlags.Static a null
        // target sets the static field.
        typeof(Ads).GetField("adsCount", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
    }

    static Ads Ads { get { return Find<Ads>("Instance"); } }
    static AdMediation Mediation { get { return SA_Singleton<AdMediation>.Instance; } }

    [Fact]
    public void AdsLoadAndShowAVideoFirstThenAnInterstitial()
    {
        Launch();
        Assert.True(Ads.banner.ShowOnLoad);
        Assert.False(Ads.bannerGame.ShowOnLoad);
        Engine.Run(1);
        Assert.False(Ads.IsVideoReady);
        // Loads asked for while Fill was false gave nothing; 0.1 s after Fill is turned on, both
        // the video and the interstitial are ready.
        AdMediation.Fill = true;
        Engine.Run(0.1f);
        Assert.True(Ads.IsVideoReady);
        Assert.True(Ads.IsInterstisialsAdReady);

        PlayerPrefs.SetInt("TutoGame", 1);
        // About 1.1 s after launch the gap between ads has not passed, so nothing shows; 100 s
        // later the same call shows the video and uses it up.
        Ads.AdsShow();
        Assert.Equal(0, Mediation.videosShown);
        Engine.Run(100);
        Ads.AdsShow();
        Assert.Equal(1, Mediation.videosShown);
        Assert.False(Ads.IsVideoReady);
        // A new video loads within 0.05 s, but an AdsShow right after the last shown ad shows
        // nothing.
        Engine.Run(0.05f);
        Assert.True(Ads.IsVideoReady);
        Ads.AdsShow();
        Assert.Equal(1, Mediation.videosShown);
        // With Fill off nothing reloads: after 101 s the ready video is shown, and after another
        // 101 s, with no video left, the interstitial is shown instead, giving 2 videos and 1
        // interstitial.
        AdMediation.Fill = false;
        Engine.Run(101);
        Ads.AdsShow();
        Engine.Run(101);
        Assert.False(Ads.IsVideoReady);
        Ads.AdsShow();
        Assert.Equal(2, Mediation.videosShown);
        Assert.Equal(1, Mediation.interstitialsShown);
        Assert.False(Ads.IsInterstisialsAdReady);
        AdMediation.Fill = true;
        Engine.Run(0.05f);
        Assert.True(Ads.IsInterstisialsAdReady);
        // Both kinds are ready again right after the interstitial, yet nothing shows, so the total
        // stays 2 + 1 = 3.
        Ads.AdsShow();
        Assert.Equal(3, Mediation.videosShown + Mediation.interstitialsShown);
    }

    [Fact]
    public void NoAdBeforeTheTutorialIsDone()
    {
        Launch();
        AdMediation.Fill = true;
        Engine.Run(102);
        Ads.AdsShow();
        Assert.Equal(0, Mediation.videosShown + Mediation.interstitialsShown);
    }

    [Fact]
    public void AnImmediateAdWaitsTwentyFiveSeconds()
    {
        Launch();
        AdMediation.Fill = true;
        Engine.Run(20);
        Ads.AdsImmediate();
        Assert.Equal(0, Mediation.videosShown);
        Engine.Run(6);
        Ads.AdsImmediate();
        Assert.Equal(1, Mediation.videosShown);
    }

    [Fact]
    public void ResumingAfterALongAbsenceStartsAnInterstitial()
    {
        Launch();
        // An immediate resume starts nothing; storing sysString as DateTime.ToBinary text for ten
        // minutes ago between pause and resume makes the resume count as a long absence.
        Engine.Pause(true);
        Engine.Pause(false);
        Assert.Equal(0, GoogleMobileAd.interstitialsStarted);
        Engine.Pause(true);
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        Engine.Pause(false);
        Assert.Equal(1, GoogleMobileAd.interstitialsStarted);
    }

    [Fact]
    public void WithoutAdsNothingIsCreatedOrShown()
    {
        PlayerPrefs.SetFloat("BlockScore", 0);
        PlayerPrefs.SetInt("NoAds", 1);
        PlayerPrefs.SetInt("TutoGame", 1);
        Launch();
        Assert.Null(Ads.banner);
        AdMediation.Fill = true;
        Engine.Run(120);
        Ads.AdsShow();
        Ads.AdsImmediate();
        Find<Loader>("Loader").Room();
        Engine.Pause(true);
        PlayerPrefs.SetString("sysString", DateTime.Now.AddMinutes(-10).ToBinary().ToString());
        Engine.Pause(false);
        Assert.Equal(0, Mediation.videosShown + Mediation.interstitialsShown + GoogleMobileAd.interstitialsStarted);
        Assert.False(Ads.IsVideoReady);
    }

    [Fact]
    public void ARewardedVideoPaysOnlyWhenFinished()
    {
        AdsUnity video = Make("Offer").AddComponent<AdsUnity>();
        PlayerPrefs.SetInt("Coins", 10);
        foreach (ShowResult result in new[] { ShowResult.Skipped, ShowResult.Failed })
        {
            Advertisement.nextResult = result;
            video.Video();
            Engine.Run(0.1f);
            Assert.Equal(10, PlayerPrefs.GetInt("Coins"));
        }
        Advertisement.nextResult = ShowResult.Finished;
        // Two finished views pay nothing within one frame and 75 coins together by 0.1 s later.
        video.Video();
        video.Video();
        Engine.Frame(Frame);
        Assert.Equal(10, PlayerPrefs.GetInt("Coins"));
        Engine.Run(0.1f);
        Assert.Equal(85, PlayerPrefs.GetInt("Coins"));
    }
}

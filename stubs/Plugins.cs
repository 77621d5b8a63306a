// Stand-ins for the ad, notification and sharing plug-ins. Ad, sharing and notification services
// are not rebuilt here: there is no ad network, so loads report failure on the next frame and
// shows report unsucceeded, unless a test's own call sets Fill; the notification manager keeps
// what is scheduled; sharing records the last share intent.
using System;
using System.Collections.Generic;
using UnityEngine;

public class SA_Singleton<T> where T : new()
{
    static T instance;
    public static T Instance { get { return instance == null ? instance = new T() : instance; } }
    internal static void Reset() { instance = default(T); }
}

public class M_InterstitialLoadResult { public bool IsSucceeded; }
public class M_InterstitialFinishResult { public bool IsSucceeded; }
public class M_VideoLoadResult { public bool IsSucceeded; }
public class M_VideoFinishResult { public bool IsSucceeded; }

/// <summary>Ad mediation stand-in: every load and show answers on the next frame.</summary>
public class AdMediation
{
    /// <summary>Only a test sets this: loads and shows then succeed.</summary>
    public static bool Fill;
    public int videosShown, interstitialsShown;

    public event Action<M_InterstitialLoadResult> OnInterstitialLoadComplete;
    public event Action<M_InterstitialFinishResult> OnInterstitialFinished;
    public event Action<M_VideoLoadResult> OnVideoLoadComplete;
    public event Action<M_VideoFinishResult> OnVideoFinished;

    public void Init() { }
    public void LoadVideo() { Engine.nextFrame.Add(() => OnVideoLoadComplete?.Invoke(new M_VideoLoadResult { IsSucceeded = Fill })); }
    public void LoadInterstitial() { Engine.nextFrame.Add(() => OnInterstitialLoadComplete?.Invoke(new M_InterstitialLoadResult { IsSucceeded = Fill })); }
    public void ShowVideo()
    {
        videosShown++;
        Engine.nextFrame.Add(() => OnVideoFinished?.Invoke(new M_VideoFinishResult { IsSucceeded = Fill }));
    }
    public void ShowInterstitial()
    {
        interstitialsShown++;
        Engine.nextFrame.Add(() => OnInterstitialFinished?.Invoke(new M_InterstitialFinishResult { IsSucceeded = Fill }));
    }

    internal static void Reset()
    {
        Fill = false;
        SA_Singleton<AdMediation>.Reset();
    }
}

public enum GADBannerSize { SMART_BANNER }

public class GoogleMobileAdBanner
{
    public bool ShowOnLoad;
    public bool visible;
    public void Show() { visible = true; }
    public void Hide() { visible = false; }
}

public static class GoogleMobileAd
{
    public static int interstitialsStarted;
    public static GoogleMobileAdBanner CreateAdBanner(TextAnchor anchor, GADBannerSize size) { return new GoogleMobileAdBanner(); }
    public static void StartInterstitialAd() { interstitialsStarted++; }
    public static void LoadInterstitialAd() { }
    internal static void Reset() { interstitialsStarted = 0; }
}

public class AndroidNotificationManager
{
    public static AndroidNotificationManager instance = new AndroidNotificationManager();

    /// <summary>The scheduled reminders: title, message and delay in seconds.</summary>
    public readonly List<(string title, string message, int seconds)> scheduled = new List<(string, string, int)>();
    /// <summary>The id of the notification the app was launched from, -1 for none (host-set).</summary>
    public int launchNotificationId = -1;

    public event Action<int> OnNotificationIdLoaded;

    public int ScheduleLocalNotification(string title, string message, int seconds)
    {
        scheduled.Add((title, message, seconds));
        return scheduled.Count;
    }
    public void CancelAllLocalNotifications() { scheduled.Clear(); }
    public void LocadAppLaunchNotificationId() { OnNotificationIdLoaded?.Invoke(launchNotificationId); }
}

public static class AndroidSocialGate
{
    /// <summary>The last share intent started.</summary>
    public static (string caption, string message, Texture2D texture, string packageNamePattern)? lastShare;
    public static void StartShareIntent(string caption, string message, Texture2D texture, string packageNamePattern)
    {
        lastShare = (caption, message, texture, packageNamePattern);
    }
}

public enum ADCVideoZoneType { }

/*
 * Exercises the photo feature and the local reminders set when the player leaves. The constructor
 * extends the home scene with a LoaderInGame and the objects the photo flow moves: buttons, a
 * picture frame parked far off-screen, and a picture holding a UITexture. The photo test follows
 * one capture from taking it, through sharing to four targets, to putting it away. The reminder
 * tests pause, resume or relaunch, then read the scheduled list on AndroidNotificationManager and
 * the AlertsGift key.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PhotoAndRemindersTests : Host
{
    public PhotoAndRemindersTests()
    {
        scenes["Accueil"] = () =>
        {
            BuildHome();
            Find<Loader>("Loader").gameObject.AddComponent<LoaderInGame>();
            Make("Quit");
            Make("Buttons");
            // 100000 is the off-screen spot the frame is expected to return to once the capture is
            // done.
            Make("Picture - frame").transform.localPosition = new Vector3(100000, 100000, 0);
            Make("Sprite - picture", Make("Picture").transform).AddComponent<UITexture>();
        };
    }

    static Vector3 At(string name) { return GameObject.Find(name).transform.localPosition; }
    static AndroidNotificationManager Notifications { get { return AndroidNotificationManager.instance; } }

    [Fact]
    public void APhotoIsTakenShownSharedAndPutAway()
    {
        Launch();
        LoaderInGame loader = Find<LoaderInGame>("Loader");
        // Photo first moves the buttons to x 2000 and shows the frame; the capture and the picture
        // only appear on the next frame.
        loader.Photo();
        Assert.Equal(new Vector3(2000, 0, 0), At("Buttons"));
        Assert.Equal(new Vector3(2000, 0, 0), At("Button - Photo"));
        Assert.Equal(Vector3.zero, At("Picture - frame"));
        Engine.Frame(Frame);
        Texture2D picture = (Texture2D)Find<UITexture>("Sprite - picture").mainTexture;
        // The capture is a screen-sized RGB24 texture.
        Assert.Equal((Screen.width, Screen.height, TextureFormat.RGB24), (picture.width, picture.height, picture.format));
        Assert.Equal(new Vector3(0, 0, -700), At("Picture"));
        Assert.Equal(Vector3.zero, At("Buttons"));
        Assert.Equal(100000f, At("Picture - frame").x);

        // Each share passes the same texture, paired with its own package-name pattern.
        foreach ((Action share, string filter) in new (Action, string)[] { (loader.PostInstragram, "insta"), (loader.PostFBScreenshot, "facebook.katana"), (loader.PostTWScreenshot, "twi"), (loader.PostMail, "") })
        {
            share();
            Assert.Same(picture, AndroidSocialGate.lastShare.Value.texture);
            Assert.Equal(filter, AndroidSocialGate.lastShare.Value.packageNamePattern);
        }
        loader.PictureQuit();
        Engine.Frame(Frame);
        // Unity's overloaded == reports a destroyed object as null, so this checks that
        // PictureQuit destroyed the texture.
        Assert.True(picture == null);
        Assert.Equal(Vector3.zero, At("Button - Photo"));
        Assert.Equal(100000f, At("Picture").x);
    }

    [Fact]
    public void LeavingSchedulesRemindersAndComingBackCancelsThem()
    {
        Launch();
        int hour = DateTime.Now.Hour;
        Engine.Pause(true);
        // The first pause schedules three reminders: one at 900 seconds, one at the next 18:00 if
        // the hour is 12 or earlier (otherwise at the next 12:00), and that same reminder a day
        // later; at hour 10, for example, the second lands at 18:00.
        Assert.Equal(3, Notifications.scheduled.Count);
        Assert.Equal(900, Notifications.scheduled[0].seconds);
        int later = Notifications.scheduled[1].seconds;
        Assert.Equal((hour <= 12 ? 18 : 12) * 3600, (hour * 3600 + later) % 86400);
        Assert.Equal(later + 86400, Notifications.scheduled[2].seconds);
        // AlertsGift 1 marks reminders as pending; resuming cancels all of them.
        Assert.Equal(1, PlayerPrefs.GetInt("AlertsGift"));
        Engine.Pause(false);
        Assert.Empty(Notifications.scheduled);
        Engine.Pause(true);
        // A second pause schedules only two reminders and resets AlertsGift to 0.
        Assert.Equal(2, Notifications.scheduled.Count);
        Assert.Equal(0, PlayerPrefs.GetInt("AlertsGift"));
    }

    [Fact]
    public void ALaunchFromAReminderIsRemembered()
    {
        Launch();
        Find<LoaderInGame>("Loader").Room();
        Engine.Frame(Frame);
        Assert.Equal(0, PlayerPrefs.GetInt("AlertsGift"));
        Notifications.ScheduleLocalNotification("old", "old", 5);
        // A launch notification id makes Accueil cancel the pending reminder and set AlertsGift to
        // 2.
        Notifications.launchNotificationId = 7;
        Find<Loader>("Loader").Accueil();
        Engine.Frame(Frame);
        Assert.Empty(Notifications.scheduled);
        Assert.Equal(2, PlayerPrefs.GetInt("AlertsGift"));
        Engine.Pause(true);
        Assert.Equal(2, Notifications.scheduled.Count);
        Assert.Equal(0, PlayerPrefs.GetInt("AlertsGift"));
    }

    [Fact]
    public void QuitSchedulesThenQuits()
    {
        Launch();
        Find<LoaderInGame>("Loader").Quit();
        // Quit schedules the same three reminders as a first pause, then clears Launched.
        Assert.Equal(3, Notifications.scheduled.Count);
        Assert.Equal(0, PlayerPrefs.GetInt("Launched"));
    }
}

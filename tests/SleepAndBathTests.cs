/*
 * Covers the bedroom light and sleep, and the bathroom's toilet and bath steps. GoTo launches and
 * moves to the room or the bathroom before the test sets any bars, so bar values apply to a room
 * that is already open. Loader.Light toggles sleep and its music only when the pet is tired and
 * does not need the toilet, while LightManager.Light swaps the room between its night and day
 * looks. BathManager's toilet and bath fields mark an active step, and Flags shows the modifiers
 * each step turns on.
 */
using UnityEngine;
using Xunit;

public class SleepAndBathTests : Host
{
    void GoTo(string scene)
    {
        Launch();
        // Any scene other than Room goes to the bathroom.
        if (scene == "Room") Find<Loader>("Loader").Room();
        else Find<Loader>("Loader").Bathroom();
        Engine.Frame(Frame);
    }

    [Fact]
    public void TheLightPutsATiredPetToSleepAndWakesIt()
    {
        GoTo("Room");
        SetBars(0.5f, 0.5f, 0.9f, 0.5f);
        Loader loader = Find<Loader>("Loader");
        AudioSource music = Find<AudioSource>("Button - Light");
        // With sleep 0.5 and toilet 0.9, the first press starts sleep, lowers joy and hunger,
        // raises sleep and plays the light music; the second press undoes it all.
        loader.Light();
        Assert.Equal("joyMin hungerMin sleepPlus", Flags());
        Assert.True(music.isPlaying);
        loader.Light();
        Assert.Equal("", Flags());
        Assert.False(music.isPlaying);
    }

    [Fact]
    public void APetThatIsNotTiredOrNeedsTheToiletStaysAwake()
    {
        GoTo("Room");
        // Sleep at 0.8 counts as not tired, and toilet at 0.2 blocks sleep even when the pet is
        // tired.
        SetBars(0.5f, 0.5f, 0.9f, 0.8f);
        Find<Loader>("Loader").Light();
        Assert.Equal("", Flags());
        SetBars(0.5f, 0.5f, 0.2f, 0.5f);
        Find<Loader>("Loader").Light();
        Assert.Equal("", Flags());
        Assert.False(Find<AudioSource>("Button - Light").isPlaying);
    }

    [Fact]
    public void TheRoomLightSwitchesNightAndDay()
    {
        GoTo("Room");
        LightManager light = Find<LightManager>("Light Manager");
        // The night tint is shared by the Lamp sprite and the Lamp PLY material.
        Color night = new Color(0.235f, 0.137f, 0.392f);
        light.Light();
        Assert.True(Find<UISprite>("Nuit").enabled);
        Assert.Equal(night, Find<UISprite>("Lamp").color);
        Assert.Equal(night, Find<Renderer>("Lamp PLY").material.color);
        // The snow effect moves between x -115 at night and -1150 by day, and AnimationArthur
        // between two fixed spots; lightAnim follows the state as 1 or 0.
        Assert.Equal(-115f, GameObject.Find("CFXM3_Snow").transform.localPosition.x);
        Assert.Equal(new Vector3(138, 47, 0), GameObject.Find("AnimationArthur").transform.localPosition);
        Assert.Equal(1, light.lightAnim);
        light.Light();
        Assert.False(Find<UISprite>("Nuit").enabled);
        Assert.Equal(new Color(1, 1, 1), Find<UISprite>("Lamp").color);
        Assert.Equal(new Color(1, 1, 1), Find<Renderer>("Lamp PLY").material.color);
        Assert.Equal(-1150f, GameObject.Find("CFXM3_Snow").transform.localPosition.x);
        Assert.Equal(new Vector3(-65, 109, 0), GameObject.Find("AnimationArthur").transform.localPosition);
        Assert.Equal(0, light.lightAnim);
    }

    [Fact]
    public void TheRoomStartsAtNightWhileThePetSleeps()
    {
        Launch();
        // A stored PlusSleep rate marks the pet as asleep, so the room opens in night mode.
        PlayerPrefs.SetFloat("PlusSleep", 1f / 240);
        Find<Loader>("Loader").Room();
        Engine.Frame(Frame);
        Assert.True(Find<UISprite>("Nuit").enabled);
        Assert.Equal(new Color(0.235f, 0.137f, 0.392f), Find<UISprite>("Lamp").color);
    }

    [Fact]
    public void TheToiletFillsItsBarThenTheBathRaisesJoy()
    {
        Launch();
        SetBars(0.5f, 0.5f, 0.5f, 0.9f);
        Find<Loader>("Loader").Bathroom();
        Engine.Frame(Frame);
        BathManager bath = Find<BathManager>("Loader");
        // Toilet at 0.5 starts the toilet step at once, and Bath during that step leaves bath at
        // 0.
        Assert.Equal(1, bath.toilet);
        Assert.Equal("toiletPlus", Flags());
        Transform fx = GameObject.Find("CFXM3_FireRain").transform;
        bath.Bath();
        Assert.Equal(0, bath.bath);
        Engine.Run(10);
        // Toilet rises from 0.5 to about 0.8 in 10 s and reaches 1 by 20 s, which ends the step
        // and clears the flag.
        Assert.InRange(Bar("Toilet"), 0.75f, 0.85f);
        Engine.Run(10);
        Assert.InRange(Bar("Toilet"), 0.999f, 1f);
        Assert.Equal(0, bath.toilet);
        Assert.Equal("", Flags());
        bath.Bath();
        // After the toilet step, Bath starts the bath: bath becomes 1, the fire-rain effect moves
        // to x -282 and joyPlus is set, until about two seconds later the effect is parked at
        // -2820.
        Find<Loader>("Loader").Bath();
        Assert.Equal(1, bath.bath);
        Assert.Equal(-282f, fx.localPosition.x);
        Assert.Equal("joyPlus", Flags());
        Engine.Run(2.1f);
        Assert.Equal(0, bath.bath);
        Assert.Equal(-2820f, fx.localPosition.x);
    }

    [Fact]
    public void ThePlayRoomsBathDoorEndsTheToiletStep()
    {
        PlayRoom();
        SetBars(0.5f, 0.5f, 0.6f, 0.9f);
        // The play room's Bath door opens the bathroom, where toilet at 0.6 runs the toilet step
        // until the bar is full.
        Find<LoaderInGame>("Loader").Bath();
        Engine.Run(20);
        Assert.InRange(Bar("Toilet"), 0.99f, 1f);
        Assert.Equal(0, Find<BathManager>("Loader").toilet);
    }

    [Fact]
    public void TheBathWaitsForTheToilet()
    {
        GoTo("Bathroom");
        // While toiletPlus is set, Bath neither starts the bath nor adds joyPlus.
        Modifiers.toiletPlus = 1;
        Find<Loader>("Loader").Bath();
        Assert.Equal("toiletPlus", Flags());
    }
}

/*
 * Checks the pet's animator parameters, sounds and need cues as taps, bars and rooms change.
 * WithPet wraps a scene's existing builder so that the scene also holds an Arthur object with an
 * Animator, AudioSource, SoundEffect and AnimationManager. Home applies it, launches, runs an
 * optional setup step, moves to the given room and caches the animator. Most reactions are
 * expected as a float parameter set to 0.1 for a single frame and back to 0 on the next, so the
 * tests step one frame at a time with Engine.Frame.
 */
using UnityEngine;
using Xunit;

public class ReactionsTests : Host
{
    Animator anim;

    void WithPet(string scene)
    {
        // The old builder is captured before the entry is replaced; otherwise the new lambda would
        // look itself up and call itself.
        System.Action build = scenes[scene];
        scenes[scene] = () =>
        {
            build();
            GameObject arthur = Make("Arthur");
            arthur.AddComponent<Animator>();
            arthur.AddComponent<AudioSource>();
            arthur.AddComponent<SoundEffect>();
            arthur.AddComponent<AnimationManager>();
        };
    }

    void Home(string scene = "Accueil", System.Action before = null)
    {
        WithPet(scene);
        Launch();
        // before runs after launch but before the room change, so the bars it sets are in place
        // when the room loads.
        before?.Invoke();
        // The default Accueil needs no move, since the tests expect Launch to leave the game
        // there.
        if (scene == "Bathroom") { Find<Loader>("Loader").Bathroom(); Engine.Frame(Frame); }
        if (scene == "Room") { Find<Loader>("Loader").Room(); Engine.Frame(Frame); }
        if (scene == "Kitchen") { Find<Loader>("Loader").Kitchen(); Engine.Frame(Frame); }
        // Looked up after the move, so it is the Arthur of the scene now shown.
        anim = Find<Animator>("Arthur");
    }

    [Fact]
    public void TapsOnThePetPulseTheirAnimationForOneFrame()
    {
        Home();
        AnimationManager pet = Find<AnimationManager>("Arthur");
        pet.Tete();
        pet.Wings();
        pet.Feet();
        pet.Body();
        Engine.Frame(Frame);
        // All four taps in the same frame each pulse their own parameter.
        foreach (string part in new[] { "Tete", "Wings", "Feet", "Body" }) Assert.Equal(0.1f, anim.GetFloat(part));
        Engine.Frame(Frame);
        foreach (string part in new[] { "Tete", "Wings", "Feet", "Body" }) Assert.Equal(0f, anim.GetFloat(part));
    }

    [Fact]
    public void TheTwentiethHeadOrBodyTapKnocksThePetOut()
    {
        Home();
        AnimationManager pet = Find<AnimationManager>("Arthur");
        // Ten rounds of head plus body make 20 taps; in that frame the Ko pulse replaces the Tete
        // pulse.
        for (int i = 0; i < 10; i++) { pet.Tete(); pet.Body(); }
        Engine.Frame(Frame);
        Assert.Equal(0.1f, anim.GetFloat("Ko"));
        Assert.Equal(0f, anim.GetFloat("Tete"));
        Engine.Frame(Frame);
        Assert.Equal(0f, anim.GetFloat("Ko"));
    }

    [Fact]
    public void ANeedGatedButtonShowsWhatThePetLacks()
    {
        Home();
        // Wrapping Game after Home is enough, since that scene is only built when Loader.Game
        // tries to load it.
        WithPet("Game");
        // Each case puts one need at 0.2 and the other two at 0.9; SetBars takes joy, hunger,
        // toilet and sleep in that order.
        foreach ((float toilet, float sleep, float hunger, string shown) in new[] { (0.2f, 0.9f, 0.9f, "NoToilet"), (0.9f, 0.2f, 0.9f, "NoSleep"), (0.9f, 0.9f, 0.2f, "NoFood") })
        {
            SetBars(0.5f, hunger, toilet, sleep);
            Find<Loader>("Loader").Game();
            Engine.Frame(Frame);
            anim = Find<Animator>("Arthur");
            Assert.Equal(0.1f, anim.GetFloat(shown));
            // gameButton is expected to stay 0 when a need blocks the play room.
            Assert.Equal(0, Loader.gameButton);
            Engine.Frame(Frame);
            Assert.Equal(0f, anim.GetFloat(shown));
        }
    }

    [Fact]
    public void SleepEatingAndRotFollowTheNeeds()
    {
        Home();
        // Hunger 0.95 together with BarHungerAdd pulses both Eat and Rot, and a PlusSleep rate
        // above zero pulses Sleep, not SleepExit.
        SetBars(0.5f, 0.95f, 0.9f, 0.5f);
        PlayerPrefs.SetFloat("PlusSleep", 0.01f);
        Modifiers.BarHungerAdd();
        Engine.Frame(Frame);
        Assert.Equal(0.1f, anim.GetFloat("Sleep"));
        Assert.Equal(0f, anim.GetFloat("SleepExit"));
        Assert.Equal(0.1f, anim.GetFloat("Eat"));
        Assert.Equal(0.1f, anim.GetFloat("Rot"));
        PlayerPrefs.SetFloat("PlusSleep", 0f);
        // With PlusSleep at 0 and hunger at 0.5, the next frame pulses SleepExit and stops Eat and
        // Rot.
        PlayerPrefs.SetFloat("BarHunger", 0.5f);
        Engine.Frame(Frame);
        Assert.Equal(0.1f, anim.GetFloat("SleepExit"));
        Assert.Equal(0f, anim.GetFloat("Eat"));
        Assert.Equal(0f, anim.GetFloat("Rot"));
    }

    [Fact]
    public void AHeadTapInTheKitchenGivesJoyUnlessThePetIsFull()
    {
        Home("Kitchen");
        AnimationManager pet = Find<AnimationManager>("Arthur");
        SetBars(0.5f, 0.5f, 0.9f, 0.9f);
        // At hunger 0.5 a head tap pulses JoyHead and sets joyPlus straight away, with no frame
        // needed; at 0.95 it pulses FoodFull and leaves joyPlus at 0.
        pet.JoyHead();
        Assert.Equal(0.1f, anim.GetFloat("JoyHead"));
        Assert.Equal(0f, anim.GetFloat("FoodFull"));
        Assert.Equal(1, Modifiers.joyPlus);
        // JoyHeadOut clears the parameter and the flag at once.
        pet.JoyHeadOut();
        Assert.Equal(0f, anim.GetFloat("JoyHead"));
        Assert.Equal(0, Modifiers.joyPlus);
        PlayerPrefs.SetFloat("BarHunger", 0.95f);
        pet.JoyHead();
        Assert.Equal(0.1f, anim.GetFloat("FoodFull"));
        Assert.Equal(0f, anim.GetFloat("JoyHead"));
        Assert.Equal(0, Modifiers.joyPlus);
    }

    [Fact]
    public void TheBathroomStepsShowOnThePet()
    {
        // Bars are set before the move, so the bathroom opens with toilet at 0.5, which pulses
        // Toilet.
        Home("Bathroom", () => SetBars(0.5f, 0.5f, 0.5f, 0.9f));
        BathManager bath = Find<BathManager>("Loader");
        Engine.Frame(Frame);
        Assert.Equal(0.1f, anim.GetFloat("Toilet"));
        // A full toilet bar ends the toilet step and pulses ToiletExit instead.
        PlayerPrefs.SetFloat("BarToilet", 1f);
        Engine.Frame(Frame);
        Assert.Equal(0f, anim.GetFloat("Toilet"));
        Assert.Equal(0.1f, anim.GetFloat("ToiletExit"));
        bath.Bath();
        Engine.Frame(Frame);
        Assert.Equal(0.1f, anim.GetFloat("BathExit"));
    }

    [Fact]
    public void NeedCuesComeOnTheirTimers()
    {
        Home();
        SetBars(0.5f, 0.2f, 0.9f, 0.2f);
        float food = 0, sleep = 0;
        // Each parameter is summed over 480 frames; a sum of 0.1 means one pulse and 0.4 means
        // four.
        for (int i = 0; i < 40 * 12; i++)
        {
            Engine.Frame(Frame);
            food += anim.GetFloat("NeedFood");
            sleep += anim.GetFloat("NeedSleep");
        }
        // With hunger and sleep both at 0.2, only the sleep cue fires, once; the food cue comes
        // only after sleep is raised to 0.9.
        Assert.Equal(0f, food);
        Assert.Equal(0.1f, sleep, 4);
        SetBars(0.5f, 0.2f, 0.2f, 0.9f);
        float toilet = 0;
        // A low toilet bar fires its cue four times in 200 frames.
        for (int i = 0; i < 40 * 5; i++) { Engine.Frame(Frame); toilet += anim.GetFloat("NeedToilet"); }
        Assert.Equal(0.4f, toilet, 4);
        SetBars(0.5f, 0.2f, 0.9f, 0.9f);
        for (int i = 0; i < 40 * 10; i++) { Engine.Frame(Frame); food += anim.GetFloat("NeedFood"); }
        Assert.Equal(0.1f, food, 4);
    }

    [Fact]
    public void ThePetSoundsFollowItsAnimationState()
    {
        Home("Room");
        SoundEffect sounds = Find<SoundEffect>("Arthur");
        sounds.tete = new AudioClip { name = "tete" };
        sounds.sleep = new AudioClip { name = "sleep" };
        AudioSource son = Find<AudioSource>("Arthur");
        // Each animation state picks a clip: Tete plays tete once, Sleep 0 loops sleep and Idle
        // clears the clip; a stopped one-shot is not restarted on the next frame.
        anim.Play("Tete");
        Engine.Frame(Frame);
        Assert.Same(sounds.tete, son.clip);
        Assert.True(son.isPlaying);
        Assert.False(son.loop);
        son.Stop();
        Engine.Frame(Frame);
        Assert.False(son.isPlaying);
        anim.Play("Sleep 0");
        Engine.Frame(Frame);
        Assert.Same(sounds.sleep, son.clip);
        Assert.True(son.loop);
        anim.Play("Idle");
        Engine.Frame(Frame);
        Assert.Null(son.clip);
    }

    [Fact]
    public void TheSoundManagerPlaysOneEffectAndStops()
    {
        GameObject speaker = Make("Speaker");
        AudioSource source = speaker.AddComponent<AudioSource>();
        SoundManager manager = speaker.AddComponent<SoundManager>();
        manager.sfx = new[] { new AudioClip(), new AudioClip() };
        // The source is started first, so stopSFX has something to stop after playSFX(1) adds
        // sfx[1] as a one-shot.
        source.Play();
        manager.playSFX(1);
        Assert.Equal(new[] { manager.sfx[1] }, source.oneShots);
        manager.stopSFX();
        Assert.False(source.isPlaying);
    }
}

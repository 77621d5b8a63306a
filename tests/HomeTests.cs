/*
 * Checks the home scenes: growth and levels, the stats pop-up, the coin label, need hints and the
 * mute setting. Home wraps the builders of the four home rooms so each one also runs a test's
 * extra setup, then launches. BuildTuto makes the hint menu that the tutorial scripts show, hide
 * and move, and HintShown and HintAt read it back by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class HomeTests : Host
{
    void Home(System.Action extra)
    {
        foreach (string room in new[] { "Accueil", "Kitchen", "Bathroom", "Room" })
        {
            // The earlier builder is captured in its own local before the entry is replaced, so
            // the new lambda calls the old builder, such as the Host's kitchen one, and not
            // itself.
            System.Action build = scenes.ContainsKey(room) ? scenes[room] : () => BuildHome();
            scenes[room] = () => { build(); extra(); };
        }
        Launch();
    }

    static void BuildTuto()
    {
        GameObject menu = Make("Menu - Tuto");
        Make("Hint", menu.transform);
        Make("Arrow", menu.transform);
    }

    /// <summary>
    /// True only while an active Hint exists, since GameObject.Find skips inactive objects.
    /// </summary>
    static bool HintShown { get { return GameObject.Find("Hint") != null; } }
    static Vector3 HintAt { get { return GameObject.Find("Menu - Tuto").transform.localPosition; } }

    [Fact]
    public void ThePetGrowsWhileItsNeedsAreMet()
    {
        string bonus = null;
        scenes["PopUpBonus"] = () => bonus = Active;
        Home(() => { GameObject g = Make("Growth"); g.AddComponent<LevelManager>(); g.AddComponent<AgeBonus>(); });
        // With LevelModifier at 99 and a full hunger bar, one frame must give 101. The next frame
        // turns that into a level, 6 to 7, resetting the modifier to 0, and a further frame sets
        // Age to 2. Half a second later the age bonus must leave 200 coins and load PopUpBonus
        // while Accueil is active.
        PlayerPrefs.SetInt("Level", 6);
        PlayerPrefs.SetInt("LevelModifier", 99);
        PlayerPrefs.SetFloat("BarHunger", 1f);
        Engine.Frame(Frame);
        Assert.Equal(101, PlayerPrefs.GetInt("LevelModifier"));
        Engine.Frame(Frame);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelModifier"));
        Assert.Equal(7, PlayerPrefs.GetInt("Level"));
        Engine.Frame(Frame);
        Assert.Equal(2, PlayerPrefs.GetInt("Age"));
        Engine.Run(0.5f);
        Assert.Equal(200, PlayerPrefs.GetInt("Coins"));
        Assert.Equal("Accueil", bonus);
        Assert.Equal(2, PlayerPrefs.GetInt("Age"));
    }

    [Fact]
    public void OnlyAFullBarGivesExperience()
    {
        Home(() => Make("Growth").AddComponent<LevelManager>());
        // Joy and sleep are already full, yet half a second adds no experience; once toilet is
        // also 1, a single frame must add 2 to LevelModifier.
        SetBars(1f, 0.99f, 0.99f, 1f);
        Engine.Run(0.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelModifier"));
        PlayerPrefs.SetFloat("BarToilet", 1f);
        Engine.Frame(Frame);
        Assert.Equal(2, PlayerPrefs.GetInt("LevelModifier"));
    }

    [Fact]
    public void TheStatsPopUpShowsAgeLevelAndRenamesThePet()
    {
        scenes["PopUpStats"] = () =>
        {
            Make("Character - Age").AddComponent<UILabel>();
            Make("Character - Level").AddComponent<UILabel>();
            Make("Control - Name Input Field").AddComponent<UIInput>();
            Make("Stats").AddComponent<StatsManager>();
        };
        Launch();
        // Level is set before the pop-up loads. Age 1 and the name Arthur come from the
        // first-launch seed, and the age label must follow a later change of Age on the next
        // frame.
        PlayerPrefs.SetInt("Level", 3);
        Find<Loader>("Loader").PopUpStats();
        Engine.Frame(Frame);
        Assert.Equal("1", Find<UILabel>("Character - Age").text);
        Assert.Equal("3", Find<UILabel>("Character - Level").text);
        UIInput name = Find<UIInput>("Control - Name Input Field");
        Assert.Equal("Arthur", name.value);
        PlayerPrefs.SetInt("Age", 2);
        Engine.Frame(Frame);
        Assert.Equal("2", Find<UILabel>("Character - Age").text);
        name.value = "Rex";
        // OnChange writes the input field's current value to the Name key.
        Find<StatsManager>("Stats").OnChange();
        Assert.Equal("Rex", PlayerPrefs.GetString("Name"));
    }

    [Fact]
    public void TheCoinsShowOnScreen()
    {
        Launch();
        Engine.Frame(Frame);
        // 100 is the coin count seeded on first launch; the label must pick up a changed save
        // value within one frame.
        Assert.Equal("100", Find<UILabel>("Coin Display").text);
        PlayerPrefs.SetInt("Coins", 7);
        Engine.Frame(Frame);
        Assert.Equal("7", Find<UILabel>("Coin Display").text);
    }

    [Fact]
    public void HintsShowForALowNeedAndAreMarkedDoneWhenFull()
    {
        Home(() => { BuildTuto(); Make("Tutos").AddComponent<Tutos>(); });
        // No hint shows at 0.5, but hunger at 0.2 brings one in at (-132, 68). Filling every bar
        // must mark all four tutorial keys done, including the game one.
        SetBars(0.5f, 0.5f, 0.5f, 0.5f);
        Find<Loader>("Loader").Accueil();
        Engine.Frame(Frame);
        Assert.False(HintShown);
        PlayerPrefs.SetFloat("BarHunger", 0.2f);
        Engine.Frame(Frame);
        Assert.True(HintShown);
        Assert.Equal(new Vector3(-132, 68, 0), HintAt);
        SetBars(1f, 1f, 1f, 1f);
        Engine.Frame(Frame);
        foreach (string key in new[] { "TutoFood", "TutoToilet", "TutoSleep", "TutoGame" }) Assert.Equal(1, PlayerPrefs.GetInt(key));
    }

    [Fact]
    public void EachHintKeepsToItsRooms()
    {
        Home(() => { BuildTuto(); Make("Tutos").AddComponent<Tutos>(); });
        Loader loader = Find<Loader>("Loader");
        // In the kitchen a low hunger shows no hint. Toilet at 0.2 shows one at (-12, 68), which
        // the bathroom hides. Sleep at 0.2 moves it to (105, 68), and in the bedroom it sits at
        // (-384, 222) after two frames, going away once PlusSleep is above zero.
        PlayerPrefs.SetFloat("BarToilet", 0.9f);
        loader.Kitchen();
        Engine.Frame(Frame);
        PlayerPrefs.SetFloat("BarHunger", 0.2f);
        Engine.Frame(Frame);
        Assert.False(HintShown);

        SetBars(0.5f, 0.5f, 0.2f, 0.9f);
        Engine.Frame(Frame);
        Assert.True(HintShown);
        Assert.Equal(new Vector3(-12, 68, 0), HintAt);
        loader.Bathroom();
        Engine.Frame(Frame);
        Assert.False(HintShown);

        SetBars(0.5f, 0.5f, 0.9f, 0.2f);
        Engine.Frame(Frame);
        Assert.Equal(new Vector3(105, 68, 0), HintAt);
        loader.Room();
        Engine.Frame(Frame);
        Engine.Frame(Frame);
        Assert.Equal(new Vector3(-384, 222, 0), HintAt);
        Assert.True(HintShown);
        PlayerPrefs.SetFloat("PlusSleep", 0.01f);
        Engine.Frame(Frame);
        Assert.False(HintShown);
    }

    [Fact]
    public void GameHintsShowForTwoSecondsOrHideWhilePaused()
    {
        // The game hint must show on load, still be there at 1.9 seconds and be gone by 2.1.
        // Reloading the scene shows it again, and a zero timeScale hides it.
        scenes["Game"] = () => { BuildTuto(); Make("Tutos").AddComponent<TutosGame>(); };
        Launch();
        Find<Loader>("Loader").Game();
        Engine.Frame(Frame);
        Assert.True(HintShown);
        Engine.Run(1.9f);
        Assert.True(HintShown);
        Engine.Run(0.2f);
        Assert.False(HintShown);
        SceneManager.LoadScene("Game");
        Engine.Frame(Frame);
        Assert.True(HintShown);
        Time.timeScale = 0;
        Engine.Frame(Frame);
        Assert.False(HintShown);
    }

    [Fact]
    public void SoundFollowsTheSavedMuteSetting()
    {
        Home(() => { Make("Button - Mute").AddComponent<UIToggle>(); Make("Mute").AddComponent<Mute>(); });
        UIToggle toggle = Find<UIToggle>("Button - Mute");
        // Pressing Mute with the toggle on pauses audio, while the Mute key still reads 0. In Room
        // the new toggle comes back on and audio stays paused; with the toggle off, pausing and
        // resuming the engine must leave audio unpaused.
        Assert.False(toggle.value);
        Assert.False(AudioListener.pause);
        toggle.value = true;
        Find<Loader>("Loader").Mute();
        Assert.True(AudioListener.pause);
        Assert.Equal(0, PlayerPrefs.GetInt("Mute"));
        Find<Loader>("Loader").Room();
        Engine.Frame(Frame);
        toggle = Find<UIToggle>("Button - Mute");
        Assert.True(toggle.value);
        Assert.True(AudioListener.pause);
        toggle.value = false;
        Find<Loader>("Loader").Mute();
        Assert.False(AudioListener.pause);
        AudioListener.pause = true;
        Engine.Pause(true);
        Engine.Pause(false);
        Assert.False(AudioListener.pause);
    }
}

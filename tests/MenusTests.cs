/*
 * Covers the quit, pause, money and pop-up menus driven by Loader and LoaderInGame. The
 * constructor makes the Game and FallDown scenes build a LoaderInGame and three quit menus, two of
 * them with a hidden Quit? child, and Shown reports which child a call made visible. Tests move
 * between scenes with PlayRoom and GameFallDown, press keys or call menu methods directly, then
 * check Time.timeScale, menu visibility and offer positions. The pop-up tests register extra
 * scenes, load them additively and time their scale animations with Engine.Run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenusTests : Host
{
    static void QuitMenus()
    {
        // Quit and QuitSpecial each get a hidden Quit? child; Menu - Quit starts with none, and
        // the second test adds one.
        Make("Quit?", Make("Quit").transform).SetActive(false);
        Make("Menu - Quit");
        Make("Quit?", Make("QuitSpecial").transform).SetActive(false);
    }

    /// <summary>
    /// Reads activeSelf, the child's own flag; it throws if the menu or its Quit? child is absent,
    /// because FindChild then returns null.
    /// </summary>
    static bool Shown(string menu) { return GameObject.Find(menu).transform.FindChild("Quit?").gameObject.activeSelf; }

    public MenusTests()
    {
        scenes["Game"] = () => { BuildLoader().AddComponent<LoaderInGame>(); QuitMenus(); };
        // FallDown reuses the Game builder, so the same loader and menus exist after GameFallDown.
        scenes["FallDown"] = scenes["Game"];
    }

    [Fact]
    public void EscapePausesAndShowsTheQuitMenuUntilItIsClosed()
    {
        PlayRoom();
        AdMediation.Fill = true;
        // With ads filling and 26 seconds elapsed, the Escape press is expected to show one video
        // as well as pause.
        Engine.Run(26);
        Input.PressKey(KeyCode.Escape);
        Engine.Frame(Frame);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Shown("Quit"));
        Assert.Equal(1, SA_Singleton<AdMediation>.Instance.videosShown);
        // In Game, Escape opens only the plain Quit menu; after GameFallDown it opens only
        // QuitSpecial.
        Assert.False(Shown("QuitSpecial"));
        Find<LoaderInGame>("Loader").QuitMenuQuit();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Shown("Quit"));

        Find<LoaderInGame>("Loader").GameFallDown();
        Engine.Frame(Frame);
        Input.PressKey(KeyCode.Escape);
        Engine.Frame(Frame);
        Assert.Equal(0f, Time.timeScale);
        Assert.True(Shown("QuitSpecial"));
        Assert.False(Shown("Quit"));
        Find<LoaderInGame>("Loader").QuitMenuQuit();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Shown("QuitSpecial"));
    }

    [Fact]
    public void ClosingTheQuitMenuResumesUnlessAPauseMenuIsOpen()
    {
        PlayRoom();
        Make("Quit?", GameObject.Find("Menu - Quit").transform);
        // MenuQuit resumes time when no Paused object exists, but leaves timeScale at 0 while
        // Paused is present under Menu - Pause.
        Time.timeScale = 0;
        Find<LoaderInGame>("Loader").MenuQuit();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Shown("Menu - Quit"));
        GameObject pause = Make("Menu - Pause");
        Make("Paused", pause.transform);
        Find<Loader>("Loader").MenuQuit();
        Assert.Equal(0f, Time.timeScale);
        // Once Paused is inactive, the next MenuQuit resumes time.
        GameObject.Find("Paused").SetActive(false);
        Find<Loader>("Loader").MenuQuit();
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void TheMoneyMenuOpensAndCloses()
    {
        PlayRoom();
        GameObject money = Make("Menu - Money");
        GameObject offer = Make("Sprite - videoFB Bg", money.transform);
        offer.SetActive(false);
        Find<Loader>("Loader").PopUpIAP();
        Assert.True(offer.activeSelf);
        // Without the FBIAP key the video offer sits at x 0; once FBIAP is 1 the test expects it
        // moved to x -2000.
        Assert.Equal(0f, offer.transform.localPosition.x);
        Find<LoaderInGame>("Loader").PopUpIAPExit();
        Assert.False(offer.activeSelf);
        PlayerPrefs.SetInt("FBIAP", 1);
        Find<Loader>("Loader").PopUpIAP();
        Assert.Equal(-2000f, offer.transform.localPosition.x);
    }

    [Fact]
    public void APopUpGrowsInAndShrinksAwayOnExit()
    {
        scenes["PopUpBonus"] = () =>
        {
            GameObject root = Make("UI Root");
            Make("PopUpBG", root.transform).AddComponent<UISprite>();
            Make("Menu - Pop Up", root.transform).AddComponent<PopUp>();
        };
        PlayRoom();
        SceneManager.LoadScene("PopUpBonus", LoadSceneMode.Additive);
        Engine.Frame(Frame);
        Transform popUp = GameObject.Find("Menu - Pop Up").transform;
        // One frame after loading, the pop-up has grown only to scale 0.09 and the backdrop alpha
        // to 0.05; it reaches full scale within 0.3 seconds.
        Assert.Equal(0.09f, popUp.localScale.x, 4);
        Assert.Equal(0.05f, Find<UISprite>("PopUpBG").alpha, 4);
        Engine.Run(0.3f);
        Assert.Equal(1f, popUp.localScale.x);
        Find<Loader>("Loader").PopUpExit();
        Engine.Run(0.2f);
        // PopUpExit takes more than 0.2 and at most 0.3 seconds before the whole UI Root is gone,
        // leaving Game as the active scene.
        Assert.True(GameObject.Find("UI Root"));
        Engine.Run(0.1f);
        Assert.False(GameObject.Find("UI Root"));
        Assert.Equal("Game", Active);
    }

    [Fact]
    public void TheMoneyPopUpShrinksAwayOnExit()
    {
        scenes["PopUpIAP"] = () =>
        {
            // The third argument tags the root PopUpIAP, and the last check looks it up by that
            // tag.
            GameObject root = Make("UI Root IAP", null, "PopUpIAP");
            Make("PopUpBG IAP", root.transform).AddComponent<UI2DSprite>();
            Make("Menu - Pop Up IAP", root.transform).AddComponent<PopUpIAP>();
        };
        PlayRoom();
        SceneManager.LoadScene("PopUpIAP", LoadSceneMode.Additive);
        Engine.Run(0.4f);
        Assert.Equal(1f, GameObject.Find("Menu - Pop Up IAP").transform.localScale.x);
        Find<Loader>("Loader").PopUpExitIAP();
        Engine.Run(0.3f);
        Assert.False(GameObject.FindGameObjectWithTag("PopUpIAP"));
    }
}

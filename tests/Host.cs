// The host's part in the tests: a clean engine and save for each test, and the scene content the
// scripts look up, built in code when a scene loads (what Unity's scene files would hold).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Host : IDisposable
{
    protected const float Frame = 1f / 40;
    protected readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

    readonly string save = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs.json");

    protected Host()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_PATH", save);
        Engine.Reset();
        SceneManager.sceneLoaded += (scene, mode) => { if (scenes.TryGetValue(scene.name, out Action build)) build(); };
        scenes["Oeuf"] = BuildOeuf;
        scenes["Accueil"] = () => BuildHome();
        scenes["Room"] = BuildRoom;
        scenes["Kitchen"] = BuildKitchen;
        scenes["Game"] = () => BuildGameLoader();
        scenes["Bathroom"] = () => { BuildHome().AddComponent<BathManager>(); Make("CFXM3_FireRain"); };
    }

    public void Dispose() { File.Delete(save); }

    protected static GameObject Make(string name, Transform parent = null, string tag = null) { return Scenes.Make(name, parent, tag); }

    protected static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

    protected static string Active { get { return SceneManager.GetActiveScene().name; } }

    protected static float Bar(string need) { return PlayerPrefs.GetFloat("Bar" + need); }

    protected static BesoinsModifier Modifiers { get { return Find<BesoinsModifier>("Instance"); } }

    protected static void BuildOeuf() { Scenes.BuildOeuf(); }

    protected static GameObject BuildLoader() { return Scenes.BuildLoader(); }

    protected static GameObject BuildHome() { return Scenes.BuildHome(); }

    /// <summary>The bedroom: the light button's sound, the night overlay, lamps and the pet's spot.</summary>
    protected static void BuildRoom()
    {
        BuildHome();
        Make("Button - Light").AddComponent<AudioSource>();
        Make("Nuit").AddComponent<UISprite>().enabled = false;
        Make("Lamp", null, "Light").AddComponent<UISprite>();
        Make("Lamp PLY", null, "Light_PLY").AddComponent<Renderer>();
        Make("CFXM3_Snow");
        Make("AnimationArthur");
        Make("Light Manager").AddComponent<LightManager>();
    }

    /// <summary>A play-room or game scene: the loader with LoaderInGame, and its quit menu.</summary>
    protected static GameObject BuildGameLoader()
    {
        GameObject loader = BuildLoader();
        loader.AddComponent<LoaderInGame>();
        Make("Quit");
        return loader;
    }

    /// <summary>What the game scenes share: the game-over panel, the "Games" labels and sound.</summary>
    protected static void BuildGameUI()
    {
        Make("Game Over").transform.localPosition = new Vector3(100000, 0, 0);
        Make("Label - Score").AddComponent<UILabel>();
        Make("Label - Best Score").AddComponent<UILabel>();
        Make("Label - Score UI").AddComponent<UILabel>();
        Make("Label - Timer").AddComponent<UILabel>();
        Make("Timer");
        GameObject games = Make("Games");
        games.AddComponent<AudioSource>();
        games.AddComponent<Games>();
    }

    /// <summary>Home, then the play room "Game".</summary>
    protected void PlayRoom()
    {
        Launch();
        Find<Loader>("Loader").Game();
        Engine.Frame(Frame);
    }

    /// <summary>The kitchen: the pet's drop target, the drag root, the food grid and the market hint.</summary>
    protected static void BuildKitchen()
    {
        BuildHome();
        Make("Container - Arthur").AddComponent<Collider>();
        Make("DragDrop");
        Make("Grid").AddComponent<UIGrid>();
        Make("Go to market", Make("Menu - MarketVis").transform);
        Make("Food Manager").AddComponent<FoodManager>();
    }

    /// <summary>Drag and drop: the item ends under its drop target.</summary>
    protected static GameObject Drop(GameObject item, string target)
    {
        item.transform.parent = GameObject.Find(target).transform;
        return item;
    }

    /// <summary>The need flags set on the persistent BesoinsModifier, by name.</summary>
    protected static string Flags()
    {
        BesoinsModifier m = Modifiers;
        List<string> on = new List<string>();
        if (m.joyPlus == 1) on.Add("joyPlus");
        if (m.joyMin == 1) on.Add("joyMin");
        if (m.hungerPlus == 1) on.Add("hungerPlus");
        if (m.hungerMin == 1) on.Add("hungerMin");
        if (m.toiletPlus == 1) on.Add("toiletPlus");
        if (m.toiletMin == 1) on.Add("toiletMin");
        if (m.sleepPlus == 1) on.Add("sleepPlus");
        if (m.sleepMin == 1) on.Add("sleepMin");
        return string.Join(" ", on);
    }

    protected static void SetBars(float joy, float hunger, float toilet, float sleep)
    {
        PlayerPrefs.SetFloat("BarJoy", joy);
        PlayerPrefs.SetFloat("BarHunger", hunger);
        PlayerPrefs.SetFloat("BarToilet", toilet);
        PlayerPrefs.SetFloat("BarSleep", sleep);
    }

    protected static void Load(string scene, LoadSceneMode mode = LoadSceneMode.Single)
    {
        SceneManager.LoadScene(scene, mode);
        Engine.Frame(Frame);
    }

    /// <summary>First launch (the save is seeded), the egg hatched, then home: "Accueil".</summary>
    protected void Launch()
    {
        Load("Oeuf");
        PlayerPrefs.SetInt("FirstLaunch", 1);
        Find<Loader>("Loader").PopUpExit();
        Engine.Frame(Frame);
    }
}

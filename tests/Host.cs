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
        scenes["Accueil"] = () => { BuildLoader(); Make("Button - Photo"); BuildBars(); };
    }

    public void Dispose() { File.Delete(save); }

    protected static GameObject Make(string name, Transform parent = null, string tag = null)
    {
        GameObject g = new GameObject(name);
        g.transform.parent = parent;
        if (tag != null) g.tag = tag;
        return g;
    }

    protected static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

    protected static string Active { get { return SceneManager.GetActiveScene().name; } }

    protected static float Bar(string need) { return PlayerPrefs.GetFloat("Bar" + need); }

    protected static BesoinsModifier Modifiers { get { return Find<BesoinsModifier>("Instance"); } }

    /// <summary>The launch scene: the persistent "Instance", the loader, the egg and the pet.</summary>
    protected static void BuildOeuf()
    {
        GameObject instance = Make("Instance");
        instance.AddComponent<SetPlayerPrefs>();
        instance.AddComponent<BesoinsModifier>();
        instance.AddComponent<TimeCompare>();
        instance.AddComponent<BesoinsManager>();
        instance.AddComponent<Ads>();
        BuildLoader();
        GameObject egg = Make("Oeuf");
        egg.AddComponent<Animator>();
        egg.AddComponent<AudioSource>();
        egg.AddComponent<AnimationEgg>();
        Make("Arthur");
        Make("SpotlightDel").AddComponent<Light>();
    }

    protected static GameObject BuildLoader()
    {
        GameObject loader = Make("Loader");
        loader.AddComponent<Loader>();
        loader.AddComponent<Sound>();
        return loader;
    }

    /// <summary>The home screens' needs bars and coin counter.</summary>
    protected static void BuildBars()
    {
        GameObject bars = Make("Bars");
        foreach (string need in new[] { "Joy", "Hunger", "Toilet", "Sleep" })
            Make("Control - " + need + " Progress Bar", bars.transform).AddComponent<UISlider>();
        bars.AddComponent<BesoinsProgress>();
        GameObject coins = Make("Coin Display");
        coins.AddComponent<UILabel>();
        coins.AddComponent<CoinDisplay>();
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

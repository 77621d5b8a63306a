// What the launch scene "Oeuf" and the home rooms hold, built in code (Unity would load them from
// the editor's scene files): only the objects and scripts that the scripts look up.
using UnityEngine;

public static class Scenes
{
    public static GameObject Make(string name, Transform parent = null, string tag = null)
    {
        GameObject g = new GameObject(name);
        g.transform.parent = parent;
        if (tag != null) g.tag = tag;
        return g;
    }

    public static GameObject BuildLoader()
    {
        GameObject loader = Make("Loader");
        loader.AddComponent<Loader>();
        loader.AddComponent<Sound>();
        return loader;
    }

    /// <summary>The launch scene: the persistent "Instance", the loader, the egg and the pet.</summary>
    public static void BuildOeuf()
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

    /// <summary>What the home rooms share: the loader, the photo button, the needs bars and coins.</summary>
    public static GameObject BuildHome()
    {
        GameObject loader = BuildLoader();
        Make("Button - Photo");
        GameObject bars = Make("Bars");
        foreach (string need in new[] { "Joy", "Hunger", "Toilet", "Sleep" })
            Make("Control - " + need + " Progress Bar", bars.transform).AddComponent<UISlider>();
        bars.AddComponent<BesoinsProgress>();
        GameObject coins = Make("Coin Display");
        coins.AddComponent<UILabel>();
        coins.AddComponent<CoinDisplay>();
        return loader;
    }
}

// The start: does the Unity player's part. It builds, in code, what the scenes "Oeuf" and
// "Accueil" hold (Scenes), loads "Oeuf" and plays a short session.
// First run (no save): hatch the egg, go home, let a few minutes pass, show the needs and quit.
// Later runs go straight home and show the needs after the time away. The save file's path is
// PLAYERPREFS_PATH (default: playerprefs.prefs.json here).
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

static class Program
{
    static void Show(string when)
    {
        string bars = "";
        foreach (string need in new[] { "Joy", "Hunger", "Toilet", "Sleep" })
            bars += string.Format("{0} {1:0.0000}  ", need.ToLower(), GameObject.Find("Control - " + need + " Progress Bar").GetComponent<UISlider>().value);
        Console.WriteLine(when + ": " + bars + "coins " + GameObject.Find("Coin Display").GetComponent<UILabel>().text + "  name " + PlayerPrefs.GetString("Name"));
    }

    static void Main()
    {
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            if (scene.name == "Oeuf") Scenes.BuildOeuf();
            if (scene.name == "Accueil") Scenes.BuildHome();
            Console.WriteLine("scene " + scene.name + (mode == LoadSceneMode.Additive ? " (over the current one)" : ""));
        };
        SceneManager.LoadScene("Oeuf");
        Engine.Run(0.05f);
        if (SceneManager.GetActiveScene().name == "Oeuf")
        {
            AnimationEgg egg = GameObject.Find("Oeuf").GetComponent<AnimationEgg>();
            egg.OpenHead();
            Engine.Run(1);
            egg.OpenHead();
            Console.WriteLine("the egg opens");
            Engine.Run(4);
            GameObject.Find("Loader").GetComponent<Loader>().PopUpExit();
        }
        Engine.Run(1);
        Show("home");
        Engine.Run(180);
        Show("three minutes later");
        Application.Quit();
        Console.WriteLine("saved; run again to see the time away");
    }
}

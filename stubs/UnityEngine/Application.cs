// Stand-ins for Unity's Application, Time, Input, Screen, Resources and AudioListener statics:
// plain state that the host sets and the scripts read. Written from the scripts' calls and
// Unity's public documentation.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public enum SystemLanguage { English, German, French, Portuguese, Unknown }

    public static class Application
    {
        public static int targetFrameRate;
        public static bool isEditor { get { return false; } }
        public static bool isWebPlayer { get { return false; } }

        public static SystemLanguage systemLanguage
        {
            get
            {
                switch (CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
                {
                    case "en": return SystemLanguage.English;
                    case "de": return SystemLanguage.German;
                    case "fr": return SystemLanguage.French;
                    case "pt": return SystemLanguage.Portuguese;
                    default: return SystemLanguage.Unknown;
                }
            }
        }

        /// <summary>Sends OnApplicationQuit to every script, then writes the save file.</summary>
        public static void Quit()
        {
            Engine.Broadcast("OnApplicationQuit", null);
            PlayerPrefs.Save();
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        internal const float fixedDeltaTime = 0.02f;
    }

    public enum KeyCode { Escape }

    public struct Touch
    {
        public Vector2 position;
    }

    /// <summary>Holds what the host sets; a key is down only in the frame after PressKey.</summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        public static Vector3 acceleration;
        public static Touch[] touches = new Touch[0];
        public static int touchCount { get { return touches.Length; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetButtonDown(string buttonName) { return false; }
        public static float GetAxis(string axisName) { return 0f; }

        public static void PressKey(KeyCode key) { pressed.Add(key); }

        internal static void NextFrame()
        {
            down.Clear();
            down.UnionWith(pressed);
            pressed.Clear();
        }

        internal static void Reset()
        {
            down.Clear(); pressed.Clear();
            mousePosition = acceleration = Vector3.zero;
            touches = new Touch[0];
            Screen.width = 720; Screen.height = 1280;
        }
    }

    public static class Screen
    {
        public static int width = 720;
        public static int height = 1280;
    }

    public static class AudioListener
    {
        public static bool pause;
    }

    public static class Resources
    {
        /// <summary>A blank placeholder prefab: an object named as asked, in no scene, with the
        /// collider a draggable item carries.</summary>
        public static Object Load(string path)
        {
            GameObject prefab = new GameObject(path, false);
            prefab.Attach(new Collider());
            return prefab;
        }
    }
}

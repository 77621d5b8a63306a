// Stand-in for Unity's UnityEngine.SceneManagement: scenes are built by the host in code when
// sceneLoaded is raised. Written from the scripts' calls and Unity's public documentation.
using System;
using System.Linq;
using UnityEngine;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string active = "";
        static (string name, LoadSceneMode mode)? pending;

        /// <summary>Raised once a load takes effect; the host builds that scene's objects here.</summary>
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return new Scene { name = active }; }

        /// <summary>Takes effect at the start of the next frame.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            pending = (sceneName, mode);
        }

        internal static void LoadPending()
        {
            if (pending == null) return;
            (string name, LoadSceneMode mode) = pending.Value;
            pending = null;
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject g in Engine.objects.Where(g => g.transform.parent == null && !g.keep).ToArray()) Engine.DestroyNow(g);
                active = name;
            }
            sceneLoaded?.Invoke(new Scene { name = name }, mode);
        }

        internal static void Reset()
        {
            active = "";
            pending = null;
            sceneLoaded = null;
        }
    }
}

// The stand-in engine's own driver (Unity has no public API for it): the host runs frames, sends
// the application pause, and resets the engine between tests. Not part of Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Pending
        {
            internal MonoBehaviour owner;
            internal string method;
            internal float due, rate;
            internal Coroutine coroutine;
            internal bool nextFrame;
            internal Pending(MonoBehaviour owner, string method, float due, float rate) { this.owner = owner; this.method = method; this.due = due; this.rate = rate; }
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static readonly List<Coroutine> endOfFrame = new List<Coroutine>();
        internal static readonly Dictionary<Object, float> destroys = new Dictionary<Object, float>();
        internal static readonly List<Action> nextFrame = new List<Action>();
        internal static bool runningDue;

        /// <summary>Runs one frame of the given length in seconds of real time.</summary>
        public static void Frame(float seconds)
        {
            Action[] later = nextFrame.ToArray();
            nextFrame.Clear();
            foreach (Action a in later) a();
            SceneManager.LoadPending();
            Input.NextFrame();
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            StartScripts();
            // FixedUpdate runs at most once per frame here, whatever the frame's length, while
            // Unity runs it as many times as fixed steps fit in the elapsed time. With Run's 1/40
            // s frames, one second gives 40 FixedUpdate calls here, where Unity's 0.02 s steps
            // would give 50.
            if (Time.timeScale > 0) Send("FixedUpdate");
            StartScripts();
            Send("Update");
            RunDue();
            Send("LateUpdate");
            Coroutine[] ends = endOfFrame.ToArray();
            endOfFrame.Clear();
            foreach (Coroutine c in ends) c.Step();
            foreach (KeyValuePair<Object, float> d in destroys.Where(d => d.Value <= Time.time).ToArray())
            {
                destroys.Remove(d.Key);
                DestroyNow(d.Key);
            }
        }

        /// <summary>Runs frames of 1/40 s (the game's target frame rate) for the given seconds.</summary>
        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds * 40); i++) Frame(1f / 40);
        }

        /// <summary>Sends OnApplicationPause to every script, as the phone does on leaving or resuming.</summary>
        public static void Pause(bool paused) { Broadcast("OnApplicationPause", paused); }

        /// <summary>Gives a test a clean engine: no objects, scene, timers, saved values or plug-in state.</summary>
        public static void Reset()
        {
            objects.Clear(); invokes.Clear(); endOfFrame.Clear(); destroys.Clear(); nextFrame.Clear();
            Time.time = Time.deltaTime = 0; Time.timeScale = 1;
            SceneManager.Reset();
            PlayerPrefs.Reset();
            Input.Reset();
            AudioListener.pause = false;
            Localization.language = null;
            AdMediation.Reset();
            Advertisements.Advertisement.Reset();
            GoogleMobileAd.Reset();
            AndroidNotificationManager.instance = new AndroidNotificationManager();
            AndroidSocialGate.lastShare = null;
        }

        internal static IEnumerable<MonoBehaviour> Scripts()
        {
            return objects.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>().ToArray());
        }

        internal static void Broadcast(string message, object arg)
        {
            foreach (MonoBehaviour m in Scripts()) if (m.Live) m.Call(message, arg);
        }

        static void Send(string message)
        {
            foreach (MonoBehaviour m in Scripts()) if (m.started && m.Running) m.Call(message, null);
        }

        static void StartScripts()
        {
            MonoBehaviour[] fresh;
            while ((fresh = Scripts().Where(m => !m.started && m.Running).ToArray()).Length > 0)
            {
                foreach (MonoBehaviour m in fresh)
                {
                    m.started = true;
                    m.Call("Start", null);
                }
            }
        }

        static void RunDue()
        {
            Pending p;
            runningDue = true;
            while ((p = invokes.Where(i => i.due <= Time.time && !i.nextFrame).OrderBy(i => i.due).FirstOrDefault()) != null)
            {
                invokes.Remove(p);
                if (p.owner.destroyed || p.owner.gameObject.destroyed) continue;
                if (p.coroutine != null) { p.coroutine.Step(); continue; }
                if (p.rate >= 0)
                {
                    p.due += p.rate;
                    invokes.Add(p);
                }
                if (p.owner.Live) p.owner.Call(p.method, null);
            }
            runningDue = false;
            foreach (Pending i in invokes) i.nextFrame = false;
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            if (obj == null) return;
            float due = Time.time + t;
            if (!destroys.TryGetValue(obj, out float old) || due < old) destroys[obj] = due;
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject g)
            {
                foreach (Transform child in g.transform) DestroyNow(child.gameObject);
                foreach (Component c in g.components) c.destroyed = true;
                g.transform.Detach();
                objects.Remove(g);
            }
            else if (obj is Component c && !(obj is Transform))
            {
                c.gameObject.components.Remove(c);
            }
            obj.destroyed = true;
        }
    }
}

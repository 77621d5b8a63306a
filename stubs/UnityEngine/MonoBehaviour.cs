// Stand-in for Unity's MonoBehaviour (messages found by reflection, Invoke, coroutines) and the
// yield instructions. Written from the scripts' calls and Unity's public documentation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        internal bool Live { get { return !destroyed && !gameObject.destroyed && gameObject.activeInHierarchy; } }
        internal bool Running { get { return enabled && Live; } }

        internal void DoAwake()
        {
            if (awoken) return;
            awoken = true;
            Call("Awake", null);
        }

        internal void Call(string method, object arg)
        {
            for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != method) continue;
                    int n = m.GetParameters().Length;
                    if (n > 1 || (n == 1 && arg == null)) continue;
                    object result = m.Invoke(this, n == 0 ? null : new[] { arg });
                    if (result is IEnumerator routine) StartCoroutine(routine);
                    return;
                }
            }
        }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
            copy.awoken = copy.started = false;
            return copy;
        }

        /// <summary>A zero delay asked for by an invoked method runs at the next frame's invokes.</summary>
        public void Invoke(string methodName, float time) { Engine.invokes.Add(new Engine.Pending(this, methodName, Time.time + time, -1) { nextFrame = Engine.runningDue && time <= 0 }); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.invokes.Add(new Engine.Pending(this, methodName, Time.time + time, repeatRate)); }
        public void CancelInvoke() { Engine.invokes.RemoveAll(p => p.owner == this && p.coroutine == null); }
        public void CancelInvoke(string methodName) { Engine.invokes.RemoveAll(p => p.owner == this && p.method == methodName); }

        /// <summary>
        /// Unlike Unity, which returns the Coroutine, this overload returns nothing; it goes
        /// through Call, so an IEnumerator that the method returns is started as a coroutine.
        /// </summary>
        public void StartCoroutine(string methodName) { Call(methodName, null); }
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = this, routine = routine };
            c.Step();
            return c;
        }

        public static void print(object message) { Console.WriteLine(message); }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;

        internal void Step()
        {
            if (!owner.Live || !routine.MoveNext()) return;
            object y = routine.Current;
            // Any other yielded value, null included, schedules nothing, so the coroutine never
            // resumes, whereas Unity resumes after yield return null on the next frame.
            if (y is WaitForSeconds w) Engine.invokes.Add(new Engine.Pending(owner, null, Time.time + w.seconds, -1) { coroutine = this });
            else if (y is WaitForEndOfFrame) Engine.endOfFrame.Add(this);
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public class WaitForEndOfFrame { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute { }
}

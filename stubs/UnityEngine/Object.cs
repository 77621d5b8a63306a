// Stand-in for Unity's UnityEngine.Object, GameObject, Component, Behaviour and Transform
// (the scene graph), with only the members the game's scripts call plus the host's AddComponent
// and SendMessage. Written from the scripts' calls and Unity's public documentation.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool Gone(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (Gone(a) || Gone(b)) return Gone(a) && Gone(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !Gone(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj, float t = 0f) { Engine.ScheduleDestroy(obj, t); }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.keep = true;
        }

        /// <summary>Copies a GameObject with its components and children, named "(Clone)".</summary>
        public static Object Instantiate(Object original)
        {
            // Only GameObjects can be copied here: a Component fails this cast, whereas Unity's
            // Instantiate also clones a component with its GameObject.
            GameObject source = (GameObject)original;
            GameObject copy = source.Clone(null);
            copy.name = source.name + "(Clone)";
            copy.AwakeTree();
            return copy;
        }
        /// <summary>
        /// rotation is ignored in this stub, while Unity applies it to the copy.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = (GameObject)Instantiate(original);
            copy.transform.position = position;
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keep;
        bool active = true;
        public string tag = "Untagged";
        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            if (inScene) Engine.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            active = value;
            if (activeInHierarchy) AwakeTree();
        }

        internal void AwakeTree()
        {
            if (!activeInHierarchy) return;
            foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray()) m.DoAwake();
            foreach (Transform child in transform) child.gameObject.AwakeTree();
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name, true) { tag = tag, active = active };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            copy.transform.localEulerAngles = transform.localEulerAngles;
            foreach (Component c in components.Skip(1)) copy.Attach(c.CloneFor(copy));
            foreach (Transform child in transform) child.gameObject.Clone(copy.transform);
            return copy;
        }

        internal Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = (T)Attach(new T());
            if (c is MonoBehaviour m && activeInHierarchy) m.DoAwake();
            return c;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>()
        {
            if (!activeInHierarchy) return new T[0];
            return components.OfType<T>().Concat(transform.Cast<Transform>().SelectMany(t => t.gameObject.GetComponentsInChildren<T>())).ToArray();
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray()) m.Call(methodName, value);
        }

        /// <summary>
        /// Matches the exact name only, whereas Unity's Find treats a name containing / as a
        /// hierarchy path.
        /// </summary>
        public static GameObject Find(string name) { return Live().FirstOrDefault(g => g.name == name); }
        /// <summary>
        /// A tag that is not defined gives null here, while Unity throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) { return Live().FirstOrDefault(g => g.tag == tag); }
        public static GameObject[] FindGameObjectsWithTag(string tag) { return Live().Where(g => g.tag == tag).ToArray(); }
        static IEnumerable<GameObject> Live() { return Engine.objects.Where(g => !g.destroyed && g.activeInHierarchy).ToArray(); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponentsInChildren<T>() { return gameObject.GetComponentsInChildren<T>(); }
        /// <summary>
        /// A shallow copy: fields that point into the original hierarchy still point there, whereas
        /// Unity's Instantiate redirects such references to the matching clones.
        /// </summary>
        internal virtual Component CloneFor(GameObject owner) { return (Component)MemberwiseClone(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Transform : Component, IEnumerable
    {
        Transform parentTransform;
        readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
            }
        }
        internal void Detach() { parentTransform?.children.Remove(this); }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
        public int childCount { get { return children.Count; } }
        public Vector3 position
        {
            // World position is the parent's position plus the local one, ignoring the parents'
            // rotation and scale, which Unity applies.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Transform FindChild(string name) { return children.FirstOrDefault(c => c.name == name); }
        public void Rotate(float x, float y, float z) { localEulerAngles += new Vector3(x, y, z); }
        public void Translate(Vector3 translation) { localPosition += translation; }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
        internal override Component CloneFor(GameObject owner) { return owner.transform; }
    }
}

// Stand-ins for Unity's components and assets that the scripts touch: plain state holders with no
// output (no rendering, audio or physics simulation). Written from the scripts' calls and Unity's
// public documentation.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }
    public class Texture : Object { }
    public enum TextureFormat { RGB24 }
    public class Texture2D : Texture
    {
        public int width, height;
        public TextureFormat format;
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { this.width = width; this.height = height; this.format = format; }
        /// <summary>
        /// ReadPixels and Apply are empty here, so the texture stays blank; Unity's ReadPixels
        /// copies screen pixels into it.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
    }
    public struct Bounds
    {
        public Vector3 size;
    }
    public class Sprite : Object
    {
        public Bounds bounds;
    }
    public class Material : Object
    {
        public Color color = new Color(1, 1, 1);
        public Texture mainTexture;
    }
    public enum TextAnchor { UpperLeft, LowerLeft }

    public class Renderer : Behaviour
    {
        public Material material = new Material();
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }
    public class TrailRenderer : Renderer { }
    public class Light : Behaviour
    {
        public float intensity = 1f;
    }
    public class GUIText : Behaviour
    {
        public string text;
        public Color color;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        public bool isPlaying { get; private set; }
        /// <summary>The clips played with PlayOneShot, in order (host-visible state).</summary>
        public readonly List<AudioClip> oneShots = new List<AudioClip>();
        /// <summary>
        /// isPlaying stays true until Stop is called; in Unity it turns false by itself when a clip
        /// that does not loop ends.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }
        internal override Component CloneFor(GameObject owner) { return new AudioSource { clip = clip, loop = loop }; }
    }

    public class ParticleSystem : Component
    {
        public Color startColor;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying never turns false in this stub, whereas Unity's turns false once the system
        /// finishes.
        /// </summary>
        public void Play() { isPlaying = true; }
    }

    public struct AnimatorStateInfo
    {
        public int fullPathHash;
        public float normalizedTime;
    }

    /// <summary>Parameters, and a current state that the host sets with Play; a state lasts 1 s.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        string state = "Idle";
        float stateStart;

        public static int StringToHash(string name)
        {
            unchecked
            {
                int hash = (int)2166136261;
                foreach (char c in name) hash = (hash ^ c) * 16777619;
                return hash;
            }
        }
        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { return floats.TryGetValue(name, out float v) ? v : 0f; }
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
        /// <summary>
        /// Only Play changes the state in this stub; unlike Unity, the stored parameters drive no
        /// transitions.
        /// </summary>
        public void Play(string stateName) { state = stateName; stateStart = Time.time; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { fullPathHash = StringToHash("Base Layer." + state), normalizedTime = Time.time - stateStart };
        }
        internal override Component CloneFor(GameObject owner) { return new Animator(); }
    }

    /// <summary>Legacy animation: Play starts a blank placeholder clip that lasts 1 s of game time.</summary>
    public class Animation : Behaviour
    {
        float end = -1f;
        public string clip { get; private set; }
        public bool isPlaying { get { return Time.time < end; } }
        public void Play() { end = Time.time + 1f; }
        public void Play(string animation) { clip = animation; Play(); }
        public void Stop() { end = -1f; }
        public void Rewind() { }
        public void Sample() { }
    }

    /// <summary>Camera.main is the object tagged "MainCamera"; the conversions are orthographic.</summary>
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public Matrix4x4 projectionMatrix;

        public static Camera main { get { return GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>(); } }

        float HalfWidth { get { return orthographicSize * Screen.width / Screen.height; } }
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / (2 * HalfWidth) + 0.5f, (p.y - c.y) / (2 * orthographicSize) + 0.5f, p.z - c.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (v.x - 0.5f) * 2 * HalfWidth, c.y + (v.y - 0.5f) * 2 * orthographicSize, c.z + v.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(new Vector3(p.x / Screen.width, p.y / Screen.height, p.z)); }
    }

    /// <summary>Not simulated: AddForce changes velocity by force x fixed step / mass (1).</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public void AddForce(Vector2 force) { velocity += force * Time.fixedDeltaTime; }
    }

    public class Collider : Behaviour { }
    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
    }
    public struct ContactPoint2D
    {
        public Vector2 normal;
    }
    /// <summary>Built by the host and delivered with SendMessage("OnCollisionEnter2D", ...).</summary>
    public class Collision2D
    {
        public Collider2D collider;
        public ContactPoint2D[] contacts;
    }
}

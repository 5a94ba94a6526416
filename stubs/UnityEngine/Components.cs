// Stand-in for UnityEngine's built-in components (camera, colliders, renderers, audio, animation, layers):
// headless, they keep their settings and do no rendering, physics or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{

    public sealed partial class Camera : Behaviour
    {
        public static Camera main { get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")); } }
        public static Camera[] allCameras { get { return Object.FindObjectsOfType<Camera>(); } }
        [SerializeField] public float fieldOfView = 60f;
        [SerializeField] public float orthographicSize = 5f;
        [SerializeField] public bool orthographic;
        [SerializeField] public float nearClipPlane = 0.3f;
        [SerializeField] public int cullingMask = -1;
        [SerializeField] public Rect rect = new Rect(0, 0, 1, 1);
        public float aspect { get { return pixelHeight == 0 ? 1f : (float)pixelWidth / pixelHeight; } }
        public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); } }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        // Screen and viewport points use an orthographic or perspective projection of the camera's transform.
        public Vector3 WorldToViewportPoint(Vector3 p)
        {
            Vector3 l = transform.InverseTransformPoint(p);
            float h = orthographic ? orthographicSize : Math.Max(l.z, 1e-5f) * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector3(0.5f + l.x / (2f * h * aspect), 0.5f + l.y / (2f * h), l.z);
        }
        public Vector3 ViewportToWorldPoint(Vector3 v)
        {
            float h = orthographic ? orthographicSize : v.z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return transform.TransformPoint(new Vector3((v.x - 0.5f) * 2f * h * aspect, (v.y - 0.5f) * 2f * h, v.z));
        }
        public Vector3 WorldToScreenPoint(Vector3 p) { return ViewportToScreenPoint(WorldToViewportPoint(p)); }
        public Vector3 ScreenToWorldPoint(Vector3 p) { return ViewportToWorldPoint(ScreenToViewportPoint(p)); }
        public Vector3 ViewportToScreenPoint(Vector3 v) { Rect r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
        public Vector3 ScreenToViewportPoint(Vector3 p) { Rect r = pixelRect; return new Vector3((p.x - r.x) / r.width, (p.y - r.y) / r.height, p.z); }
        public Ray ScreenPointToRay(Vector3 p)
        {
            Vector3 near = ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane));
            return new Ray(orthographic ? near : transform.position, orthographic ? transform.forward : near - transform.position);
        }
    }

    public partial class Collider : Component
    {
        [SerializeField] bool enabledField = true;
        public bool enabled { get { return enabledField; } set { enabledField = value; } }
        // The shape a cast meets: a box of this size (scaled as the object is) about the object, not turned.
        internal virtual Vector3 localSize { get { return Vector3.one; } }

        // Where the ray enters the box, as a distance along it (the slab test); false when it misses.
        internal bool Hit(Ray ray, out float distance)
        {
            Vector3 size = Vector3.Scale(localSize, transform.lossyScale), c = transform.position;
            float[] half = { Math.Abs(size.x) / 2f, Math.Abs(size.y) / 2f, Math.Abs(size.z) / 2f }, centre = { c.x, c.y, c.z };
            float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z }, direction = { ray.direction.x, ray.direction.y, ray.direction.z };
            float near = 0f, far = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float o = origin[i], d = direction[i], min = centre[i] - half[i], max = centre[i] + half[i];
                if (Math.Abs(d) < 1e-6f)
                {
                    if (o < min || o > max) { distance = 0f; return false; }
                    continue;
                }
                float t1 = (min - o) / d, t2 = (max - o) / d;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            // A ray that starts inside the box hits at distance 0 in this stub, whereas Unity's
            // raycast does not report a collider its origin is inside.
            distance = near;
            return near <= far;
        }
    }
    public partial class BoxCollider : Collider
    {
        [SerializeField] public Vector3 size = Vector3.one;
        internal override Vector3 localSize { get { return size; } }
    }

    public partial class Renderer : Component
    {
        [SerializeField] bool enabledField = true;
        [SerializeField] Material[] materialsField = new Material[0];
        public Material sharedMaterial
        {
            get { return materialsField.Length > 0 ? materialsField[0] : null; }
            set { if (materialsField.Length == 0) materialsField = new Material[1]; materialsField[0] = value; }
        }
        // As in the engine, reading material gives this renderer its own copy.
        public Material material
        {
            get
            {
                if (materialsField.Length == 0) materialsField = new[] { new Material() };
                if (!ownCopy) { ownCopy = true; materialsField = materialsField.Select(m => m == null ? null : new Material(m)).ToArray(); }
                return materialsField[0];
            }
            set { sharedMaterial = value; }
        }
        bool ownCopy;
        public int sortingOrder { get; set; }
    }
    public partial class SkinnedMeshRenderer : Renderer
    {
    }

    public sealed partial class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
    }

    // Audio: no sound is played; a clip "plays" for its length in engine time.
    public sealed partial class AudioSource : Behaviour
    {
        [SerializeField] public AudioClip clip;
        [SerializeField] public float volume = 1f;
        [SerializeField] public bool loop;
        [SerializeField] public bool mute;
        float playStarted = -1f;
        public bool isPlaying
        {
            get
            {
                if (playStarted < 0f) return false;
                if (loop || clip == null || Time.time - playStarted < clip.length) return true;
                playStarted = -1f;
                return false;
            }
        }
        public void Play() { playStarted = Time.time; }
        public void Stop() { playStarted = -1f; }
        /// <summary>
        /// Pause is the same as Stop in this stub; Unity keeps the clip's place so that UnPause
        /// resumes it.
        /// </summary>
        public void Pause() { playStarted = -1f; }
        /// <summary>
        /// The body is empty, so nothing plays and isPlaying does not change; Unity plays the clip
        /// once at the source's volume scaled by volumeScale.
        /// </summary>
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }
    public sealed partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public enum WrapMode { Loop = 2 }

    public sealed partial class AnimationState
    {
        internal float started = -1f;
        internal float length;
        public float speed { get; set; } = 1f;
    }

    // Animation: a clip plays for its length in engine time (a blank clip has none) or, looping, until the next Play.
    public sealed partial class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        [SerializeField] public bool playAutomatically = true;
        [SerializeField] public WrapMode wrapMode;
        public AnimationCullingType cullingType { get; set; }
        public IEnumerator GetEnumerator() { return states.Values.ToList().GetEnumerator(); }
        public bool isPlaying
        {
            get { return states.Values.Any(s => s.started >= 0f && (wrapMode == WrapMode.Loop || Time.time - s.started < s.length / Math.Max(Math.Abs(s.speed), 1e-3f))); }
        }
        public bool Play(string animation)
        {
            foreach (AnimationState other in states.Values) other.started = -1f;
            // An unknown name gets a new blank state and the call answers true in this stub; Unity
            // answers false when it has no clip of that name to play.
            if (!states.TryGetValue(animation, out AnimationState s)) states[animation] = s = new AnimationState();
            s.started = Time.time;
            return true;
        }
    }

    public partial class Animator : Behaviour
    {
        public float speed { get; set; } = 1f;
    }

    public partial struct LayerMask
    {
        int maskField;
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        /// <summary>
        /// Only the built-in layer names are known in this stub, so a user-defined layer gives -1,
        /// where Unity answers that layer's index.
        /// </summary>
        public static int NameToLayer(string layerName) { return Array.IndexOf(names, layerName); }
    }

    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    // Physics: a cast meets the enabled colliders of active objects on the mask's layers, each a box
    // (Collider.Hit); the nearest within the distance is the hit.
    public static partial class Physics
    {
        /// <summary>
        /// With a mask of -1, objects on the Ignore Raycast layer are hit too; Unity's default mask
        /// leaves that layer out.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, -1); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, -1); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            foreach (Collider c in Object.FindObjectsOfType<Collider>())
            {
                float distance;
                if (c.enabled && (layerMask & (1 << c.gameObject.layer)) != 0 && c.Hit(ray, out distance) && distance <= maxDistance)
                {
                    maxDistance = distance;
                    hitInfo = new RaycastHit { collider = c, point = ray.origin + ray.direction * distance };
                }
            }
            return hitInfo.collider != null;
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, layerMask); }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { RaycastHit hit; return Raycast(new Ray(origin, direction), out hit, maxDistance, -1); }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { RaycastHit hit; return Raycast(ray, out hit, maxDistance, layerMask); }
    }
}

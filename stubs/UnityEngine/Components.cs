// Stand-in for UnityEngine's built-in components (camera, colliders, renderers, audio, animation, layers):
// headless, they keep their settings and do no rendering, physics or sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Color = 2, Depth = 3, Nothing = 4 }

    public sealed partial class Camera : Behaviour
    {
        public static Camera main { get { return allCameras.FirstOrDefault(c => c.CompareTag("MainCamera")); } }
        public static Camera current { get { return main; } }
        public static Camera[] allCameras { get { return Object.FindObjectsOfType<Camera>(); } }
        public static int allCamerasCount { get { return allCameras.Length; } }
        [SerializeField] public float fieldOfView = 60f;
        [SerializeField] public float orthographicSize = 5f;
        [SerializeField] public bool orthographic;
        [SerializeField] public float nearClipPlane = 0.3f;
        [SerializeField] public float farClipPlane = 1000f;
        [SerializeField] public float depth;
        [SerializeField] public int cullingMask = -1;
        [SerializeField] public Color backgroundColor = Color.black;
        [SerializeField] public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
        [SerializeField] public Rect rect = new Rect(0, 0, 1, 1);
        [SerializeField] public int eventMask = -1;
        public RenderTexture targetTexture { get; set; }
        public bool useOcclusionCulling { get; set; }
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
        public Ray ViewportPointToRay(Vector3 v) { return ScreenPointToRay(ViewportToScreenPoint(v)); }
        public void Render() { }
    }

    public partial class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }
        public static RenderTexture active { get; set; }
        public bool Create() { return true; }
        public void Release() { }
    }

    public partial class Collider : Component
    {
        [SerializeField] bool enabledField = true;
        public bool enabled { get { return enabledField; } set { enabledField = value; } }
        public bool isTrigger { get; set; }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
    }
    public partial class BoxCollider : Collider
    {
        [SerializeField] public Vector3 center;
        [SerializeField] public Vector3 size = Vector3.one;
    }
    public partial class SphereCollider : Collider
    {
        [SerializeField] public Vector3 center;
        [SerializeField] public float radius = 0.5f;
    }
    public partial class CapsuleCollider : Collider
    {
        [SerializeField] public Vector3 center;
        [SerializeField] public float radius = 0.5f;
        [SerializeField] public float height = 2f;
    }
    public partial class MeshCollider : Collider { }
    public partial class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
    }

    public partial class Renderer : Component
    {
        [SerializeField] bool enabledField = true;
        [SerializeField] Material[] materialsField = new Material[0];
        public bool enabled { get { return enabledField; } set { enabledField = value; } }
        public bool isVisible { get { return enabledField && gameObject.activeInHierarchy; } }
        public Material sharedMaterial
        {
            get { return materialsField.Length > 0 ? materialsField[0] : null; }
            set { if (materialsField.Length == 0) materialsField = new Material[1]; materialsField[0] = value; }
        }
        public Material[] sharedMaterials { get { return (Material[])materialsField.Clone(); } set { materialsField = value ?? new Material[0]; } }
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
        public Material[] materials { get { var _ = material; return materialsField; } set { materialsField = value ?? new Material[0]; ownCopy = true; } }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public bool receiveShadows { get; set; }
        public bool castShadows { get; set; }
        public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
    }
    public partial class MeshRenderer : Renderer { }
    public partial class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
    }
    public partial class LineRenderer : Renderer
    {
        public void SetPosition(int index, Vector3 position) { }
        public void SetVertexCount(int count) { }
        public int positionCount { get; set; }
        public void SetWidth(float start, float end) { }
        public void SetColors(Color start, Color end) { }
    }
    public partial class TrailRenderer : Renderer
    {
        public float time { get; set; }
        public void Clear() { }
    }

    public sealed partial class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Bounds bounds { get; set; }
        public void Clear() { vertices = new Vector3[0]; triangles = new int[0]; uv = new Vector2[0]; colors = new Color[0]; }
        public void RecalculateBounds() { }
        public void RecalculateNormals() { }
    }
    public sealed partial class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
        public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
    }

    public partial class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
    }

    // Audio: no sound is played; a clip "plays" for its length in engine time.
    public sealed partial class AudioSource : Behaviour
    {
        [SerializeField] public AudioClip clip;
        [SerializeField] public float volume = 1f;
        [SerializeField] public float pitch = 1f;
        [SerializeField] public bool loop;
        [SerializeField] public bool mute;
        [SerializeField] public bool playOnAwake = true;
        [SerializeField] public int priority = 128;
        public bool ignoreListenerVolume { get; set; }
        public float spatialBlend { get; set; }
        float playStarted = -1f;
        public float time { get { return isPlaying ? Time.time - playStarted : 0f; } set { } }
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
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { Play(); }
        public void Stop() { playStarted = -1f; }
        public void Pause() { playStarted = -1f; }
        public void UnPause() { }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
    }
    public sealed partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
    public enum AnimationBlendMode { Blend = 0, Additive = 1 }

    public sealed partial class AnimationClip : Object
    {
        public float length { get; set; }
        public float frameRate { get; set; } = 30f;
        public WrapMode wrapMode { get; set; }
        public void AddEvent(AnimationEvent evt) { }
    }
    public sealed partial class AnimationEvent
    {
        public string functionName { get; set; }
        public float time { get; set; }
        public string stringParameter { get; set; }
        public int intParameter { get; set; }
        public float floatParameter { get; set; }
    }
    public sealed partial class AnimationState
    {
        internal float started = -1f;
        public string name { get; set; }
        public AnimationClip clip { get; set; }
        public float speed { get; set; } = 1f;
        public float time { get; set; }
        public float normalizedTime { get; set; }
        public float weight { get; set; }
        public bool enabled { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }
        public WrapMode wrapMode { get; set; }
        public int layer { get; set; }
        public AnimationBlendMode blendMode { get; set; }
    }

    // Animation: clips are named; playing one lasts its clip's length in engine time.
    public sealed partial class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        [SerializeField] public AnimationClip clip;
        [SerializeField] public bool playAutomatically = true;
        [SerializeField] public WrapMode wrapMode;
        public bool animatePhysics { get; set; }
        public AnimationCullingType cullingType { get; set; }
        public AnimationState this[string name]
        {
            get
            {
                if (!states.TryGetValue(name, out AnimationState s))
                    states[name] = s = new AnimationState { name = name, clip = new AnimationClip { name = name } };
                return s;
            }
        }
        public IEnumerator GetEnumerator() { return states.Values.ToList().GetEnumerator(); }
        public int GetClipCount() { return states.Count; }
        public AnimationClip GetClip(string name) { return states.TryGetValue(name, out AnimationState s) ? s.clip : null; }
        public void AddClip(AnimationClip clip, string newName) { this[newName].clip = clip; }
        public void RemoveClip(string clipName) { states.Remove(clipName); }
        bool Running(AnimationState s) { return s.started >= 0f && (s.wrapMode == WrapMode.Loop || wrapMode == WrapMode.Loop || Time.time - s.started < s.length / Math.Max(Math.Abs(s.speed), 1e-3f)); }
        public bool isPlaying { get { return states.Values.Any(Running); } }
        public bool IsPlaying(string name) { return states.TryGetValue(name, out AnimationState s) && Running(s); }
        public bool Play() { return clip != null ? Play(clip.name) : states.Count > 0 && Play(states.Keys.First()); }
        public bool Play(string animation) { Stop(); AnimationState s = this[animation]; s.started = Time.time; s.enabled = true; return true; }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation, PlayMode mode) { return Play(animation); }
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
        public AnimationState PlayQueued(string animation) { Play(animation); return this[animation]; }
        public AnimationState PlayQueued(string animation, QueueMode queue) { return PlayQueued(animation); }
        public AnimationState CrossFadeQueued(string animation) { return PlayQueued(animation); }
        public void Stop() { foreach (AnimationState s in states.Values) { s.started = -1f; s.enabled = false; } }
        public void Stop(string name) { if (states.TryGetValue(name, out AnimationState s)) { s.started = -1f; s.enabled = false; } }
        public void Sample() { }
        public void Rewind() { }
        public void Rewind(string name) { }
        public void Blend(string animation) { }
        public void Blend(string animation, float targetWeight) { }
        public void Blend(string animation, float targetWeight, float fadeLength) { }
    }

    public partial struct AnimatorStateInfo
    {
        internal int hash; internal float normalized; internal float len;
        public bool IsName(string name) { return Animator.StringToHash(name) == hash; }
        public int nameHash { get { return hash; } }
        public int shortNameHash { get { return hash; } }
        public float normalizedTime { get { return normalized; } }
        public float length { get { return len; } }
        public bool loop { get { return false; } }
    }
    public partial class RuntimeAnimatorController : Object { }

    // Animator: parameters are kept; Play records the state, which counts as finished at once.
    public partial class Animator : Behaviour
    {
        readonly Dictionary<int, object> parameters = new Dictionary<int, object>();
        int stateHash; float stateStarted;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public static int StringToHash(string name) { unchecked { int h = 17; foreach (char c in name ?? "") h = h * 31 + c; return h; } }
        T Get<T>(int id) { return parameters.TryGetValue(id, out object v) && v is T t ? t : default(T); }
        public void SetTrigger(string name) { parameters[StringToHash(name)] = true; }
        public void SetTrigger(int id) { parameters[id] = true; }
        public void ResetTrigger(string name) { parameters.Remove(StringToHash(name)); }
        public void SetBool(string name, bool value) { parameters[StringToHash(name)] = value; }
        public void SetBool(int id, bool value) { parameters[id] = value; }
        public bool GetBool(string name) { return Get<bool>(StringToHash(name)); }
        public bool GetBool(int id) { return Get<bool>(id); }
        public void SetFloat(string name, float value) { parameters[StringToHash(name)] = value; }
        public void SetFloat(int id, float value) { parameters[id] = value; }
        public float GetFloat(string name) { return Get<float>(StringToHash(name)); }
        public void SetInteger(string name, int value) { parameters[StringToHash(name)] = value; }
        public void SetInteger(int id, int value) { parameters[id] = value; }
        public int GetInteger(string name) { return Get<int>(StringToHash(name)); }
        public void Play(string stateName) { Play(StringToHash(stateName), -1, 0f); }
        public void Play(string stateName, int layer) { Play(StringToHash(stateName), layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { Play(StringToHash(stateName), layer, normalizedTime); }
        public void Play(int stateNameHash, int layer, float normalizedTime) { stateHash = stateNameHash; stateStarted = Time.time; }
        public void CrossFade(string stateName, float transitionDuration) { Play(stateName); }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { hash = stateHash, normalized = 1f, len = 0f }; }
        public bool IsInTransition(int layerIndex) { return false; }
        public void Update(float deltaTime) { }
        public void Rebind() { }
    }

    public partial struct LayerMask
    {
        int maskField;
        public int value { get { return maskField; } set { maskField = value; } }
        static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        public static int NameToLayer(string layerName) { return Array.IndexOf(names, layerName); }
        public static string LayerToName(int layer) { return layer >= 0 && layer < names.Length ? names[layer] : ""; }
        public static int GetMask(params string[] layerNames) { int m = 0; foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; } return m; }
        public static implicit operator int(LayerMask mask) { return mask.maskField; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { maskField = intVal }; }
    }

    public partial struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
    }

    // Physics: there are no physical shapes headless, so casts hit nothing.
    public static partial class Physics
    {
        public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask) { hitInfo = new RaycastHit(); return false; }
        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) { return false; }
        public static bool Raycast(Ray ray, float maxDistance, int layerMask) { return false; }
        public static RaycastHit[] RaycastAll(Ray ray) { return new RaycastHit[0]; }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask) { return new RaycastHit[0]; }
        public static Collider[] OverlapSphere(Vector3 position, float radius) { return new Collider[0]; }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) { return new Collider[0]; }
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) { }
    }
}

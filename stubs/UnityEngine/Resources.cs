// Stand-in for UnityEngine.Resources and its assets (TextAsset, Texture, Sprite, Material, Shader, AudioClip):
// reads Assets/Resources; a missing asset loads as a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public sealed partial class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        static readonly string[] textExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".sql" };
        static string Folder { get { return Path.Combine(Application.dataPath, "Resources"); } }

        static string FindFile(string path)
        {
            string dir = Path.GetDirectoryName(Path.Combine(Folder, path));
            if (!Directory.Exists(dir)) return null;
            string name = Path.GetFileName(path);
            // Only the first file in the folder whose name without extension matches is tried,
            // whatever type was asked for. Unity chooses among assets of the same name by type, so
            // with two files of one name a load here can miss the asset Unity returns.
            return Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name);
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string key = path + "|" + systemTypeInstance.FullName;
            if (loaded.TryGetValue(key, out Object cached) && cached != null) return cached;
            Object asset = LoadFile(path, systemTypeInstance) ?? Placeholder(path, systemTypeInstance);
            if (asset != null) loaded[key] = asset;
            return asset;
        }
        static Object LoadFile(string path, Type type)
        {
            string file = FindFile(path);
            if (file == null) return null;
            string ext = Path.GetExtension(file).ToLowerInvariant();
            if (textExtensions.Contains(ext) && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
            if ((ext == ".png" || ext == ".jpg") && (type.IsAssignableFrom(typeof(Texture2D)) || type == typeof(Sprite)))
            {
                var tex = new Texture2D(2, 2) { name = Path.GetFileName(path) };
                tex.LoadImage(File.ReadAllBytes(file));
                return type == typeof(Sprite) ? Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f)) : tex;
            }
            return null;
        }

        // The blank placeholder for missing art: a prefab (GameObject) whose children and components appear
        // when asked for, or a blank asset of the asked type. Text has no placeholder.
        internal static Object Placeholder(string path, Type type)
        {
            if (type == typeof(TextAsset)) return null;
            string name = Path.GetFileName(path);
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                var go = new GameObject(name, true) { placeholder = true };
                return typeof(Component).IsAssignableFrom(type) ? go.GetComponent(type) : go;
            }
            if (type.IsAbstract || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
    }

    public partial class TextAsset : Object
    {
        readonly byte[] data;
        internal TextAsset(byte[] data) { this.data = data; }
        public string text
        {
            get
            {
                int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(data, skip, data.Length - skip);
            }
        }
        public override string ToString() { return text; }
    }

    public enum TextureFormat { RGBA32 = 4 }

    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    // Pixels are kept in memory; images are not decoded beyond their size.
    public sealed partial class Texture2D : Texture
    {
        Color[] pixels;
        internal Texture2D() : this(2, 2) { } // the blank placeholder
        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat format, bool mipmap)
        {
            this.width = width; this.height = height; this.format = format;
            pixels = new Color[Math.Max(0, width * height)];
        }
        public TextureFormat format { get; private set; }
        public void SetPixel(int x, int y, Color color) { int i = y * width + x; if (i >= 0 && i < pixels.Length) pixels[i] = color; }
        /// <summary>
        /// Apply does nothing in this stub. Unity uploads the pixels to the GPU here.
        /// </summary>
        public void Apply() { }
        // Reads the size from a PNG or JPEG header.
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 24) return false;
            if (data[0] == 0x89 && data[1] == 'P')
            {
                width = (data[16] << 24) | (data[17] << 16) | (data[18] << 8) | data[19];
                height = (data[20] << 24) | (data[21] << 16) | (data[22] << 8) | data[23];
            }
            else if (data[0] == 0xFF && data[1] == 0xD8)
            {
                for (int i = 2; i + 8 < data.Length; i++)
                    if (data[i] == 0xFF && (data[i + 1] == 0xC0 || data[i + 1] == 0xC2))
                    {
                        height = (data[i + 5] << 8) | data[i + 6];
                        width = (data[i + 7] << 8) | data[i + 8];
                        break;
                    }
            }
            else return false;
            pixels = new Color[width * height];
            return true;
        }
    }

    public sealed partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        /// <summary>
        /// pivot keeps the value given to Create (0.5, 0.5 from Resources). Unity's Sprite.pivot
        /// gives the pivot in pixels of the rect.
        /// </summary>
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture != null ? texture.name : "" }; }
    }

    public sealed partial class Shader : Object
    {
    }

    // Material properties are kept by name.
    public partial class Material : Object
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public Material() { }
        public Material(Material source)
        {
            if (source == null) return;
            shader = source.shader; name = source.name; renderQueue = source.renderQueue;
            foreach (var kv in source.properties) properties[kv.Key] = kv.Value;
        }
        public Shader shader { get; set; }
        public int renderQueue { get; set; } = 2000;
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        T Get<T>(string name, T fallback) { return properties.TryGetValue(name, out object v) && v is T t ? t : fallback; }
        public Color GetColor(string name) { return Get(name, Color.white); }
        public void SetColor(string name, Color value) { properties[name] = value; }
        public void SetFloat(string name, float value) { properties[name] = value; }
        public void SetInt(string name, int value) { properties[name] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(name, null); }
        public void SetTexture(string name, Texture value) { properties[name] = value; }
    }

    public sealed partial class AudioClip : Object
    {
        /// <summary>
        /// length can be set in this stub. In Unity it is read-only and comes from the clip's data.
        /// </summary>
        public float length { get; set; }
    }
}

// Stand-in for UnityEngine.Application, Screen, SleepTimeout and SystemInfo: the headless player's platform.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }
    public enum NetworkReachability { NotReachable = 0, ReachableViaCarrierDataNetwork = 1, ReachableViaLocalAreaNetwork = 2 }
    public enum SystemLanguage
    {
        Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian, Faroese, Finnish,
        French, German, Greek, Hebrew, Icelandic = 19, Indonesian, Italian, Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish,
        Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese,
        ChineseSimplified, ChineseTraditional, Unknown, Hungarian = 18
    }
    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public static partial class Application
    {
        // The repository root: the folder above the program that holds c2g.sln.
        static string repoRoot;
        internal static string RepoRoot
        {
            get
            {
                if (repoRoot != null) return repoRoot;
                for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "c2g.sln"))) return repoRoot = d.FullName;
                return repoRoot = Directory.GetCurrentDirectory();
            }
        }
        public static string dataPath { get { return Path.Combine(RepoRoot, "Assets"); } }
        public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
        public static string persistentDataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("C2G_DATA");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(RepoRoot, ".persist");
                Directory.CreateDirectory(p);
                return p;
            }
        }
        public static string temporaryCachePath { get { string p = Path.Combine(persistentDataPath, "cache"); Directory.CreateDirectory(p); return p; } }

        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isMobilePlatform { get { return false; } }
        public static bool isLoadingLevel { get { return false; } }
        public static bool runInBackground { get; set; } = true;
        public static int targetFrameRate { get; set; } = 30;
        public static string version { get { return "1.0.0"; } }
        public static string unityVersion { get { return "5.6.0f1"; } }
        public static string bundleIdentifier { get { return identifier; } }
        public static string identifier { get { return "com.c2g.client"; } }
        public static string productName { get { return "c2g"; } }
        public static string companyName { get { return "c2g"; } }
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.Japanese;
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static int loadedLevel { get { return EngineLoop.SceneIndex(loadedLevelNameField); } }
        public static string loadedLevelName { get { return loadedLevelNameField; } }
        static string loadedLevelNameField = "Launch";

        public static bool quitRequested { get; private set; }
        public static void Quit() { quitRequested = true; }
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        // Loading a level, at the end of the frame: every object not kept with DontDestroyOnLoad is destroyed and
        // the level's objects are made by what EngineLoop.AddScene registered under its name (no scene file is read).
        public static void LoadLevel(string name) { EngineLoop.pendingLevel = name; }
        public static void LoadLevel(int index) { LoadLevel(EngineLoop.SceneName(index)); }
        public static AsyncOperation LoadLevelAsync(string name) { LoadLevel(name); return new AsyncOperation(); }
        public static AsyncOperation LoadLevelAsync(int index) { LoadLevel(index); return new AsyncOperation(); }
        internal static void LevelLoaded(string name) { loadedLevelNameField = name; }

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        static LogCallback registered;
        public static void RegisterLogCallback(LogCallback handler) { registered = handler; }
        internal static void RaiseLog(string text, LogType type)
        {
            logMessageReceived?.Invoke(text, "", type);
            registered?.Invoke(text, "", type);
        }
    }

    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

    public static partial class Screen
    {
        public static int width { get; private set; } = 1136;
        public static int height { get; private set; } = 640;
        public static float dpi { get { return 160f; } }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; fullScreen = fullscreen; }
        public static void SetResolution(int w, int h, bool fullscreen, int preferredRefreshRate) { SetResolution(w, h, fullscreen); }
    }

    public sealed partial class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public sealed partial class SystemInfo
    {
        public static string deviceUniqueIdentifier { get { return "headless-" + Environment.MachineName; } }
        public static string deviceModel { get { return "headless"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int systemMemorySize { get { return 4096; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string graphicsDeviceName { get { return "none"; } }
    }
}

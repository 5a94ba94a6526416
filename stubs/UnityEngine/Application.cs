// Stand-in for UnityEngine.Application, Screen, SleepTimeout and SystemInfo: the headless player's platform.
using System;
using System.IO;

namespace UnityEngine
{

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

        public static bool isPlaying { get { return true; } }
        /// <summary>
        /// Starts at 30 here; Unity's default is -1.
        /// </summary>
        public static int targetFrameRate { get; set; } = 30;

        public static bool quitRequested { get; private set; }
        /// <summary>
        /// Only sets quitRequested, unlike Unity, where Quit ends the player.
        /// </summary>
        public static void Quit() { quitRequested = true; }
        /// <summary>
        /// Only logs the address, where Unity opens it in a browser.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

        // Loading a level, at the end of the frame: every object not kept with DontDestroyOnLoad is destroyed and
        // the level's objects are made by what EngineLoop.AddScene registered under its name (no scene file is read).
        public static void LoadLevel(string name) { EngineLoop.pendingLevel = name; }
        public static void LoadLevel(int index) { LoadLevel(EngineLoop.SceneName(index)); }

        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        internal static void RaiseLog(string text, LogType type)
        {
            logMessageReceived?.Invoke(text, "", type);
        }
    }

    public static partial class Screen
    {
        /// <summary>
        /// Fixed at 1136 by 640; Unity reports the actual screen.
        /// </summary>
        public static int width { get; private set; } = 1136;
        public static int height { get; private set; } = 640;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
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
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        /// <summary>
        /// A fixed 4096 here, not the machine's memory as Unity reports it.
        /// </summary>
        public static int systemMemorySize { get { return 4096; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
    }
}

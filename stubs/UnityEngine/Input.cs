// Stand-in for UnityEngine.Input: keys and touches, fed by the player (no real device).
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Escape = 27, Mouse0 = 323 }
    public enum TouchPhase { Began = 0, Canceled = 4 }
    public partial struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public sealed partial class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
        static readonly List<KeyCode> pending = new List<KeyCode>();

        // The player presses a key: it is down for the next frame, then up.
        public static void PressKey(KeyCode key) { lock (pending) pending.Add(key); }
        internal static void BeginFrame()
        {
            lock (pending)
            {
                foreach (KeyCode k in pending) { down.Add(k); pressed.Add(k); }
                pending.Clear();
            }
        }
        internal static void EndFrame()
        {
            up.Clear();
            foreach (KeyCode k in down) { if (held.Contains(k)) continue; pressed.Remove(k); up.Add(k); }
            down.Clear();
        }

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKey(KeyCode key) { return pressed.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        public static Vector3 mousePosition { get; set; }
        /// <summary>
        /// touchCount is always 0 in this stub and GetTouch returns a default Touch, unlike Unity,
        /// where they report the touches on the screen.
        /// </summary>
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { return new Touch(); }
    }
}

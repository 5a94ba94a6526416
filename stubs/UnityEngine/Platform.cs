// Stand-in for UnityEngine's device-only parts (Handheld, AndroidJavaClass/Object, immediate-mode GUI, clipboard
// TextEditor): headless, a movie is not shown, GUI draws nothing and Java is not there.
using System;

namespace UnityEngine
{
    public enum FullScreenMovieControlMode { CancelOnInput = 2, Hidden = 3 }

    public partial class Handheld
    {
        /// <summary>
        /// This stub only logs the path and returns true without playing anything, unlike Unity on
        /// a handheld device, which shows the movie.
        /// </summary>
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Debug.Log("PlayFullScreenMovie " + path + " (not shown)");
            return true;
        }
    }

    public partial class AndroidJavaObject : IDisposable
    {
        protected AndroidJavaObject() { }
        public T Call<T>(string methodName, params object[] args) { throw new Exception("Java is only on Android"); }
        public T GetStatic<T>(string fieldName) { throw new Exception("Java is only on Android"); }
        public void Dispose() { }
    }
    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { throw new Exception("AndroidJavaClass " + className + ": Java is only on Android"); }
    }

    public enum TextAnchor { MiddleCenter }

    public partial class GUIContent
    {
        public static readonly GUIContent none = new GUIContent("");
        public string text;
        public Texture image;
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
    }
    public partial class GUIStyleState
    {
        public Texture2D background { get; set; }
    }
    public partial class GUIStyle
    {
        public GUIStyleState normal { get; } = new GUIStyleState();
        public TextAnchor alignment { get; set; }
    }
    public sealed partial class GUISkin : Object
    {
        public GUIStyle box { get; } = new GUIStyle();
        public GUIStyle label { get; } = new GUIStyle();
        public GUIStyle GetStyle(string styleName) { return styleName == "Box" ? box : label; }
    }
    public partial class GUI
    {
        public static GUISkin skin { get; set; } = new GUISkin();
        /// <summary>
        /// Box and Label draw nothing in this stub, unlike Unity, which draws them during OnGUI.
        /// </summary>
        public static void Box(Rect position, GUIContent content) { }
        public static void Label(Rect position, Texture image, GUIStyle style) { }
    }
    public sealed partial class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }
    // The clipboard: Copy puts the content's text on GUIUtility.systemCopyBuffer.
    public partial class TextEditor
    {
        public GUIContent content = new GUIContent();
        public void OnFocus() { }
        public void Copy() { GUIUtility.systemCopyBuffer = content.text ?? ""; }
    }
}

// Stand-in for UnityEngine.Input, the activity part's addition: a press held over frames, as a
// finger kept on the screen while it moves (Input.mousePosition), and let go.
namespace UnityEngine
{
    public sealed partial class Input
    {
        public static void Hold(KeyCode key, bool held)
        {
            if (held) pressed.Add(key);
            else pressed.Remove(key);
        }
    }
}

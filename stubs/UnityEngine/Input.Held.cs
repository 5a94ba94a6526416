// Stand-in for UnityEngine.Input, continued: a press held over frames, as a
// finger kept on the screen while it moves (Input.mousePosition), and let go. Put down, it is down
// for its first frame; let go, up for the next.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static void Hold(KeyCode key, bool hold)
        {
            if (hold && held.Add(key))
            {
                pressed.Add(key);
                down.Add(key);
            }
            else if (!hold && held.Remove(key))
            {
                pressed.Remove(key);
                up.Add(key);
            }
        }
    }
}

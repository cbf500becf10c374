// A stand-in for the Unity engine: keys, clicks and typed text that the host feeds in for the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>(), up = new HashSet<string>();
        internal static Vector2? click;
        internal static string typed = string.Empty;

        public static bool GetKey(string name) { return held.Contains(name); }
        public static bool GetKeyDown(string name) { return down.Contains(name); }
        public static bool GetKeyUp(string name) { return up.Contains(name); }
        /// <summary>
        /// Counts only held keys; Unity's anyKey also counts held mouse buttons.
        /// </summary>
        public static bool anyKey { get { return held.Count > 0; } }

        // The host's side.
        public static void Press(string name) { if (held.Add(name)) down.Add(name); }
        public static void Release(string name) { if (held.Remove(name)) up.Add(name); }
        public static void Click(Vector2 point) { click = point; }
        public static void Type(string text) { typed += text; }

        internal static void EndFrame()
        {
            down.Clear();
            up.Clear();
            click = null;
            typed = string.Empty;
        }

        internal static void Reset()
        {
            held.Clear();
            EndFrame();
        }
    }
}

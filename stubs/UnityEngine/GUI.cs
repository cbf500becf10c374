// A stand-in for the Unity engine: immediate-mode GUI calls recorded as data for the host to read
// (nothing is drawn), the GUI event, GUIStyle and Screen.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState(), hover = new GUIStyleState(), active = new GUIStyleState();
    }

    public class GUISettings
    {
        public Color cursorColor = Color.white;
    }

    public class GUISkin
    {
        public GUISettings settings = new GUISettings();
    }

    // The event that OnGUI is handling. The stand-in runs OnGUI once a frame, as the repaint.
    public enum EventType { Repaint }

    public class Event
    {
        public static readonly Event current = new Event();
        public EventType type = EventType.Repaint;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1280 by 720 here, whereas Unity reports the real window size.
        /// </summary>
        public static int width = 1280;
        public static int height = 720;
    }

    public static class GUI
    {
        public class Drawn
        {
            public string kind, text;
            public Rect rect;
        }

        public static readonly List<Drawn> drawn = new List<Drawn>();
        public static GUISkin skin = new GUISkin();

        static void Record(string kind, Rect rect, string text) { drawn.Add(new Drawn { kind = kind, rect = rect, text = text }); }

        public static void Box(Rect rect, string text, GUIStyle style) { Record("box", rect, text); }
        public static void Label(Rect rect, string text, GUIStyle style) { Record("label", rect, text); }

        /// <summary>
        /// True on any OnGUI call in a frame whose recorded click lies inside the rect; Unity
        /// reacts to the mouse release over the button.
        /// </summary>
        public static bool Button(Rect rect, string text, GUIStyle style)
        {
            Record("button", rect, text);
            return Input.click.HasValue && rect.Contains(Input.click.Value);
        }

        public static string TextField(Rect rect, string text, int maxLength, GUIStyle style)
        {
            foreach (char c in Input.typed)
                text = c == '\b' ? text.Substring(0, System.Math.Max(0, text.Length - 1)) : text + c;
            if (text.Length > maxLength) text = text.Substring(0, maxLength);
            Record("field", rect, text);
            return text;
        }
    }
}

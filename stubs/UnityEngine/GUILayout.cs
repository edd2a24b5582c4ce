/*
 * Stand-ins for the engine's immediate-mode GUI (GUI, GUILayout, Rect). Nothing is drawn: a
 * window runs its contents once, and a button reports a click only when the host or a test has
 * clicked a button of that text with GUI.ClickButton (the stand-in's own driver), once.
 */
namespace UnityEngine
{
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public static bool operator ==(Rect a, Rect b) { return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height; }
        public static bool operator !=(Rect a, Rect b) { return !(a == b); }
        public override bool Equals(object other) { return other is Rect r && this == r; }
        public override int GetHashCode() { return System.HashCode.Combine(x, y, width, height); }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        private static readonly System.Collections.Generic.List<string> clicks = new System.Collections.Generic.List<string>();
        public static Color color = Color.white;
        public static Color backgroundColor = Color.white;
        public static GUISkin skin = new GUISkin();

        /// <summary>Clicks the next button drawn with this text (the stand-in's own driver).</summary>
        public static void ClickButton(string text)
        {
            clicks.Add(text);
        }

        internal static bool TakeClick(string text)
        {
            return clicks.Remove(text);
        }

        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            func(id);
            return clientRect;
        }

        public static bool Button(Rect position, string text)
        {
            return TakeClick(text);
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
        }

        public static void DragWindow(Rect position)
        {
        }
    }

    public static class GUILayout
    {
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text)
        {
            func(id);
            return screenRect;
        }

        public static bool Button(string text)
        {
            return GUI.TakeClick(text);
        }
    }
}

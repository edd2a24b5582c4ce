/*
 * Stand-ins for the engine's immediate-mode GUI (GUILayout, Rect). Nothing is drawn and
 * nothing is clicked: a window runs its contents once, and a button reports no click.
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
            return false;
        }
    }
}

/*
 * Stand-ins for the engine's GUI styles: the look the game sets for its debug windows, kept as
 * plain state.
 */
namespace UnityEngine
{
    public enum FontStyle
    {
        Normal,
        Bold,
        Italic,
        BoldAndItalic,
    }

    public enum TextAnchor
    {
        UpperLeft,
        UpperCenter,
        UpperRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        LowerLeft,
        LowerCenter,
        LowerRight,
    }

    public class GUIStyleState
    {
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public int fontSize;
        public FontStyle fontStyle;
        public bool wordWrap;
        public TextAnchor alignment;
        public GUIStyleState normal = new GUIStyleState();

        public GUIStyle()
        {
        }

        public GUIStyle(GUIStyle other)
        {
            fontSize = other.fontSize;
            fontStyle = other.fontStyle;
            wordWrap = other.wordWrap;
            alignment = other.alignment;
            normal.textColor = other.normal.textColor;
        }
    }

    public class GUISkin
    {
        public GUIStyle label = new GUIStyle();
    }
}

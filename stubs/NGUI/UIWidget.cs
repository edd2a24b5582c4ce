/*
 * Stand-ins for NGUI's widgets: the base widget, the sprite base with its fill directions and the
 * label with its text effects. Nothing is drawn.
 */
using UnityEngine;

public class UIWidget : MonoBehaviour
{
}

public class UIBasicSprite : UIWidget
{
    public enum FillDirection
    {
        Horizontal,
        Vertical,
        Radial90,
        Radial180,
        Radial360,
    }
}

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
        Outline,
    }
}

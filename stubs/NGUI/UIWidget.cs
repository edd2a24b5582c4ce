/*
 * Stand-ins for NGUI's widgets: the base widget (its depth, and pixel-perfect placing), the sprite base with its fill directions and the
 * label with its text effects. Nothing is drawn.
 */
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    /// <summary>Draw order within the panel.</summary>
    public int depth;

    /// <summary>Puts the widget on whole pixels at a scale of one pixel a unit.</summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), Mathf.Round(p.z));
        Vector3 s = transform.localScale;
        transform.localScale = new Vector3(Mathf.Sign(s.x), Mathf.Sign(s.y), 1f);
    }

    public int width = 100;
    public int height = 100;
    public Color color = Color.white;

    /// <summary>The nearest widget above this one in the hierarchy.</summary>
    public UIWidget parent
    {
        get
        {
            for (Transform t = transform.parent; t != null; t = t.parent)
            {
                UIWidget w = t.GetComponent<UIWidget>();
                if (w != null) return w;
            }
            return null;
        }
    }

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }

    /// <summary>The widget's alpha (its colour's).</summary>
    public float alpha
    {
        get { return color.a; }
        set { color.a = value; }
    }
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

    private float fill = 1f;

    /// <summary>How much of the sprite is drawn, from 0 to 1.</summary>
    public float fillAmount
    {
        get { return fill; }
        set { fill = Mathf.Clamp01(value); }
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

    public string text;
    public Color effectColor = new Color(0f, 0f, 0f);
}

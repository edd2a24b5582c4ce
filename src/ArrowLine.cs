/*
 * Draws a strip mesh whose texture scrolls along it like a moving arrow. Changing m_length or
 * m_startPos marks it dirty. The next Update then rebuilds the strip and retiles the texture once,
 * and every frame slides the texture offset by m_moveSpeed per second.
 */
using UnityEngine;


public class ArrowLine : MonoBehaviour {

    public float m_moveSpeed = 1.0f;
    private Vector3 _startPos;
    public Vector3 m_startPos
    {
        get
        {
            return _startPos;
        }
        set
        {
            _startPos = value;
            m_dirty = true;
        }
    }

    private float _length;
    public float m_length
    {
        get
        {
            return _length;
        }
        set
        {
            // Changes smaller than 0.01 are ignored, so tiny updates cause no rebuild.
            if (Mathf.Abs(_length - value) < 0.01f)
            {
                return;
            }
            _length = value;
            m_dirty = true;
        }
    }
    private float _width = 0.5f;

    public Material m_material;

    private ExtendShape.Strip m_strip;
    private bool m_dirty = false;

    void Awake()
    {
        MeshRenderer mr = this.gameObject.GetComponent<MeshRenderer>();
        m_material = mr.material;
        m_strip = new ExtendShape.Strip(1, m_length, _width, m_startPos, this.gameObject.GetComponent<MeshFilter>(), m_material);
    }

    void Update()
    {
        if (m_dirty)
        {
            m_dirty = false;
            // The texture repeats once per width unit: a length of 3 with a width of 0.5 gives 6
            // repeats.
            m_material.SetTextureScale("_MainTex", new Vector2(1, m_length / _width));
            m_strip.Reset(m_length, _width);
        }

        if (m_material != null)
        {
            Vector2 off = m_material.GetTextureOffset("_MainTex");
            float offx = 1.0f;
            // Subtracting the ceiling keeps the offset in (-1, 0], so -1.3 becomes -0.3 and the
            // offset cannot grow without bound.
            float offy = off.y - Mathf.Ceil(off.y);
            m_material.SetTextureOffset("_MainTex", new Vector2(offx, offy - m_moveSpeed * Time.deltaTime));
        }
    }
}

/*
 * Reads typed values from XmlElement attributes and returns a caller default when an attribute is
 * missing or empty, because GetAttribute gives an empty string for an absent attribute. Each type
 * has two overloads, and the shorter one passes zero or an empty string as the default. The vector
 * readers build on the IM.Number reader for the x, y and z attributes.
 */
using UnityEngine;
using System.Xml;
using System.Globalization;

public class XmlUtils  {
	public XmlUtils() {

	}

	/// <summary>
	/// Only an absent or empty attribute falls back to the default; text that is present but not an
	/// integer makes int.Parse throw.
	/// </summary>
	public static int XmlGetAttr_Int(XmlElement el, string sAttrName, int nDefault) {
		string strVal = el.GetAttribute (sAttrName);
		if (string.IsNullOrEmpty (strVal)) {
			return nDefault;
		}
		return int.Parse (strVal);
	}

	public static int XmlGetAttr_Int(XmlElement el, string sAttrName) {
		return XmlGetAttr_Int (el, sAttrName, 0);
	}

	public static string XmlGetAttr_String(XmlElement el, string sAttrName, string strDefault) {
		string strVal = el.GetAttribute (sAttrName);
		if (string.IsNullOrEmpty (strVal)) {
			return strDefault;
		}
		return strVal;
	}

	public static string XmlGetAttr_String(XmlElement el, string sAttrName) {
		return XmlGetAttr_String (el, sAttrName, string.Empty);
	}

	public static float XmlGetAttr_Float(XmlElement el, string sAttrName, float fDefault) {
		string strVal = el.GetAttribute (sAttrName);
		if (string.IsNullOrEmpty (strVal)) {
			return fDefault;
		}
		// Parsing with the invariant culture means the decimal point is always '.', so "1.5" reads
		// as 1.5 whatever the device locale.
		return float.Parse (strVal, CultureInfo.InvariantCulture);
	}

    public static IM.Number XmlGetAttr_Number(XmlElement el, string sAttrName, IM.Number defaultValue) {
        string strVal = el.GetAttribute(sAttrName);
        if (string.IsNullOrEmpty(strVal))
        {
            return defaultValue;
        }
        return IM.Number.Parse(strVal);
    }

	public static float XmlGetAttr_Float(XmlElement el, string sAttrName) {
		return XmlGetAttr_Float (el, sAttrName, 0);
	}

    public static IM.Number XmlGetAttr_Number(XmlElement el, string sAttrName) {
        return XmlGetAttr_Number(el, sAttrName, IM.Number.zero);
    }

    public static IM.Vector2 XmlGetAttr_Vec2(XmlElement el) {
		return new IM.Vector2(XmlGetAttr_Number(el, "x"), XmlGetAttr_Number(el, "y"));
	}

	/// <summary>
	/// Missing components default to zero, so an element with only x="2" yields the IM vector (2,
	/// 0, 0).
	/// </summary>
	public static IM.Vector3 XmlGetAttr_Vec3(XmlElement el) {
		IM.Vector2 vec2 = XmlGetAttr_Vec2(el);
		return new IM.Vector3(vec2.x, vec2.y, XmlGetAttr_Number(el, "z"));
	}

    /// <summary>
    /// Builds the same value as XmlGetAttr_Vec2.
    /// </summary>
    public static IM.Vector2 XmlGetAttr_IMVec2(XmlElement el)
    {
        return new IM.Vector2(XmlGetAttr_Number(el, "x"), XmlGetAttr_Number(el, "y"));
    }

    public static IM.Vector3 XmlGetAttr_IMVec3(XmlElement el)
    {
        IM.Vector2 vec2 = XmlGetAttr_IMVec2(el);
        return new IM.Vector3(vec2.x, vec2.y, XmlGetAttr_Number(el, "z"));
    }
}

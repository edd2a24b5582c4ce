/*
 * Holds one scene's id, name and icon as plain fields.
 */
using UnityEngine;

public class SceneData
{
    public uint id;   
    public string name;
    public string icon;
    /// <summary>The engine scene of the court.</summary>
    public string resourceId = "";
    /// <summary>The court's music.</summary>
    public System.Collections.Generic.List<string> bgm = new System.Collections.Generic.List<string>();
    /// <summary>Seconds between the music's tracks.</summary>
    public uint bgm_interval;
    /// <summary>The audience as audience:point pairs.</summary>
    public System.Collections.Generic.List<string> audiences = new System.Collections.Generic.List<string>();
    /// <summary>The opening show's camera track.</summary>
    public string opening_show = "";
    /// <summary>The opening show's length.</summary>
    public uint opening_duration;
    /// <summary>The opening show's clips.</summary>
    public System.Collections.Generic.List<string> opening_anims = new System.Collections.Generic.List<string>();
}

/*
 * Holds one scene's id, name, icon and resource (the scene loaded for a match there) as plain fields.
 */
using UnityEngine;

public class SceneData
{
    public uint id;   
    public string name;
    public string icon;
    /// <summary>The engine scene the court is, its music (interval in seconds), its audience (audience:point pairs), its opening show (the camera track, its length and its clips).</summary>
    public string resourceId = "";
    public System.Collections.Generic.List<string> bgm = new System.Collections.Generic.List<string>();
    public uint bgm_interval;
    public System.Collections.Generic.List<string> audiences = new System.Collections.Generic.List<string>();
    public string opening_show = "";
    public uint opening_duration;
    public System.Collections.Generic.List<string> opening_anims = new System.Collections.Generic.List<string>();
}

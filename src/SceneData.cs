/*
 * Holds one scene's id, name, icon and resource (the scene loaded for a match there) as plain fields.
 */
using UnityEngine;

public class SceneData
{
    public uint id;   
    public string name;
    public string icon;
    public string resourceId;
}

/*
 * Holds one scene's id, name and icon as plain fields.
 */
using UnityEngine;

public class SceneData
{
    public uint id;   
    public string name;
    public string icon;
}

/*
 * Serializable asset data: StringHolder stores string arrays and lists, and DependItem pairs a
 * name with a list of strings.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class DependItem {
    public string name;
    public List<string> list;
}


public class StringHolder : ScriptableObject {
    public string[] content;

    public List<DependItem> dependencies;

    public List<string> ResourceList;

    public List<string> AssetBundleList;
}

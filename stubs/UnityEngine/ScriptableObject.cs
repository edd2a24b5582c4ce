/*
 * Stand-ins for UnityEngine.ScriptableObject (a data asset) and the editor's CreateAssetMenu
 * attribute, which only names the asset in the editor's create menu.
 */
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string menuName { get; set; }
        public string fileName { get; set; }
    }
}

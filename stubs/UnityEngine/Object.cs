/*
 * Stand-in for UnityEngine.Object: the base of every engine object. A destroyed object compares
 * equal to null and converts to false, as in the engine.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private string objectName;
        internal bool destroyed;

        public virtual string name
        {
            get { return objectName; }
            set { objectName = value; }
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && destroyed;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }

        internal virtual void OnDestroyObject()
        {
            destroyed = true;
        }

        public static void Destroy(Object obj)
        {
            if (obj) EngineLoop.DestroyAtEndOfFrame(obj);
        }

        public static void Destroy(Object obj, float delay)
        {
            if (obj) EngineLoop.DestroyAtEndOfFrame(obj, delay);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj) obj.OnDestroyObject();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.keptOnLoad = true;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in EngineLoop.Roots())
            {
                Component c = go.GetComponentInChildren(type);
                if (c != null) return c;
            }
            return null;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T));
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in EngineLoop.Roots())
                found.AddRange(go.GetComponentsInChildren(type, false));
            return found.ToArray();
        }

        /// <summary>The active objects of type T (game objects or components) in the scene.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject root in EngineLoop.Roots())
            {
                if (typeof(T) == typeof(GameObject))
                {
                    foreach (Transform t in root.GetComponentsInChildren<Transform>(false)) found.Add(t.gameObject as T);
                }
                else
                {
                    foreach (Component c in root.GetComponentsInChildren(typeof(T), false)) found.Add(c as T);
                }
            }
            return found.ToArray();
        }

        /// <summary>A copy of the original's object tree, woken as the engine wakes a new object.</summary>
        public static Object Instantiate(Object original)
        {
            return Prefab.Instantiate(original, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Prefab.Instantiate(original, parent);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Prefab.Instantiate(original, null);
        }
    }
}

/*
 * Stand-in for UnityEngine.GameObject: a named node that owns a Transform and its components.
 * Adding a component runs its Awake (and OnEnable) at once, as the engine does.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        private readonly Transform ownTransform = new Transform();
        private bool active = true;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            ownTransform.Attach(this);
            this.components.Add(ownTransform);
            EngineLoop.AddRoot(this);
            foreach (Type type in components) AddComponent(type);
        }

        public Transform transform
        {
            get { return ownTransform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return active && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool wasActive = activeInHierarchy;
            active = value;
            if (wasActive != activeInHierarchy) EngineLoop.ActiveChanged(this, !wasActive);
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            components.Add(c);
            EngineLoop.ComponentAdded(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c) && c) return c;
            return null;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if (c.GetType().Name == type && c) return c;
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            return components.FindAll(c => type.IsInstanceOfType(c) && c).ToArray();
        }

        public T[] GetComponents<T>()
        {
            return Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c);
        }

        public Component GetComponentInChildren(Type type)
        {
            if (!activeInHierarchy) return null;
            Component own = GetComponent(type);
            if (own != null) return own;
            foreach (Transform child in transform)
            {
                Component c = child.gameObject.GetComponentInChildren(type);
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInChildren<T>()
        {
            return (T)(object)GetComponentInChildren(typeof(T));
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> found = new List<Component>();
            if (!includeInactive && !activeInHierarchy) return found.ToArray();
            found.AddRange(GetComponents(type));
            foreach (Transform child in transform)
                found.AddRange(child.gameObject.GetComponentsInChildren(type, includeInactive));
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject root in EngineLoop.Roots())
            {
                if (root.name == name && root.activeInHierarchy) return root;
                Transform t = root.transform.FindDeep(name);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        /// <summary>For a prefab asset, whether its copies start active; null for an object in the scene.</summary>
        internal bool? assetActive;

        /// <summary>Sets this object and every object below it active or inactive.</summary>
        public void SetActiveRecursively(bool state)
        {
            foreach (Transform child in transform) child.gameObject.SetActiveRecursively(state);
            SetActive(state);
        }

        /// <summary>Calls the method of that name on every behaviour of this object that has one.</summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour b in GetComponents<MonoBehaviour>()) EngineLoop.SendMessage(b, methodName);
        }

        internal override void OnDestroyObject()
        {
            if (destroyed) return;
            foreach (Transform child in new List<Transform>(transform.Children)) child.gameObject.OnDestroyObject();
            for (int i = components.Count - 1; i >= 0; i--) components[i].OnDestroyObject();
            transform.SetParent(null);
            EngineLoop.RemoveRoot(this);
            base.OnDestroyObject();
        }

        /// <summary>Calls methodName(value) on each behaviour of this object that has such a method,
        /// as a native plug-in reaches the game; an exception is logged and the others still run.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
            {
                System.Reflection.MethodInfo method = c.GetType().GetMethod(methodName,
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                    null, new[] { value.GetType() }, null);
                if (method == null) continue;
                try
                {
                    method.Invoke(c, new[] { value });
                }
                catch (System.Reflection.TargetInvocationException e)
                {
                    Debug.LogException(e.InnerException);
                }
            }
        }

        /// <summary>A primitive shape object: its renderer (with a material) and its collider.</summary>
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            go.AddComponent<MeshRenderer>();
            go.AddComponent<Collider>();
            return go;
        }

        /// <summary>The active objects of the tag in the scene, roots and their children.</summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            System.Collections.Generic.List<GameObject> found = new System.Collections.Generic.List<GameObject>();
            foreach (GameObject root in EngineLoop.Roots())
                foreach (Transform t in root.GetComponentsInChildren<Transform>())
                    if (t.gameObject.tag == tag) found.Add(t.gameObject);
            return found.ToArray();
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject[] found = FindGameObjectsWithTag(tag);
            return found.Length > 0 ? found[0] : null;
        }
    }
}

/*
 * Stand-ins for UnityEngine.Component and Behaviour: a part attached to one GameObject.
 */
using System;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Component, this one has no CompareTag, SendMessage or GetComponentInParent.
    /// </summary>
    public class Component : Object
    {
        private GameObject owner;

        internal virtual void Attach(GameObject go)
        {
            owner = go;
        }

        public GameObject gameObject
        {
            get { return owner; }
        }

        public Transform transform
        {
            get { return owner.transform; }
        }

        public override string name
        {
            get { return owner.name; }
            set { owner.name = value; }
        }

        public string tag
        {
            get { return owner.tag; }
            set { owner.tag = value; }
        }

        public Component GetComponent(Type type) { return owner.GetComponent(type); }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return owner.GetComponentsInChildren<T>(includeInactive); }

        internal override void OnDestroyObject()
        {
            if (destroyed) return;
            EngineLoop.ComponentDestroyed(this);
            owner.components.Remove(this);
            base.OnDestroyObject();
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                EngineLoop.EnabledChanged(this, value);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return isEnabled && gameObject.activeInHierarchy; }
        }
    }
}

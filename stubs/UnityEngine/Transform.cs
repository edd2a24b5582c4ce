/*
 * Stand-in for UnityEngine.Transform: the parent/child hierarchy with local position, rotation and
 * scale; world values are worked out through the parents.
 */
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal List<Transform> Children
        {
            get { return children; }
        }

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value); }
        }

        public void SetParent(Transform newParent)
        {
            SetParent(newParent, true);
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            if (newParent == parentTransform) return;
            Vector3 world = position;
            if (parentTransform != null) parentTransform.children.Remove(this);
            else EngineLoop.RemoveRoot(gameObject);
            parentTransform = newParent;
            if (newParent != null) newParent.children.Add(this);
            else if (!gameObject.destroyed) EngineLoop.AddRoot(gameObject);
            // Only the world position is kept here, unlike Unity, whose worldPositionStays also
            // keeps world rotation and scale.
            if (worldPositionStays) position = world;
        }

        public Transform root
        {
            get { return parentTransform == null ? this : parentTransform.root; }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>Finds a child by name, or by a path of names separated by '/'.</summary>
        public Transform Find(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.children)
                    if (child.name == part) { next = child; break; }
                if (next == null) return null;
                current = next;
            }
            return current;
        }

        public Transform FindChild(string path)
        {
            return Find(path);
        }

        internal Transform FindDeep(string name)
        {
            foreach (Transform child in children)
            {
                if (child.name == name) return child;
                Transform found = child.FindDeep(name);
                if (found != null) return found;
            }
            return null;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<Transform>(children).GetEnumerator();
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
            set { if (value.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(value); }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
            set { rotation = Quaternion.FromToRotation(Vector3.up, value); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            // This stub scales by lossyScale component by component and then rotates. Unity
            // applies the full local-to-world matrix, so results differ under rotated parents with
            // non-uniform scale, where Unity's matrix carries skew.
            return position + rotation * Vector3.Scale(lossyScale, point);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (point - position);
            Vector3 s = lossyScale;
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude > 0f) rotation = Quaternion.LookRotation(dir);
        }

        public void LookAt(Transform target)
        {
            LookAt(target.position);
        }

        /// <summary>Turns the transform by Euler angles in degrees about its own axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        /// <summary>Turns the transform by the angle in degrees about the axis, in the world's or its own frame.</summary>
        public void Rotate(Vector3 axis, float angle, Space relativeTo)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            if (relativeTo == Space.World) rotation = turn * rotation;
            else localRotation = localRotation * turn;
        }
    }
}

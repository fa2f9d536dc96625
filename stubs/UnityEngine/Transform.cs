/*
 * Stand-in for Unity's Transform: position, scale and rotation as plain values, and the children
 * in the order they were added.
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 position;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Quaternion rotation = Quaternion.identity;

        public Transform parent { get => parentTransform; set => SetParent(value); }

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            Engine.roots.Remove(owner);
            parentTransform = newParent;
            if (newParent is null) Engine.roots.Add(owner);
            else newParent.children.Add(this);
        }
    }
}

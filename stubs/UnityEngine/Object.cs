/*
 * Stand-in for the Unity engine's Object: a named thing that Destroy removes at the end of the
 * frame (or after a delay in scaled time) and that compares equal to null once destroyed.
 * Instantiate makes a deep copy of a GameObject hierarchy with its scripts, named "NAME(Clone)",
 * and places it in the scene.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public override bool Equals(object other) => other is Object o ? this == o : base.Equals(other);

        public override int GetHashCode() => base.GetHashCode();

        public override string ToString() => name;

        public static void Destroy(Object obj) => Engine.Destroy(obj, 0f);

        public static void Destroy(Object obj, float t) => Engine.Destroy(obj, t);

        public static T Instantiate<T>(T original) where T : Object => Clone(original, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return Clone(original, go => { go.ownTransform.position = position; go.ownTransform.rotation = rotation; });
        }

        /// <summary>
        /// Unity calls Awake and OnEnable on the copy's scripts during Instantiate, but this stub
        /// calls nothing here; their Start comes in a later Engine.Frame.
        /// </summary>
        static T Clone<T>(T original, Action<GameObject> place) where T : Object
        {
            GameObject source = original is Component c ? c.owner : (GameObject)(Object)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Value is Component script && !(script is Transform)) Remap(script, map);
            }
            place?.Invoke(copy);
            Engine.roots.Add(copy);
            return (T)map[original];
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, false);
            go.tag = source.tag;
            go.active = source.active;
            map[source] = go;
            map[source.ownTransform] = go.transform;
            go.ownTransform.position = source.ownTransform.position;
            go.ownTransform.localScale = source.ownTransform.localScale;
            go.ownTransform.rotation = source.ownTransform.rotation;
            if (parent != null) go.ownTransform.SetParent(parent);
            foreach (var component in source.components)
            {
                if (component is Transform) continue;
                // Each component is a memberwise copy, so non-serialized fields carry over and
                // lists or arrays stay shared with the original, whereas Unity copies only
                // serialized data, into new containers.
                var copy = component.Copy(go);
                go.components.Add(copy);
                map[component] = copy;
            }
            foreach (var child in source.ownTransform.children) CopyTree(child.owner, go.transform, map);
            return go;
        }

        // References to objects inside the copied hierarchy point at their copies, as in Unity.
        static void Remap(Component script, Dictionary<Object, Object> map)
        {
            for (var type = script.GetType(); type != typeof(Component); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(script) is Object value
                        && map.TryGetValue(value, out var copy))
                    {
                        field.SetValue(script, copy);
                    }
                }
            }
        }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }
}

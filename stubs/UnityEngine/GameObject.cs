/*
 * Stand-in for Unity's GameObject: a named, tagged object with a Transform and scripts. New ones
 * go into the scene; Find sees only objects active in the hierarchy. A destroyed one compares
 * equal to null and throws when used, as in Unity.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal bool active = true;
        internal readonly List<Component> components = new List<Component>();
        internal readonly Transform ownTransform;

        public string tag = "Untagged";

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            ownTransform = new Transform { owner = this };
            components.Add(ownTransform);
            if (inScene) Engine.roots.Add(this);
        }

        internal void Check()
        {
            if (destroyed) throw new MissingReferenceException("The object of type 'GameObject' named " + name + " has been destroyed but you are still trying to access it.");
        }

        public GameObject gameObject { get { Check(); return this; } }

        public Transform transform { get { Check(); return ownTransform; } }

        public bool activeSelf { get { Check(); return active; } }

        internal bool InHierarchy => active && !destroyed && (ownTransform.parent is null || ownTransform.parent.owner.InHierarchy);

        /// <summary>
        /// SetActive only sets the flag here, whereas Unity also calls OnEnable or OnDisable on the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            Check();
            active = value;
        }

        public T GetComponent<T>() where T : class
        {
            Check();
            foreach (var component in components)
            {
                if (component is T found) return found;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            Check();
            var component = new T { owner = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Find compares whole names here, whereas Unity reads a '/' in the name as a path through
        /// the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (var go in Engine.SceneObjects(true))
            {
                if (go.name == name) return go;
            }
            return null;
        }
    }
}

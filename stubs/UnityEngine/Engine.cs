/*
 * Stand-in for the Unity player loop, driven by the host: a scene's scripts start when it is
 * loaded; each Frame starts the scripts that have not started, updates the active ones, resumes
 * the coroutines that are due, then destroys what Destroy marked and, if LoadScene was called,
 * clears the scene and has the host build the next. An exception in a callback is logged and the
 * frame goes on, as in Unity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object target, double due)> doomed = new List<(Object, double)>();
        internal static string sceneToLoad;

        /// <summary>Host: builds the named scene into the empty scene; false if there is no such scene.</summary>
        public static Func<string, bool> sceneBuilder;
        public static float frameLength = 0.1f;
        public static bool quit;
        public static string scene { get; private set; }

        /// <summary>Host: a new run, with no scene, at time 0.</summary>
        public static void Reset()
        {
            roots.Clear();
            coroutines.Clear();
            doomed.Clear();
            sceneToLoad = null;
            quit = false;
            scene = null;
            Time.now = 0;
            Time.timeScale = 1f;
            Time.frameCount = 0;
            Input.held.Clear();
            Input.released.Clear();
            Input.mousePosition = new Vector3();
        }

        public static bool LoadScene(string name)
        {
            foreach (var go in roots.ToList()) MarkDestroyed(go);
            roots.Clear();
            coroutines.Clear();
            doomed.Clear();
            if (!sceneBuilder(name)) return false;
            scene = name;
            StartScripts(Scripts());
            return true;
        }

        static List<MonoBehaviour> Scripts() => SceneObjects(true).SelectMany(go => go.components).OfType<MonoBehaviour>().ToList();

        static void StartScripts(List<MonoBehaviour> scripts)
        {
            foreach (var script in scripts.Where(s => !s.started && Live(s)))
            {
                script.started = true;
                Call(script, "Start");
            }
        }

        public static void Frame()
        {
            Time.frameCount++;
            Time.deltaTime = frameLength * Time.timeScale;
            Time.now += Time.deltaTime;
            var scripts = Scripts();
            StartScripts(scripts);
            foreach (var script in scripts.Where(s => s.started && Live(s))) Call(script, "Update");
            foreach (var coroutine in coroutines.ToList())
            {
                if (coroutine.done || coroutine.owner.destroyed || !coroutine.owner.owner.InHierarchy) coroutines.Remove(coroutine);
                else if (coroutine.frame != Time.frameCount && Time.now + 1e-6 >= coroutine.resumeAt) Guard(coroutine.owner, coroutine.Step);
            }
            coroutines.RemoveAll(c => c.done);
            foreach (var entry in doomed.Where(d => d.due <= Time.now + 1e-6).ToList())
            {
                doomed.Remove(entry);
                DestroyNow(entry.target);
            }
            Input.released.Clear();
            if (sceneToLoad != null)
            {
                string name = sceneToLoad;
                sceneToLoad = null;
                if (!LoadScene(name)) Debug.LogError("Scene '" + name + "' couldn't be loaded");
            }
        }

        static bool Live(MonoBehaviour script) => !script.destroyed && script.enabled && script.owner.InHierarchy;

        internal static void Destroy(Object target, float delay)
        {
            if (target is null || target.destroyed) return;
            doomed.Add((target, Time.now + delay));
        }

        static void DestroyNow(Object target)
        {
            if (target.destroyed) return;
            if (target is GameObject go)
            {
                go.ownTransform.parent?.children.Remove(go.ownTransform);
                roots.Remove(go);
                MarkDestroyed(go);
            }
            else if (target is Component component && !(target is Transform))
            {
                component.owner.components.Remove(component);
                component.destroyed = true;
            }
            else target.destroyed = true;
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (var component in go.components) component.destroyed = true;
            foreach (var child in go.ownTransform.children) MarkDestroyed(child.owner);
        }

        /// <summary>The scene's objects, depth first in creation order; with activeOnly, those active in the hierarchy.</summary>
        public static IEnumerable<GameObject> SceneObjects(bool activeOnly)
        {
            var stack = new Stack<GameObject>(Enumerable.Reverse(roots.ToList()));
            while (stack.Count > 0)
            {
                var go = stack.Pop();
                if (go.destroyed || (activeOnly && !go.active)) continue;
                yield return go;
                for (int i = go.ownTransform.children.Count - 1; i >= 0; i--) stack.Push(go.ownTransform.children[i].owner);
            }
        }

        /// <summary>Host: calls the named method, public or private, on every script of the object, as SendMessage.</summary>
        public static void Send(GameObject go, string method, params object[] args)
        {
            foreach (var script in go.components.OfType<MonoBehaviour>().ToList())
            {
                if (!script.destroyed) Call(script, method, args);
            }
        }

        static void Call(MonoBehaviour script, string method, params object[] args)
        {
            var info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, args.Select(a => a.GetType()).ToArray(), null);
            if (info != null) Guard(script, () => info.Invoke(script, args));
        }

        static void Guard(MonoBehaviour script, Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                var inner = e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e;
                Debug.Log(inner.GetType().Name + " in " + script.GetType().Name + " (" + script.owner.name + "): " + inner.Message);
            }
        }
    }
}

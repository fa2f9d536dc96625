/*
 * Stand-ins for Unity's static services: Time (scaled by timeScale), Input (the pointer and the
 * back key, set by the host), Debug (to standard error), Application.Quit (ends the host),
 * Handheld.Vibrate (logs) and Resources (the prefabs the host registered by name).
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
        public static float time => (float)now;
        internal static int frameCount;
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

        public static Vector3 mousePosition;

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKey(string name) => Enum.TryParse(name, true, out KeyCode key) && GetKey(key);

        public static bool GetKeyUp(KeyCode key) => released.Contains(key);

        /// <summary>Host: the key goes down (true) and stays held, or comes up (false) for one frame.</summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down) held.Add(key);
            else if (held.Remove(key)) released.Add(key);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);

        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
    }

    public static class Application
    {
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            Engine.quit = true;
        }
    }

    public static class Handheld
    {
        public static void Vibrate() => Debug.Log("Handheld.Vibrate");
    }

    public static class Resources
    {
        static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

        public static Object Load(string path) => prefabs.TryGetValue(path, out var prefab) ? prefab : null;

        /// <summary>Host: takes the object out of the scene and keeps it as a prefab under its name.</summary>
        public static GameObject Register(GameObject prefab)
        {
            prefab.transform.parent = null;
            Engine.roots.Remove(prefab);
            prefabs[prefab.name] = prefab;
            return prefab;
        }
    }
}

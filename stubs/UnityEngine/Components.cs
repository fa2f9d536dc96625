/*
 * Stand-ins for the Unity components the scripts use: SpriteRenderer with a Sprite (a named blank,
 * no art), Animator (SetBool keeps the flag), Collider2D, AudioSource (a device: Play and Stop log
 * and set isPlaying, no sound) and the main Camera (screen and world points are the same).
 */
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Sprite : Object
    {
        public Sprite(string name) { this.name = name; }
    }

    public sealed class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f);
    }

    public sealed class Animator : Behaviour
    {
        internal SortedDictionary<string, bool> flags = new SortedDictionary<string, bool>();

        public void SetBool(string name, bool value) => flags[name] = value;

        internal override Component Copy(GameObject go)
        {
            var copy = (Animator)base.Copy(go);
            copy.flags = new SortedDictionary<string, bool>(flags);
            return copy;
        }
    }

    public class Collider2D : Behaviour { }

    public sealed class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Debug.Log("AudioSource " + name + ": Play");
        }

        public void Stop()
        {
            isPlaying = false;
            Debug.Log("AudioSource " + name + ": Stop");
        }
    }

    public sealed class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();

        public Vector3 ScreenToWorldPoint(Vector3 position) => new Vector3(position.x, position.y, 0f);
    }
}

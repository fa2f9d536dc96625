/*
 * Stand-ins for Unity's Component, Behaviour and MonoBehaviour. A MonoBehaviour gets Start once
 * before its first Update and Update every frame while its object is active and it is enabled;
 * the engine finds these callbacks, and the mouse and trigger messages, by name, private ones too.
 * Coroutines run by method name or enumerator and wait in scaled time.
 */
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { Check(); return owner; } }

        public Transform transform => gameObject.transform;

        public override string name { get => owner.name; set => owner.name = value; }

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();

        internal void Check()
        {
            if (destroyed) throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
        }

        internal virtual Component Copy(GameObject go)
        {
            var copy = (Component)MemberwiseClone();
            copy.owner = go;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        internal override Component Copy(GameObject go)
        {
            var copy = (MonoBehaviour)base.Copy(go);
            copy.started = false;
            return copy;
        }

        public Coroutine StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)method.Invoke(this, null));
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int frame;
        internal bool done;

        internal void Step()
        {
            frame = Time.frameCount;
            if (!routine.MoveNext())
            {
                done = true;
                return;
            }
            resumeAt = Time.now + (routine.Current is WaitForSeconds wait ? wait.seconds : 0.0);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}

// Stand-in for the Unity engine (UnityEngine): objects, components, MonoBehaviour coroutines,
// and the engine's own part that a host needs, a game clock and a frame loop (Engine). Only
// what src/ calls is here; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        public List<Component> components = new List<Component>();
        public Transform transform;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            // A UI object's Transform is its RectTransform, so a second transform replaces the first.
            if (component is Transform added)
            {
                components.Remove(transform);
                transform = added;
            }
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.Run(this, routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            return Engine.Run(this, (IEnumerator)method.Invoke(this, null), methodName);
        }

        /// <summary>Stops only the coroutines of this behaviour that were started by this name.</summary>
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine routine in Engine.routines)
            {
                if (routine.owner == this && routine.methodName == methodName)
                {
                    routine.done = true;
                }
            }
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string methodName;
        internal double wakeTime;
        internal bool done;
    }

    public sealed class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// The engine's loop: wakes and starts the scene's behaviours when a scene loads, and runs
    /// coroutines against a game clock that only moves when Advance is called.
    /// </summary>
    public static class Engine
    {
        public static List<GameObject> objects = new List<GameObject>();
        public static double time;
        internal static List<Coroutine> routines = new List<Coroutine>();
        static HashSet<MonoBehaviour> awake = new HashSet<MonoBehaviour>();
        const double FrameTime = 0.01;

        public static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(o => o.components).OfType<MonoBehaviour>();
        }

        /// <summary>Calls Awake on the behaviours that have not woken yet, then the callback, then their Start.</summary>
        internal static void Load(Action sceneEvents)
        {
            List<MonoBehaviour> waking = Behaviours().Where(b => awake.Add(b)).ToList();
            waking.ForEach(b => Send(b, "Awake"));
            sceneEvents();
            waking.ForEach(b => Send(b, "Start"));
        }

        static void Send(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            method?.Invoke(behaviour, null);
        }

        internal static Coroutine Run(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            Coroutine coroutine = new Coroutine { owner = owner, routine = routine, methodName = methodName };
            routines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        /// <summary>Runs the coroutine to its next yield; a WaitForSeconds sets when it resumes, anything else resumes it next frame.</summary>
        static void Step(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext())
            {
                coroutine.done = true;
                return;
            }
            WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
            coroutine.wakeTime = time + Math.Max(wait == null ? 0 : wait.seconds, FrameTime);
        }

        /// <summary>Moves the game clock on, frame by frame, resuming each coroutine when its wait is over.</summary>
        public static void Advance(double seconds)
        {
            double end = time + seconds;
            while (true)
            {
                routines.RemoveAll(c => c.done);
                double next = routines.Count == 0 ? double.MaxValue : routines.Min(c => c.wakeTime);
                if (next > end)
                {
                    break;
                }
                time = next;
                foreach (Coroutine coroutine in routines.ToArray())
                {
                    if (!coroutine.done && coroutine.wakeTime <= time)
                    {
                        Step(coroutine);
                    }
                }
            }
            time = end;
        }
    }
}

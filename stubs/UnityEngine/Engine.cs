// Stand-in for the Unity engine (not the engine itself): objects, components, messages, Invoke and
// the frame loop, with only the members that the game, the start and the tests call. Engine holds
// what the start needs of its own: the scene builders, the scene's objects and one frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour behaviour, string methodName, float time)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static float time;
        internal static string loading;

        // Runs one frame and tells whether a scene was loaded at its end.
        public static bool Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            foreach (GameObject gameObject in objects.ToArray())
            {
                foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
                {
                    if (!gameObject.activeInHierarchy)
                    {
                        break;
                    }
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        behaviour.Call("Start");
                    }
                    behaviour.Call("Update");
                }
            }
            foreach (var invoke in invokes.Where(i => i.time <= time).ToArray())
            {
                invokes.Remove(invoke);
                if (objects.Contains(invoke.behaviour.gameObject))
                {
                    invoke.behaviour.Call(invoke.methodName);
                }
            }
            time += Time.deltaTime;
            if (loading == null)
            {
                return false;
            }
            objects.Clear();
            invokes.Clear();
            SceneManager.active.name = loading;
            loading = null;
            scenes[SceneManager.active.name]();
            return true;
        }
    }

    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            // Removes only a GameObject, at once and leaving its children; Unity destroys at the
            // end of the frame, takes children too and removes a component passed in, which here
            // does nothing.
            Engine.objects.Remove(obj as GameObject);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            // Only sets the flag: unlike Unity, activating an object never runs Awake or OnEnable
            // on its behaviours.
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy)
            {
                behaviour.Call("Awake");
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SendMessage(string methodName, object value = null)
        {
            // A name with no matching method does nothing here, while Unity's default SendMessage
            // logs an error when nobody receives it.
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                behaviour.Call(methodName, value);
            }
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
        }

        public static GameObject FindWithTag(string tag)
        {
            return Engine.objects.Find(o => o.tag == tag && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Transform parent;

        public void Translate(Vector3 translation)
        {
            // Adds the vector as is; Unity's Translate by default moves along the object's own
            // rotated axes.
            position = position + translation;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Engine.time + time));
        }

        internal void Call(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class Collision
    {
        public GameObject gameObject;
    }
}

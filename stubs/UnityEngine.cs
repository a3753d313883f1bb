// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class Object
    {
        internal void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }

        public static void Destroy(Object obj)
        {
            // Calls OnDestroy at once and removes nothing, unlike Unity, which destroys the object
            // at the end of the frame.
            obj.SendMessage("OnDestroy");
        }
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;

        List<Component> components = new List<Component>();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            // Runs Awake even on an inactive object, unlike Unity, which waits until the object is
            // activated.
            component.SendMessage("Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(c => c is T) as T;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
    }

    public class MonoBehaviour : Component
    {
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission;
        public bool playOnAwake;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            if (gameObject.activeSelf)
            {
                isPlaying = true;
            }
        }
    }
}

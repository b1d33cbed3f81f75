// Stand-in for the Unity engine: only the members the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Sends no Awake to the copy, unlike Unity, which calls Awake on an active clone at once.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (var component in original.components)
            {
                var clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    public class Collider : Component
    {
    }

    public class GameObject : Object
    {
        public static List<GameObject> all = new();
        public string name;
        public string tag;
        public bool activeSelf = true;
        public Transform transform = new();
        public List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // A method no component has is skipped silently, while Unity by default logs an
                // error when a message finds no receiver.
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }

        public static GameObject FindWithTag(string tag) => all.LastOrDefault(o => o.activeSelf && o.tag == tag);
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        /// <summary>
        /// Prints plain numbers; Unity prints fixed decimals.
        /// </summary>
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();

        public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;
    }
}

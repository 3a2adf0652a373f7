// Stand-in for the Unity engine: called members only, printing what the engine would show.
using System;
using System.Numerics;
using System.Reflection;

namespace UnityEngine
{
    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public Transform transform = new Transform();
        public GameObject gameObject => this;

        public GameObject(string name) => this.name = name;

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }
    }

    public class MonoBehaviour
    {
        public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) => Console.WriteLine(original.name + " at " + position);

        public void SendMessage(string methodName, object value = null)
        {
            // Unlike Unity, which logs an error when no receiver exists, this stub throws when the
            // method is missing.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[] { value });
        }
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }
}

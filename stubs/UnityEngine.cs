// Plain stand-in for the Unity engine: only the members the project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> components = new();
        public string name;
        public bool activeSelf = true;

        public GameObject(string name) => this.name = name;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Send(component, "Awake");
            if (activeSelf) Send(component, "OnEnable");
            return component;
        }

        public void SendMessage(string methodName) => components.ForEach(c => Send(c, methodName));

        /// <summary>
        /// SetActive(false) sends no OnDisable here, unlike Unity, which calls it on enabled
        /// scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            bool enable = value && !activeSelf;
            activeSelf = value;
            if (enable) SendMessage("OnEnable");
        }

        static void Send(Component component, string methodName) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
    }

    public class MonoBehaviour : Component
    {
    }

    public class Animator : Component
    {
        string state;

        public void Play(string stateName)
        {
            // The state reads back at once here, whereas Unity applies Play on the Animator's next
            // update.
            state = stateName;
            Debug.Log(gameObject.name + " plays " + stateName);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { state = state };
    }

    public struct AnimatorStateInfo
    {
        internal string state;

        public bool IsName(string name) => name == state;
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }
}

// Stand-in for the Unity engine (UnityEngine.dll), which no registry serves: only the members that the game's scripts,
// the example and the tests call. There is no frame loop, so AddComponent runs a component's Awake and then its Start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // No scene is ever loaded here, so every object already outlives scene loads.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject : Object
    {
        static readonly List<GameObject> live = new List<GameObject>();
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public string name;

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
        }

        public static GameObject Find(string name) => live.Find(g => g.name == name);

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Run(component, "Awake");
            Run(component, "Start");
            return component;
        }

        // What the engine does when Java calls UnityPlayer.UnitySendMessage: every component's method of that name runs.
        public void SendMessage(string methodName, object value)
        {
            foreach (MonoBehaviour component in components)
                Run(component, methodName, value);
        }

        static void Run(MonoBehaviour component, string methodName, params object[] args) =>
            component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                ?.Invoke(component, args);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum RuntimePlatform { LinuxEditor, Android }

    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    // Set by the example and the tests, as the device would report them.
    public static class Application
    {
        public static RuntimePlatform platform { get; set; }
        public static NetworkReachability internetReachability { get; set; }
    }

    // The JNI bridge: finds the Java side's stand-in class by its Java name, writes each call with its target, method
    // and arguments to the log, and runs the stand-in's method of that name where it has one.
    public class AndroidJavaObject : IDisposable
    {
        readonly object target;
        readonly Type type;
        readonly string name;

        internal AndroidJavaObject(object target, Type type, string name)
        {
            this.target = target;
            this.type = type;
            this.name = name;
        }

        public void Call(string methodName, params object[] args) => Invoke(target, methodName, args);

        public void CallStatic(string methodName, params object[] args) => Invoke(null, methodName, args);

        public T GetStatic<T>(string fieldName)
        {
            object value = type.GetField(fieldName).GetValue(null);
            return (T)(object)new AndroidJavaObject(value, value.GetType(), name + "." + fieldName);
        }

        void Invoke(object instance, string methodName, object[] args)
        {
            Debug.Log("Java call: " + name + "." + methodName + "("
                + string.Join(", ", args.Select(a => a is string ? "\"" + a + "\"" : a)) + ")");
            type.GetMethod(methodName)?.Invoke(instance, args);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(null, Type.GetType(className, true), className) { }
    }
}

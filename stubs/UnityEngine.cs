// A plain stand-in for the Unity engine, the host of these scripts. It is not Unity: it holds only
// the members the game's scripts call, so that they build and run outside the engine.
using System;
using System.Reflection;

namespace Unity
{
}

namespace UnityEngine.EventSystems
{
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        private Action calls;

        public void AddListener(Action call)
        {
            calls += call;
        }

        public void Invoke()
        {
            calls?.Invoke();
        }
    }
}

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        // No scenes are loaded here, so every object outlives them.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        // Attaches a new component and calls its Awake at once, as the engine does.
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public enum RuntimePlatform
    {
        WindowsEditor,
        Android
    }

    public static class Application
    {
        // Android, as this code is built for; tests may set another platform.
        public static RuntimePlatform platform = RuntimePlatform.Android;
    }

    public static class AndroidJNIHelper
    {
        public static bool debug;
    }

    // The JNI bridge: each Java class is played by the C# class of the same full name in stubs/.
    // An unknown class throws, as JNI would.
    public class AndroidJavaObject : IDisposable
    {
        private readonly Type type;

        public AndroidJavaObject(string className, params object[] args)
            : this(Type.GetType(className, true))
        {
            Activator.CreateInstance(type, args);
        }

        protected AndroidJavaObject(Type type)
        {
            this.type = type;
        }

        public void CallStatic(string methodName, params object[] args)
        {
            CallStatic<object>(methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return (T)type.GetMethod(methodName).Invoke(null, args);
        }

        public void Dispose()
        {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
            : base(Type.GetType(className, true))
        {
        }
    }
}

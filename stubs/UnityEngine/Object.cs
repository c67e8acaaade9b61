// Stand-in for Unity's engine (UnityEngine), not Unity itself: objects, game objects and
// components with only the members the game's scripts call. The frame loop is in Host.cs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int count;
        internal readonly int id = ++count;
        internal bool destroyed;

        public virtual string name { get; set; }

        // Unity's null: a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
                return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return o != null;
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return id;
        }

        public static void Destroy(Object o)
        {
            Host.Destroy(o, 0);
        }

        public static void Destroy(Object o, float seconds)
        {
            Host.Destroy(o, seconds);
        }

        /// <summary>
        /// Only a GameObject can be copied in this stub: any other original, such as a component,
        /// fails the cast with an InvalidCastException, whereas Unity's Instantiate also clones a
        /// component together with its game object.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Host.Instantiate((GameObject)original, position, rotation);
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return Host.FindObjectsOfType(type);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool prefab;

        /// <summary>
        /// A plain field here, so any string is accepted; setting Unity's tag to a name not defined
        /// in the tag manager throws a UnityException.
        /// </summary>
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Host.Register(this);
        }

        public Transform transform { get; private set; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public Camera camera
        {
            get { return GetComponent<Camera>(); }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>
        /// Here the component is only created and attached; Unity's AddComponent on an active game
        /// object also calls a MonoBehaviour's Awake before returning.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            Attach(component);
            return component;
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public Component GetComponent(string type)
        {
            return components.Find(c => c.GetType().Name == type);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            Host.SendMessage(this, methodName, options);
        }

        public static GameObject Find(string name)
        {
            return Host.Find(name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.FindWithTag(tag);
        }
    }

    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Component GetComponent(string type)
        {
            return gameObject.GetComponent(type);
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        // Unity 4's shortcut properties.
        public AudioSource audio
        {
            get { return GetComponent<AudioSource>(); }
        }

        public Light light
        {
            get { return GetComponent<Light>(); }
        }

        public Rigidbody rigidbody
        {
            get { return GetComponent<Rigidbody>(); }
        }

        public Camera camera
        {
            get { return GetComponent<Camera>(); }
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        // Instantiate: a built-in component takes over the state of the one it copies.
        internal virtual void CopyFrom(Component original)
        {
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;

        internal override void CopyFrom(Component original)
        {
            enabled = ((Behaviour)original).enabled;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message)
        {
            Host.Print(message);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }
}

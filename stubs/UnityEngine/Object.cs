// Stand-in for the Unity engine, which no registry serves: not Unity's code. It holds only the
// members that the game's scripts and the example host call: objects in a hierarchy, their
// components, and the behaviours that the frame loop (Engine) drives.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name { get => objectName; set => objectName = value; }

        /// <summary>Removes a GameObject with its children from the hierarchy.</summary>
        public static void Destroy(Object obj)
        {
            // Unity delays destruction to the end of the frame, calls OnDestroy, and destroys
            // components too. This stub detaches a GameObject at once, ignores every other object
            // and calls nothing.
            if (obj is GameObject go)
            {
                go.transform.SetParent(null);
                go.destroyed = true;
                Engine.StopInactiveCoroutines();
            }
        }

        /// <summary>Copies the object, its components and its children under the given parent.</summary>
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            // Unity adds (Clone) only to the root copy, but this stub's recursion adds it to every
            // child's name as well.
            var copy = new GameObject(original.name + "(Clone)");
            copy.SetActive(original.activeSelf);
            foreach (var component in original.components)
                if (!(component is Transform))
                    copy.components.Add(component.CloneFor(copy));
            foreach (Transform child in original.transform)
                Instantiate(child.gameObject, copy.transform);
            copy.transform.SetParent(parent);
            return copy;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
        }

        public Transform transform { get; }
        public bool activeSelf => active;
        public bool activeInHierarchy =>
            active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            active = value;
            if (!value) Engine.StopInactiveCoroutines();
        }

        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found) return found;
            return default;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Unity runs Awake and OnEnable on a MonoBehaviour added to an active object right
            // away; this stub runs nothing until the frame loop's Start.
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        internal IEnumerable<Component> Components() => components.ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component CloneFor(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);

        public static void print(object message) => Debug.Log(message);
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}

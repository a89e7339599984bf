// Stand-in for the Unity engine (not rebuilt): Object, GameObject, Component, MonoBehaviour and Transform,
// with only the members that the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        private bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// Destroys the object at once: a component leaves its GameObject, a GameObject leaves its parent.
        /// </summary>
        public static void DestroyImmediate(Object obj)
        {
            obj.destroyed = true;
            obj.Detach();
        }

        internal virtual void Detach()
        {
        }

        /// <summary>
        /// False for null and for a destroyed object, as in Unity.
        /// </summary>
        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            var component = Activator.CreateInstance<T>();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// The first component that is a T (a class or an interface), or null.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (var component in components)
            {
                if (component is T found) return found;
            }
            return default;
        }

        /// <summary>
        /// The first component whose class has the given name, or null.
        /// </summary>
        public Component GetComponent(string type)
        {
            return components.Find(component => component.GetType().Name == type);
        }

        internal void RemoveComponent(Component component)
        {
            components.Remove(component);
        }

        internal override void Detach()
        {
            transform.SetParent(null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        internal override void Detach()
        {
            gameObject?.RemoveComponent(this);
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>
    /// Keeps its children in order; a child's sibling index is its place among them.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public int childCount => children.Count;

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        public int GetSiblingIndex()
        {
            return parent == null ? 0 : parent.children.IndexOf(this);
        }

        /// <summary>
        /// Moves the transform to the index among its siblings; an index past either end puts it at that end.
        /// </summary>
        public void SetSiblingIndex(int index)
        {
            if (parent == null) return;
            var siblings = parent.children;
            siblings.Remove(this);
            siblings.Insert(Math.Clamp(index, 0, siblings.Count), this);
        }
    }
}

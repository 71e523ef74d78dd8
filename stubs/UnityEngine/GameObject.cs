// Stand-in for Unity's GameObject: a plain named object holding components and a transform, which
// the frame loop of EngineHost runs, that lets the game's code run.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab;
        internal bool persistent;
        private bool _activeSelf = true;
        private readonly Transform _transform;

        public GameObject(string name) : this(name, false)
        {
        }

        /// <summary>
        /// A prefab object lives outside the scene: no frames reach it and AddComponent runs no Awake.
        /// </summary>
        internal GameObject(string name, bool prefab)
        {
            this.name = name;
            isPrefab = prefab;
            _transform = new Transform();
            Attach(_transform);
            if (!prefab)
            {
                Scene.Register(this);
            }
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public bool activeSelf
        {
            get { return _activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = _transform.parent;
                return _activeSelf && (ReferenceEquals(parent, null) || parent.gameObject.activeInHierarchy);
            }
        }

        /// <summary>
        /// Components of an object first made active get their Awake then.
        /// </summary>
        public void SetActive(bool value)
        {
            _activeSelf = value;
            if (value && !isPrefab)
            {
                Scene.AwakeTree(this);
            }
        }

        internal void SetActiveQuietly(bool value)
        {
            _activeSelf = value;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            Attach(component);
            if (!isPrefab && activeInHierarchy)
            {
                Scene.Awake(component);
            }
            return component;
        }

        internal void Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component component in components)
            {
                if (type.IsInstanceOfType(component) && !component.destroyed)
                {
                    return component;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (Component component in components)
            {
                if (component is T match && !component.destroyed)
                {
                    found.Add(match);
                }
            }
            return found.ToArray();
        }

        /// <summary>
        /// Components of type T on this object and all its descendants, depth first.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            // This stub collects from every descendant whether it is active or not, unlike Unity,
            // whose GetComponentsInChildren skips inactive objects unless includeInactive is set.
            var found = new List<T>();
            Collect(_transform, found);
            return found.ToArray();
        }

        private static void Collect<T>(Transform transform, List<T> found)
        {
            found.AddRange(transform.gameObject.GetComponents<T>());
            foreach (Transform child in transform.children)
            {
                Collect(child, found);
            }
        }
    }
}

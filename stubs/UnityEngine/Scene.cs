// Stand-in for the Unity player's scene: the objects in play, their messages (Awake, Start, Update,
// found by name, private ones too), cloning and end-of-frame destruction. Lets the game's code run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Scene
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<Object> _toDestroy = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> _messages = new Dictionary<(Type, string), MethodInfo>();

        internal static void Register(GameObject gameObject)
        {
            objects.Add(gameObject);
        }

        /// <summary>
        /// Enabled behaviours of an active, living object.
        /// </summary>
        internal static IEnumerable<Behaviour> Runnable(GameObject gameObject)
        {
            if (gameObject.destroyed || !gameObject.activeInHierarchy)
            {
                yield break;
            }
            foreach (Component component in gameObject.components.ToArray())
            {
                if (component is Behaviour behaviour && behaviour.enabled && !behaviour.destroyed)
                {
                    yield return behaviour;
                }
            }
        }

        internal static void Awake(Component component)
        {
            if (!component.awoken)
            {
                component.awoken = true;
                // Only Awake is sent; Unity follows it at once with OnEnable for an enabled
                // behaviour, which is not sent here.
                Send(component, "Awake");
            }
        }

        internal static void AwakeTree(GameObject gameObject)
        {
            if (!gameObject.activeInHierarchy)
            {
                return;
            }
            foreach (Component component in gameObject.components.ToArray())
            {
                Awake(component);
            }
            foreach (Transform child in gameObject.transform)
            {
                AwakeTree(child.gameObject);
            }
        }

        /// <summary>
        /// Calls the component's method of that name taking no arguments, if it has one; an
        /// exception it throws is logged, as Unity does, and the frame goes on.
        /// </summary>
        internal static void Send(Component component, string message)
        {
            MethodInfo method = FindMessage(component.GetType(), message);
            if (method == null)
            {
                return;
            }
            try
            {
                // The result is dropped, so a Start declared as IEnumerator, which Unity runs as a
                // coroutine, executes none of its body.
                method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        private static MethodInfo FindMessage(Type type, string message)
        {
            MethodInfo method;
            if (_messages.TryGetValue((type, message), out method))
            {
                return method;
            }
            for (Type t = type; method == null && t.Assembly != typeof(Scene).Assembly; t = t.BaseType)
            {
                method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            _messages[(type, message)] = method;
            return method;
        }

        internal static Object Instantiate(Object original)
        {
            if (ReferenceEquals(original, null))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (ReferenceEquals(source, null))
            {
                return original.CloneAsset();
            }
            var map = new Dictionary<Object, Object>();
            var pairs = new List<(Component, Component)>();
            GameObject clone = CloneTree(source, null, map, pairs);
            clone.name = source.name + "(Clone)";
            foreach (var (from, to) in pairs)
            {
                CopyFields(from, to, map);
            }
            AwakeTree(clone);
            return map[original];
        }

        private static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var clone = new GameObject(source.name);
            clone.SetActiveQuietly(source.activeSelf);
            // Only the rotation is carried over; Unity's clone also keeps the source's position
            // and scale, which are not copied here.
            clone.transform.eulerAngles = source.transform.eulerAngles;
            clone.transform.SetParent(parent);
            map[source] = clone;
            map[source.transform] = clone.transform;
            foreach (Component component in source.components)
            {
                if (component is Transform || component.destroyed)
                {
                    continue;
                }
                var copy = (Component)Activator.CreateInstance(component.GetType(), true);
                clone.Attach(copy);
                map[component] = copy;
                pairs.Add((component, copy));
            }
            foreach (Transform child in source.transform)
            {
                CloneTree(child.gameObject, clone.transform, map, pairs);
            }
            return clone;
        }

        /// <summary>
        /// Copies what Unity would serialize: the engine's own state and the public fields (no
        /// delegates) of the game's components; references into the cloned tree point at the clones.
        /// </summary>
        private static void CopyFields(object from, object to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component) && t != typeof(object); t = t.BaseType)
            {
                bool engineType = t.Assembly == typeof(Scene).Assembly;
                foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Private fields of the game's types are skipped even when marked
                    // SerializeField, and Unity copies those.
                    if ((engineType || field.IsPublic) && !field.IsDefined(typeof(NonSerializedAttribute)) && !typeof(Delegate).IsAssignableFrom(field.FieldType))
                    {
                        field.SetValue(to, CopyValue(field.GetValue(from), map));
                    }
                }
            }
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value == null)
            {
                return null;
            }
            if (value is Object unityObject)
            {
                Object mapped;
                return map.TryGetValue(unityObject, out mapped) ? mapped : unityObject;
            }
            Type type = value.GetType();
            if (value is Array array)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), map), i);
                }
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    copy.Add(CopyValue(item, map));
                }
                return copy;
            }
            if (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && type.Assembly != typeof(object).Assembly)
            {
                object copy = Activator.CreateInstance(type, true);
                CopyFields(value, copy, map);
                return copy;
            }
            // Any other reference, a Dictionary for one, ends up shared with the original; Unity
            // does not serialize such fields, so its clone keeps what its own initializer set.
            return value;
        }

        internal static void Destroy(Object obj)
        {
            _toDestroy.Add(obj);
        }

        internal static void ApplyDestroys()
        {
            Object[] pending = _toDestroy.ToArray();
            _toDestroy.Clear();
            foreach (Object obj in pending)
            {
                if (obj is GameObject gameObject)
                {
                    gameObject.transform.SetParent(null);
                    Remove(gameObject);
                }
                else if (obj is Component component && !(obj is Transform))
                {
                    component.gameObject.components.Remove(component);
                    component.destroyed = true;
                }
                else
                {
                    // A Transform lands here and is only flagged destroyed while its object lives
                    // on; Unity refuses to destroy a Transform and logs an error.
                    obj.destroyed = true;
                }
            }
        }

        private static void Remove(GameObject gameObject)
        {
            // No OnDisable or OnDestroy message is sent to the object's behaviours, unlike Unity.
            gameObject.destroyed = true;
            objects.Remove(gameObject);
            foreach (Component component in gameObject.components)
            {
                component.destroyed = true;
            }
            foreach (Transform child in gameObject.transform.children)
            {
                Remove(child.gameObject);
            }
        }

        internal static void Clear()
        {
            foreach (GameObject gameObject in objects)
            {
                gameObject.destroyed = true;
                foreach (Component component in gameObject.components)
                {
                    component.destroyed = true;
                }
            }
            objects.Clear();
            _toDestroy.Clear();
            Resources.ClearCache();
        }
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Life cycle of the game's objects: adds components, destroys objects and restarts the game.
/// </summary>
public static class LC
{
    /// <summary>
    /// Components Add made on objects of their own; Reboot takes them down.
    /// </summary>
    private static List<Component> _made = new List<Component>();

    /// <summary>
    /// Adds T on a new GameObject named after T. A persistent one is kept over scene loads.
    /// </summary>
    public static T Add<T>(bool persistent) where T : Component
    {
        var gameObject = new GameObject(typeof(T).Name);
        T component = gameObject.AddComponent<T>();
        if (persistent)
        {
            Object.DontDestroyOnLoad(gameObject);
        }
        _made.Add(component);
        return component;
    }

    public static T Add<T>(GameObject gameObject) where T : Component
    {
        return gameObject.AddComponent<T>();
    }

    /// <summary>
    /// Destroys a GameObject or a component.
    /// </summary>
    public static void Destroy(object target)
    {
        var unityObject = target as Object;
        if (unityObject != null)
        {
            Object.Destroy(unityObject);
        }
    }

    /// <summary>
    /// Restarts the game: resets and destroys everything Add made, then adds the start component
    /// again.
    /// </summary>
    public static void Reboot()
    {
        foreach (var component in _made.ToArray())
        {
            // Already destroyed ones compare equal to null.
            if (component == null)
            {
                continue;
            }
            var resettable = component as IResettable;
            if (resettable != null)
            {
                resettable.Reset();
            }
            Object.Destroy(component.gameObject);
        }
        _made.Clear();
        Add<Boot>(false);
    }
}

using System;
using UnityEngine;

/// <summary>
/// Base of a view's element components: View hands onReady to Initialize once the prefab is in
/// place, and calls Shutdown when the view goes.
/// </summary>
public class Elements : MonoBehaviour
{
    public virtual void Initialize(Action onReady)
    {
        enabled = true;
        if (onReady != null)
        {
            onReady();
        }
    }

    public virtual void Shutdown()
    {
        enabled = false;
    }
}

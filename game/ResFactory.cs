using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads resources by name from what the game ships under Resources: "ui.X" is the view prefab
/// "UI/X", any other name the texture "Textures/name". Each payload is handed back to its callback.
/// </summary>
public class ResFactory {
    private const string UI_PREFAB_PREFIX = "ui.";
    private const string UI_FOLDER = "UI/";
    private const string TEXTURE_FOLDER = "Textures/";

    private static ResFactory _instance;
    public static ResFactory Instance {
        get {
            return _instance ?? (_instance = new ResFactory());
        }
    }

    /// <summary>
    /// With instantiate set, the handle holds a new instance of the resource rather than the
    /// resource itself.
    /// </summary>
    public void LoadResource(
        string name,
        Action<ResHandle, List<object>> onLoaded,
        List<object> loadedPayload,
        Action<ResError, List<object>> onFailed,
        List<object> failedPayload,
        bool instantiate) {
        string path = name.StartsWith(UI_PREFAB_PREFIX)
            ? UI_FOLDER + name.Substring(UI_PREFAB_PREFIX.Length)
            : TEXTURE_FOLDER + name;

        UnityEngine.Object resource = Resources.Load(path);

        if (resource == null) {
            onFailed(new ResError("No resource " + name + " at Resources/" + path), failedPayload);

            return;
        }

        if (instantiate) {
            resource = UnityEngine.Object.Instantiate(resource);
        }

        onLoaded(new ResHandle(name, resource, instantiate), loadedPayload);
    }
}

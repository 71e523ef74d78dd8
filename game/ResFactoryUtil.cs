using System;
using System.Collections.Generic;
using iGUI;
using UnityEngine;

/// <summary>
/// Shortcuts for loading textures through ResFactory into iGUI elements.
/// </summary>
public static class ResFactoryUtil
{
    /// <summary>
    /// Loads the named texture into the image and adds its handle to handles, which the caller
    /// releases when the texture is no longer shown. A texture that fails to load is logged.
    /// </summary>
    public static void LoadTextureIntoIGUIImage(string name, iGUIImage image, List<ResHandle> handles)
    {
        ResFactory.Instance.LoadResource(
            name,
            (handle, payload) => {
                handles.Add(handle);
                image.image = (Texture2D)handle.Get();
            },
            null,
            (error, payload) => Debug.LogError(error.ErrorMessage),
            null,
            false);
    }

    /// <summary>
    /// The texture name of an enum value: its type name and member, e.g. "PromoteIconEnum_Promote2".
    /// </summary>
    public static string FormatEnumAsTextureString(Enum value)
    {
        return value.GetType().Name + "_" + value;
    }
}

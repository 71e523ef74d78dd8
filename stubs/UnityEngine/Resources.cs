// Stand-in for Unity's Resources: loads what the game ships in the output's Resources folder by path
// (a .prefab as a JSON object tree, .txt/.json text, .png texture, .wav clip), that lets the game's
// code run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// Only these five extensions are looked up, in this order; Unity's Resources.Load also
        /// finds other kinds, such as .bytes text or .jpg textures.
        /// </summary>
        private static readonly string[] Extensions = { ".prefab", ".txt", ".json", ".png", ".wav" };
        private static readonly Dictionary<string, Object> _loaded = new Dictionary<string, Object>();

        /// <summary>
        /// The asset at the path (no extension), loaded once; null when there is none.
        /// </summary>
        public static Object Load(string path)
        {
            return Load<Object>(path);
        }

        public static T Load<T>(string path) where T : Object
        {
            foreach (string extension in Extensions)
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + extension);
                Object asset;
                if (!_loaded.TryGetValue(file, out asset) && File.Exists(file))
                {
                    asset = Read(file, extension);
                    _loaded[file] = asset;
                }
                if (asset is T found)
                {
                    return found;
                }
            }
            return null;
        }

        internal static void ClearCache()
        {
            _loaded.Clear();
        }

        private static Object Read(string file, string extension)
        {
            Object asset;
            switch (extension)
            {
                case ".prefab":
                    using (JsonDocument json = JsonDocument.Parse(File.ReadAllText(file)))
                    {
                        GameObject prefab = Build(json.RootElement, null);
                        Wire(prefab.transform);
                        return prefab;
                    }
                case ".png":
                    // The file's pixels are never read, so the texture stays empty; Unity loads
                    // the image into it.
                    asset = new Texture2D();
                    break;
                case ".wav":
                    asset = AudioClip.FromWav(File.ReadAllBytes(file));
                    break;
                default:
                    asset = new TextAsset(File.ReadAllText(file));
                    break;
            }
            asset.name = Path.GetFileNameWithoutExtension(file);
            return asset;
        }

        /// <summary>
        /// {"name", "components": [{"type": full type name, other keys: members to set}], "children"}.
        /// </summary>
        private static GameObject Build(JsonElement node, Transform parent)
        {
            var gameObject = new GameObject(node.GetProperty("name").GetString(), true);
            gameObject.transform.SetParent(parent);
            JsonElement list;
            if (node.TryGetProperty("components", out list))
            {
                foreach (JsonElement entry in list.EnumerateArray())
                {
                    Type type = FindType(entry.GetProperty("type").GetString());
                    Component component = gameObject.AddComponent(type);
                    foreach (JsonProperty property in entry.EnumerateObject())
                    {
                        if (property.Name != "type")
                        {
                            Set(component, property.Name, property.Value);
                        }
                    }
                }
            }
            if (node.TryGetProperty("children", out list))
            {
                foreach (JsonElement child in list.EnumerateArray())
                {
                    Build(child, gameObject.transform);
                }
            }
            return gameObject;
        }

        private static Type FindType(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(fullName);
                if (type != null)
                {
                    return type;
                }
            }
            // An unknown type throws and stops the whole load; Unity keeps the object with a
            // missing-script component and only logs a warning.
            throw new InvalidDataException("Prefab names an unknown component type: " + fullName);
        }

        private static void Set(Component component, string member, JsonElement value)
        {
            FieldInfo field = component.GetType().GetField(member);
            if (field != null)
            {
                field.SetValue(component, Convert(value, field.FieldType));
                return;
            }
            PropertyInfo property = component.GetType().GetProperty(member);
            if (property == null)
            {
                throw new InvalidDataException(component.GetType() + " has no member " + member);
            }
            property.SetValue(component, Convert(value, property.PropertyType));
        }

        private static object Convert(JsonElement value, Type type)
        {
            if (value.ValueKind == JsonValueKind.Array)
            {
                float[] n = new float[value.GetArrayLength()];
                for (int i = 0; i < n.Length; i++)
                {
                    n[i] = value[i].GetSingle();
                }
                if (type == typeof(Vector2)) return new Vector2(n[0], n[1]);
                if (type == typeof(Vector3)) return new Vector3(n[0], n[1], n[2]);
                return new Rect(n[0], n[1], n[2], n[3]);
            }
            if (type == typeof(string)) return value.GetString();
            if (type == typeof(bool)) return value.GetBoolean();
            if (type.IsEnum) return Enum.Parse(type, value.GetString());
            return System.Convert.ChangeType(value.GetDouble(), type);
        }

        /// <summary>
        /// Public GameObject or component fields left unset point at the object of the field's name
        /// in the component's own object or below it (its component of the field's type).
        /// </summary>
        private static void Wire(Transform transform)
        {
            foreach (Component component in transform.gameObject.components)
            {
                foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    bool reference = field.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(field.FieldType);
                    if (!reference || !ReferenceEquals(field.GetValue(component), null))
                    {
                        continue;
                    }
                    // Unity never fills a reference by field name; it restores only the references
                    // saved in the prefab, so a field left unset there stays null in Unity but
                    // gets the same-named object here.
                    GameObject named = FindNamed(transform, field.Name);
                    if (!ReferenceEquals(named, null))
                    {
                        field.SetValue(component, field.FieldType == typeof(GameObject) ? named : named.GetComponent(field.FieldType));
                    }
                }
            }
            foreach (Transform child in transform.children)
            {
                Wire(child);
            }
        }

        private static GameObject FindNamed(Transform transform, string name)
        {
            if (transform.gameObject.name == name)
            {
                return transform.gameObject;
            }
            foreach (Transform child in transform.children)
            {
                GameObject found = FindNamed(child, name);
                if (!ReferenceEquals(found, null))
                {
                    return found;
                }
            }
            return null;
        }
    }
}

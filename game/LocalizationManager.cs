using System;
using System.Collections.Generic;
using UnityEngine;
using iGUI;

/// <summary>
/// Texts and font of the current language, read from the strings file shipped under Resources
/// (KEY=text a line). LANGUAGE_FONT names the font the labels use.
/// </summary>
public class LocalizationManager {
    private const string STRINGS_PATH = "Localization/Strings";
    private const string FONT_KEY = "LANGUAGE_FONT";

    private static LocalizationManager _instance;
    public static LocalizationManager Instance {
        get {
            return _instance ?? (_instance = new LocalizationManager());
        }
    }

    private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();

    private Font _font;

    private LocalizationManager() {
        string text = Resources.Load<TextAsset>(STRINGS_PATH).text;

        foreach (string line in text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)) {
            int separator = line.IndexOf('=');
            _strings[line.Substring(0, separator)] = line.Substring(separator + 1);
        }

        _font = new Font(_strings[FONT_KEY]);
    }

    public string LocalizeString(string key) {
        return _strings[key];
    }

    /// <summary>
    /// Gives every element under the root the current language's font.
    /// </summary>
    public static void UpdateFontsInElement(iGUIRoot root) {
        Font font = Instance._font;

        foreach (iGUIElement element in root.GetComponentsInChildren<iGUIElement>()) {
            element.style.font = font;
        }
    }
}

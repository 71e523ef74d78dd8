// Stand-in for Unity's GUIContent, GUIStyle and HideInInspector: plain text content and a style that
// measures text with a fixed character size, that let the game's code run.
using System;

namespace UnityEngine
{
    [Serializable]
    public class GUIContent
    {
        public string text;

        public GUIContent()
        {
            text = "";
        }

        public GUIContent(string text)
        {
            this.text = text;
        }
    }

    [Serializable]
    public class GUIStyle
    {
        private const float LineHeight = 16f;
        private const float CharWidth = 8f;

        public Font font;

        /// <summary>
        /// Height of the text laid out in the width: each line (an empty one too) wraps at
        /// width / CharWidth characters and takes LineHeight pixels a row.
        /// </summary>
        public float CalcHeight(GUIContent content, float width)
        {
            int charsPerRow = Math.Max(1, (int)(width / CharWidth));
            int rows = 0;
            foreach (string line in (content.text ?? "").Split('\n'))
            {
                rows += Math.Max(1, (line.Length + charsPerRow - 1) / charsPerRow);
            }
            return rows * LineHeight;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

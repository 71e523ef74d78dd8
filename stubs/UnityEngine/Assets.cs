// Stand-in for Unity's TextAsset, Texture2D and Font: plain assets as Resources.Load gives them
// (text, a blank placeholder texture, a font's name), that let the game's code run.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly string _text;

        public TextAsset(string text)
        {
            _text = text;
        }

        public string text
        {
            get { return _text; }
        }
    }

    /// <summary>
    /// Placeholder art: nothing is drawn, so a texture is its name.
    /// </summary>
    public class Texture2D : Object
    {
    }

    public class Font : Object
    {
        public Font(string name)
        {
            this.name = name;
        }
    }
}

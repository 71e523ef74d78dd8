// Stand-in for Unity's TextAsset, Texture2D and Font: plain assets as Resources.Load gives them
// (text, a blank placeholder texture's size, a font's name), that let the game's code run.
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

    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; }
        public int height { get; }

        /// <summary>
        /// A texture of a PNG file's size, read from its header.
        /// </summary>
        internal static Texture2D FromPng(byte[] png)
        {
            return new Texture2D(BigEndian(png, 16), BigEndian(png, 20));
        }

        private static int BigEndian(byte[] bytes, int at)
        {
            return (bytes[at] << 24) | (bytes[at + 1] << 16) | (bytes[at + 2] << 8) | bytes[at + 3];
        }
    }

    public class Font : Object
    {
        public Font(string name)
        {
            this.name = name;
        }
    }
}

// Stand-in for Unity's Renderer and Material: plain state of what an object would draw with (no
// drawing is done), that lets the game's code run.
namespace UnityEngine
{
    public class Renderer : Component
    {
        internal bool _enabled = true;

        public bool enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        public Material material;
    }

    public class Material : Object
    {
        public Material(string name)
        {
            this.name = name;
        }
    }
}

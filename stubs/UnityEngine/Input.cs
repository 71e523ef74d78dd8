// Stand-in for Unity's Input, Touch, KeyCode and Screen: plain state that the host sets and the
// game reads, that lets the game's code run.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        BackQuote = 96
    }

    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        private static readonly HashSet<int> _buttonsHeld = new HashSet<int>();
        private static Vector2[] _touches = new Vector2[0];
        private static HashSet<KeyCode> _keysPressed = new HashSet<KeyCode>();
        private static HashSet<KeyCode> _keysDown = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; set; }

        public static Vector3 acceleration { get; set; }

        public static bool GetMouseButton(int button)
        {
            return _buttonsHeld.Contains(button);
        }

        public static void SetMouseButton(int button, bool held)
        {
            if (held)
            {
                _buttonsHeld.Add(button);
            }
            else
            {
                _buttonsHeld.Remove(button);
            }
        }

        public static int touchCount
        {
            get { return _touches.Length; }
        }

        public static Touch GetTouch(int index)
        {
            return new Touch { position = _touches[index] };
        }

        /// <summary>
        /// The fingers now on the screen; none ends the touch.
        /// </summary>
        public static void SetTouches(params Vector2[] positions)
        {
            _touches = positions;
        }

        /// <summary>
        /// True during the frame after the host pressed the key.
        /// </summary>
        public static bool GetKeyDown(KeyCode key)
        {
            return _keysDown.Contains(key);
        }

        public static void PressKey(KeyCode key)
        {
            _keysPressed.Add(key);
        }

        internal static void BeginFrame()
        {
            _keysDown = _keysPressed;
            _keysPressed = new HashSet<KeyCode>();
        }

        internal static void EndFrame()
        {
            _keysDown.Clear();
        }

        internal static void Clear()
        {
            _buttonsHeld.Clear();
            _touches = new Vector2[0];
            _keysPressed.Clear();
            _keysDown.Clear();
            mousePosition = Vector3.zero;
            acceleration = Vector3.zero;
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1024;
        public static int height { get; set; } = 768;
    }
}

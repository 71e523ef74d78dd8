// Stand-in for the iGUI asset's iGUIElement: a plain UI element on a GameObject whose pixel rect
// comes from its screen-fraction positionAndSize within its container, with enablement, opacity and
// input callbacks kept as state (nothing is drawn), that lets the game's code run.
using UnityEngine;

namespace iGUI
{
    public delegate void iGUIEventCallback(iGUIElement caller);

    public class iGUIElement : MonoBehaviour
    {
        /// <summary>
        /// Position and size in the container; a value up to 1 is a fraction of the container's
        /// size, a larger one is pixels.
        /// </summary>
        public Rect positionAndSize = new Rect(0f, 0f, 1f, 1f);
        public float opacity = 1f;
        public bool ignoreInput;
        public int depth;
        public GUIContent label = new GUIContent();
        public GUIStyle style = new GUIStyle();

        public iGUIEventCallback clickCallback;
        public iGUIEventCallback clickUpCallback;
        public iGUIEventCallback clickDownCallback;
        public iGUIEventCallback longPressCallback;
        public iGUIEventCallback valueChangeCallback;

        private Rect _rect;

        /// <summary>
        /// Pixels within the container (the screen for a top element), as refreshRect last set them.
        /// </summary>
        public Rect rect
        {
            get { return _rect; }
        }

        /// <summary>
        /// The nearest container above this element.
        /// </summary>
        public iGUIContainer container
        {
            get
            {
                for (Transform t = transform.parent; t != null; t = t.parent)
                {
                    iGUIContainer found = t.GetComponent<iGUIContainer>();
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// The root this element is in (a root is its own).
        /// </summary>
        public iGUIRoot root
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                {
                    iGUIRoot found = t.GetComponent<iGUIRoot>();
                    if (found != null)
                    {
                        return found;
                    }
                }
                return null;
            }
        }

        private void Awake()
        {
            refreshRect();
        }

        /// <summary>
        /// Recomputes rect from positionAndSize and the container's rect (the screen without one).
        /// </summary>
        public virtual void refreshRect()
        {
            iGUIContainer area = container;
            float areaWidth = area != null ? area.rect.width : Screen.width;
            float areaHeight = area != null ? area.rect.height : Screen.height;
            Rect p = positionAndSize;
            _rect = new Rect(Pixels(p.x, areaWidth), Pixels(p.y, areaHeight), Pixels(p.width, areaWidth), Pixels(p.height, areaHeight));
        }

        private static float Pixels(float value, float size)
        {
            return value <= 1f ? value * size : value;
        }

        public void setEnabled(bool value)
        {
            enabled = value;
        }

        public void setPosition(Vector2 position)
        {
            positionAndSize.x = position.x;
            positionAndSize.y = position.y;
            refreshRect();
        }

        /// <summary>
        /// Sets the height in pixels.
        /// </summary>
        public void setHeight(float height)
        {
            positionAndSize.height = height;
            refreshRect();
        }

        /// <summary>
        /// A tap as the host plays it: click down, click and click up, when the element and every
        /// container above it are enabled and take input.
        /// </summary>
        public void Click()
        {
            if (TakesInput())
            {
                Raise(clickDownCallback);
                Raise(clickCallback);
                Raise(clickUpCallback);
            }
        }

        public void LongPress()
        {
            if (TakesInput())
            {
                Raise(longPressCallback);
            }
        }

        protected bool TakesInput()
        {
            for (iGUIElement element = this; element != null; element = element.container)
            {
                if (!element.enabled || element.ignoreInput || !element.gameObject.activeInHierarchy)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Calls an event callback; an exception it throws is logged, as the engine does for a
        /// script's UI event handler, and the game goes on.
        /// </summary>
        protected void Raise(iGUIEventCallback callback)
        {
            if (callback != null)
            {
                try
                {
                    callback(this);
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }
}

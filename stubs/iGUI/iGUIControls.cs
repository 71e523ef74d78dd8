// Stand-in for the iGUI asset's controls (iGUIButton, iGUILabel, iGUIImage, iGuiNineSlice,
// iGUIProgressBar, iGUITextarea, iGUITextfield): plain elements keeping their image, value and
// range as state, raising valueChangeCallback when a value is set, that let the game's code run.
using UnityEngine;

namespace iGUI
{
    public class iGUIButton : iGUIElement
    {
    }

    public class iGUILabel : iGUIElement
    {
    }

    public class iGUIImage : iGUIElement
    {
        public Texture2D image;
    }

    public class iGuiNineSlice : iGUIElement
    {
    }

    public class iGUIProgressBar : iGUIElement
    {
        public float min;
        public float max = 1f;
        public float value;
    }

    public class iGUITextarea : iGUIElement
    {
        public string value = "";

        /// <summary>
        /// Sets the text; valueChangeCallback is raised when it changes.
        /// </summary>
        public void setValue(string newValue)
        {
            if (value != newValue)
            {
                value = newValue;
                Raise(valueChangeCallback);
            }
        }
    }

    public class iGUITextfield : iGUIElement
    {
        public string value = "";
        public iGUIEventCallback enterKeyCallback;

        public void setValue(string newValue)
        {
            if (value != newValue)
            {
                value = newValue;
                Raise(valueChangeCallback);
            }
        }

        /// <summary>
        /// Enter typed in the field: raises enterKeyCallback when the field takes input.
        /// </summary>
        public void PressEnter()
        {
            if (TakesInput())
            {
                Raise(enterKeyCallback);
            }
        }
    }
}

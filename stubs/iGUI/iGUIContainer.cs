// Stand-in for the iGUI asset's containers (iGUIContainer, iGUIRoot, iGUIScrollView, iGUIListBox):
// plain elements that hold the elements below them, lay them out in their own rect and scroll them,
// that let the game's code run.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace iGUI
{
    public class iGUIContainer : iGUIElement
    {
        /// <summary>
        /// The elements whose container this is.
        /// </summary>
        public iGUIElement[] items
        {
            get
            {
                var found = new List<iGUIElement>();
                Collect(transform, found);
                return found.ToArray();
            }
        }

        private static void Collect(Transform transform, List<iGUIElement> found)
        {
            foreach (Transform child in transform)
            {
                iGUIElement[] elements = child.gameObject.GetComponents<iGUIElement>();
                found.AddRange(elements);
                if (child.GetComponent<iGUIContainer>() == null)
                {
                    Collect(child, found);
                }
            }
        }

        /// <summary>
        /// Refreshes this rect, then the rects of the elements in it.
        /// </summary>
        public override void refreshRect()
        {
            base.refreshRect();
            foreach (iGUIElement item in items)
            {
                item.refreshRect();
            }
        }
    }

    public class iGUIRoot : iGUIContainer
    {
    }

    public class iGUIScrollView : iGUIContainer
    {
        /// <summary>
        /// Pixels the content is scrolled by.
        /// </summary>
        public Vector2 scrollPosition;

        /// <summary>
        /// Scrolls so the lowest element's bottom is at the bottom of the view.
        /// </summary>
        public void scrollToBottom()
        {
            float contentHeight = 0f;
            foreach (iGUIElement item in items)
            {
                contentHeight = Math.Max(contentHeight, item.rect.y + item.rect.height);
            }
            scrollPosition.y = Math.Max(0f, contentHeight - rect.height);
        }
    }

    public class iGUIListBox : iGUIScrollView
    {
    }
}

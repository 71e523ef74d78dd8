/*
 * Tests DragDropManager picking, moving and dropping iGUI elements on a 1000x800 screen. It uses
 * mouse input in the editor and touches otherwise. Element rectangles are screen fractions
 * measured from the top-left, while pointer positions are pixels from the bottom-left, so each
 * check converts between the two. Each Touch sets one touch and advances a frame, and a frame with
 * no touches ends the drag. Callbacks registered per drag element and per drop zone report the
 * begin, each move and the drop target.
 */
using System.Collections.Generic;
using iGUI;
using UnityEngine;
using Xunit;

public class DragDropTests
{
    /// <summary>
    /// Position and size are screen fractions. On 1000x800, (0.1, 0.5, 0.1, 0.1) covers 100..200 px
    /// across and 400..480 px down from the top, which is 320..400 up from the bottom.
    /// </summary>
    private static iGUIElement Element(string name, float x, float y, float w, float h)
    {
        var element = new GameObject(name).AddComponent<iGUIButton>();
        element.positionAndSize = new Rect(x, y, w, h);
        return element;
    }

    /// <summary>
    /// A fresh engine on a 1000x800 screen and its drag-and-drop manager.
    /// </summary>
    private static DragDropManager StartManager()
    {
        EngineHost.Reset();
        Screen.width = 1000;
        Screen.height = 800;
        return DragDropManager.Instance;
    }

    private static void Touch(float x, float y)
    {
        Input.SetTouches(new Vector2(x, y));
        EngineHost.Frame();
    }

    [Fact]
    public void MousePressOnTheElementPicksItAndTheDragDropsIt()
    {
        DragDropManager manager = StartManager();
        Application.isEditor = true;
        // Pixels bottom-up: the drag element covers x 100..200, y 320..400; the drop zone x 500..700, y 440..600.
        iGUIElement drag = Element("Unit", 0.1f, 0.5f, 0.1f, 0.1f);
        iGUIElement drop = Element("Slot", 0.5f, 0.25f, 0.2f, 0.2f);
        int begins = 0, objectBegins = 0;
        var moves = new List<Vector3>();
        iGUIElement dropped = null, received = null;
        manager.onDragBegin = () => begins++;
        manager.RegisterDragObj("unit", drag, () => objectBegins++, to => moves.Add(to), target => dropped = target);
        manager.RegisterDropObject("slot", drop, null, null, what => received = what);

        // The point (150, 330) from the bottom lies inside the drag element's 100..200 by
        // 320..400.
        Input.mousePosition = new Vector3(150, 330, 0);
        Input.SetMouseButton(0, true);
        EngineHost.Frame();
        // The press picks the element before the drag begins; it moves from the next frame on.
        Assert.Equal((1, 1), (begins, objectBegins));
        Assert.Equal(0.1f, drag.positionAndSize.x);

        Input.mousePosition = new Vector3(600, 500, 0);
        EngineHost.Frame();
        // The top-left corner goes 60 px left of and above the pointer: (540, 560) px.
        Assert.Equal(new Vector3(600, 500, 0), Assert.Single(moves));
        // Pointer (600, 500) less 60 px gives the corner (540, 560): 540/1000 = 0.54 across, and
        // 800 − 560 = 240 px from the top, so 240/800 = 0.3.
        Assert.Equal(0.54f, drag.positionAndSize.x, 4);
        Assert.Equal(0.3f, drag.positionAndSize.y, 4);

        Input.SetMouseButton(0, false);
        EngineHost.Frame();
        // Release over the zone calls the element's drop callback with the zone and the zone's
        // callback with the element, and neither begin count rises.
        Assert.Same(drop, dropped);
        Assert.Same(drag, received);
        Assert.Equal((1, 1), (begins, objectBegins));
    }

    [Fact]
    public void TouchDropReportsNullForMissedZonesAndTheNextPressPicksAgain()
    {
        DragDropManager manager = StartManager();
        iGUIElement drag = Element("Unit", 0.1f, 0.5f, 0.1f, 0.1f);
        iGUIElement hit = Element("Hit", 0.5f, 0.25f, 0.2f, 0.2f);
        iGUIElement missed = Element("Missed", 0f, 0f, 0.1f, 0.1f);
        var dropped = new List<iGUIElement>();
        bool missedCalled = false;
        int ends = 0;
        manager.onDragEnd = () => ends++;
        manager.RegisterDragObj("unit", drag, null, null, target => dropped.Add(target));
        manager.RegisterDropObject("hit", hit, null, null, what => { });
        manager.RegisterDropObject("missed", missed, null, null, what => missedCalled = true);
        // A zone with no element is registered as well; the drop must skip it without failing.
        manager.RegisterDropObject("none", null);

        Touch(150, 390);
        Touch(600, 500);
        Input.SetTouches();
        EngineHost.Frame();
        // Only the zone under the release is reported, and the zone in the bottom-left corner is
        // never called.
        Assert.Equal(new iGUIElement[] { hit }, dropped);
        Assert.False(missedCalled);
        // onDragEnd fires once, when the touchless frame ends the drag.
        Assert.Equal(1, ends);

        // A press just above the moved element's top edge (560 px) is beside every element: it
        // holds no target, so nothing moves.
        Touch(590, 570);
        Touch(300, 300);
        // The element is still at 0.54 because the second press started no drag.
        Assert.Equal(0.54f, drag.positionAndSize.x, 4);
    }

    [Fact]
    public void ADragKeepsItsElementOverAnotherAndAMissReportsNullOnce()
    {
        DragDropManager manager = StartManager();
        // Pixels bottom-up: first covers x 100..200, second x 500..600, both y 320..400.
        iGUIElement first = Element("First", 0.1f, 0.5f, 0.1f, 0.1f);
        iGUIElement second = Element("Second", 0.5f, 0.5f, 0.1f, 0.1f);
        var dropped = new List<iGUIElement>();
        manager.RegisterDragObj("first", first, null, null, target => dropped.Add(target));
        manager.RegisterDragObj("second", second, null, null, target => dropped.Add(target));
        manager.RegisterDropObject("left", Element("Left", 0f, 0f, 0.1f, 0.1f));
        manager.RegisterDropObject("right", Element("Right", 0.9f, 0f, 0.1f, 0.1f));

        Touch(150, 350);
        Touch(550, 350);
        Input.SetTouches();
        EngineHost.Frame();
        // first, dragged from (150,350) to (550,350), ends with its corner 60 px left of the
        // pointer: 490/1000 = 0.49. It now lies over second, which does not move.
        Assert.Equal(0.49f, first.positionAndSize.x, 4);
        Assert.Equal(0.5f, second.positionAndSize.x);
        // Neither corner zone is under the release, so the drop callback runs once, with null.
        Assert.Equal(new iGUIElement[] { null }, dropped);
    }
}

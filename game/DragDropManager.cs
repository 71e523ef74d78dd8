/*
 * Tracks one pointer-driven drag at a time over iGUI elements registered by name. Each frame,
 * Update reads the mouse in the editor or the first touch elsewhere. While idle it hit-tests the
 * draggables, then feeds CheckInput, which turns held or released input into begin, move and end
 * steps. The shared state is _isDragging and _dragObj: OnDragBegin sets the first and OnDragEnd
 * clears both. Static helpers convert iGUI's top-down fractional rects into bottom-up screen
 * pixels, so they can be compared with Input coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using iGUI;

public class DragDropManager : MonoBehaviour
{
    /// <summary>
    /// Pairs a registered element with its optional callbacks; draggables and drop zones use the
    /// same shape, and any null callback is skipped.
    /// </summary>
    public class DragDropObj
    {
        public iGUIElement obj;
        public Action onDragBegin;
        public Action<Vector3> onDragMove;
        public Action<iGUIElement> onDragEnd;
    }

    private Dictionary<string, DragDropObj> _dropObjDict = new Dictionary<string, DragDropObj>();
    private Dictionary<string, DragDropObj> _dragObjDict = new Dictionary<string, DragDropObj>();
    /// <summary>
    /// Element picked by the hit test before a drag begins; it stays fixed until OnDragEnd clears
    /// it, and is null if the press began over no draggable.
    /// </summary>
    private DragDropObj _dragObj;

    private static DragDropManager _instance;

    /// <summary>
    /// Created lazily on first access and kept across scene loads by DontDestroyOnLoad.
    /// </summary>
    public static DragDropManager Instance
    {
        get
        {
            if(_instance == null)
            {
                _instance = LC.Add<DragDropManager>(false);
                DontDestroyOnLoad(_instance);      
            }
            return _instance;
        }
    }

    /// <summary>
    /// Gates both the hit test in Update and CheckInput's choice between beginning and moving a
    /// drag.
    /// </summary>
    private bool _isDragging = false;

    /// <summary>
    /// Global hooks fired for every drag, after the element's own callback; unlike the per-element
    /// one, onDragMove gets no position.
    /// </summary>
    public Action onDragBegin;
    public Action onDragMove;
    public Action onDragEnd;

    /// <summary>
    /// Returns the element's top-left corner in bottom-up pixels: on a 1000x800 screen, x=0.1 and
    /// y=0.2 give (100, 640). The drop test uses this corner, not the element's centre.
    /// </summary>
    public static Vector3 GetElementPosition( iGUIElement ele )
    {
        float invertedPosition = 1f - ele.positionAndSize.y;
        float basePos = ele.positionAndSize.x;
        return new Vector3(Screen.width * basePos, Screen.height * invertedPosition, 0f);
    }

    /// <summary>
    /// The element's own area in bottom-up screen pixels: the rect origin is its bottom-left
    /// corner, as Rect.Contains treats y as the minimum.
    /// </summary>
    public static Rect GetElementRect( iGUIElement ele )
    {
        Rect rect = ele.positionAndSize;
        // Bottom edge as a fraction from the screen bottom: y=0.2 and height=0.25 give 0.55, so on
        // an 800-pixel screen the rect starts at 440 and spans 200.
        float invertedPosition = 1f - rect.y - rect.height;
        float x = rect.x * Screen.width;
        float y = invertedPosition * Screen.height;
        float w = rect.width * Screen.width;
        float h = rect.height * Screen.height;
        return new Rect( x, y, w, h );
    }

    /// <summary>
    /// Inverse of GetElementPosition: bottom-up pixels become a top-down fraction for the element's
    /// top-left corner.
    /// </summary>
    public static void SetElementPosition( iGUIElement ele, Vector3 pos )
    {
        float x = pos.x / Screen.width;
        float y = 1.0f - pos.y / Screen.height;
        ele.setPosition( new Vector2( x, y ) );
    }

    public static bool isDragObjectInDropContainer( iGUIElement dragObj, iGUIElement dropObj )
    {
        Vector3 pos = GetElementPosition( dragObj );
        Rect dropRect = GetElementRect( dropObj );
        return dropRect.Contains( new Vector2( pos.x, pos.y ) );
    }

    public void RegisterDragObj( string name, iGUIElement ele, Action _onDragBegin = null, Action<Vector3> _onDragMove = null, Action<iGUIElement> _onDragEnd = null )
    {
        DragDropObj dragDropObj = new DragDropObj
        {
            obj = ele,
            onDragBegin = _onDragBegin,
            onDragMove = _onDragMove,
            onDragEnd = _onDragEnd,
        };
        // Dictionary.Add throws if the name is already registered, so unregister a name before
        // registering it again.
        _dragObjDict.Add( name, dragDropObj );
    }

    public void UnregisterDragableObject( string name )
    {
        _dragObjDict.Remove( name );
    }

    public void RegisterDropObject( string name, iGUIElement ele, Action _onDragBegin = null, Action<Vector3> _onDragMove = null, Action<iGUIElement> _onDragEnd = null )
    {
        // A null element is ignored without error, and a later unregister of that name then
        // removes nothing.
        if ( ele != null )
        {            
            _dropObjDict.Add( name, new DragDropObj { 
                obj = ele,
                onDragBegin = _onDragBegin,
                onDragMove = _onDragMove,
                onDragEnd = _onDragEnd,
            } );
        }
    }

    public void UnregisterDropObject( string name )
    {
        _dropObjDict.Remove( name );
    }
    /// <summary>
    /// Held input starts a drag on its first frame and moves the element on later frames; released
    /// input ends a drag under way and otherwise does nothing.
    /// </summary>
    private void CheckInput( bool shouldCheck, Vector3 inputPos )
    {
        if ( shouldCheck )
        {
            Vector3 currentPos = inputPos;

            if ( !_isDragging )
            {
                // Begins even when no draggable was hit, so the global begin and end hooks still
                // fire for a press on empty space.
                OnDragBegin( currentPos );
            }
            else
            {
                if ( _dragObj != null )
                {
                    OnDragMove( _dragObj, currentPos );
                }
            }
        }
        else
        {
            if ( _isDragging )
            {
                OnDragEnd();
            }
        }       
    }
    /// <summary>
    /// Other fingers after the first touch are ignored, so they never move or end the drag.
    /// </summary>
    public void Update()
    {
        if ( Application.isEditor )
        {
            if ( UnityEngine.Input.GetMouseButton(0) )
            {
                Vector3 mousePos = UnityEngine.Input.mousePosition;
                // When several draggable rects overlap the pointer, the last one in dictionary
                // order wins. A drag under way keeps its element.
                foreach ( var dragableObj in _dragObjDict )
                {
                    Rect rect = GetElementRect( dragableObj.Value.obj );
                    if ( !_isDragging && rect.Contains( new Vector2( mousePos.x, mousePos.y ) ) )
                    {
                        _dragObj = dragableObj.Value;
                    }
                }
                // The hit test above picks _dragObj before the drag begins, so its onDragBegin fires.
                CheckInput( UnityEngine.Input.GetMouseButton( 0 ), UnityEngine.Input.mousePosition );
            }
            else
            {
                CheckInput( false, Vector3.zero );
            }
        }
        else
        {
            if ( UnityEngine.Input.touchCount > 0 )
            {   
                Vector3 touchPos = new Vector3( UnityEngine.Input.GetTouch( 0 ).position.x, UnityEngine.Input.GetTouch( 0 ).position.y, 0.0f );

                foreach ( var dragableObj in _dragObjDict )
                {
                    Rect rect = GetElementRect( dragableObj.Value.obj );                    
                    if ( !_isDragging && rect.Contains( new Vector2( touchPos.x, touchPos.y ) ) )
                    { 
                        _dragObj = dragableObj.Value;
                    }
                }                                

                CheckInput( ( UnityEngine.Input.touchCount > 0 ), touchPos );
            }
            else
            {
                CheckInput( false, Vector3.zero );
            }
        }
    }

    public void OnDragBegin( Vector3 pos )
    {
        _isDragging = true;

        if ( _dragObj != null && _dragObj.onDragBegin != null )
        {
            _dragObj.onDragBegin();            
        }

        if ( onDragBegin != null )
        {
            onDragBegin();
        }
    }

    public void OnDragMove( DragDropObj ele, Vector3 to )
    {
        // Places the element's top-left corner 60 pixels left of and above the pointer: a pointer
        // at (500, 300) puts it at (440, 360).
        SetElementPosition( ele.obj, to - new Vector3( 60, -60, 0 ) );

        if ( ele.onDragMove != null )
        {
            ele.onDragMove( to );
        }

        if ( onDragMove != null )
        {
            onDragMove();
        }
    }

    public void OnDragEnd()
    {
        if ( _dragObj != null )
        {
            // The drag callback gets each drop zone that contains the element, or null once when
            // none does.
            bool dropped = false;
            foreach ( var dropObj in _dropObjDict )
            {
                if ( isDragObjectInDropContainer( _dragObj.obj, dropObj.Value.obj ) )
                {
                    dropped = true;
                    if ( _dragObj.onDragEnd != null )
                    {
                        _dragObj.onDragEnd( dropObj.Value.obj );
                    }

                    if ( dropObj.Value.onDragEnd != null )
                    {
                        dropObj.Value.onDragEnd( _dragObj.obj );
                    }
                }
            }
            if ( !dropped && _dragObj.onDragEnd != null )
            {
                _dragObj.onDragEnd( null );
            }
        }

        // Reset only after the drop callbacks have run, so the next held frame runs the hit test
        // again and starts a fresh drag.
        _isDragging = false;
        _dragObj = null;

        if ( onDragEnd != null )
        {
            onDragEnd();
        }
    }
}

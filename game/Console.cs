using System;
using System.Collections.Generic;
using iGUI;
using UnityEngine;

/// <summary>
/// Console Class.
/// 
/// This modular Debug Console presents itself in-game as a simple text window that lets you enter commands.
/// 
/// Example concole command strings could be something like these:
/// - > set windSpeed 7
/// - > nextplayer
/// - > give ammo 
/// 
/// </summary>
public class Console : MonoBehaviour, ILoggable, IInitializable, IResettable
{
    #region Instance Fields
    private const int MAX_LINES = 50;
    private static Console _instance;
    private View<ConsoleElements> _view = new View<ConsoleElements>();
    private System.Action _initializedCallback;

    /// <summary>
    /// Dictionary of registered commands. Makes it easy to register new commands from the game code.
    /// </summary>
    private Dictionary<string, Delegate> _commands = new Dictionary<string, Delegate>();

    /// <summary>
    /// Accelerometer shake timeout
    /// </summary>
    private float _shakeTimeout = 1;

    /// <summary>
    /// Used to track the console state
    /// </summary>
    private bool _isConsoleShown = true;

    /// <summary>
    /// Counts lines since the text area was last replaced, not total lines logged.
    /// </summary>
    private int curLineCnt;

    /// <summary>
    /// Starts true so nothing is written until the view has loaded.
    /// </summary>
    private bool _silenced = true;
    #endregion

    #region Singleton Accessor


	public static Console Instance
    {
        get
        {
            // Created lazily on first access, so reading Instance can add the component.
            return _instance ?? (_instance = LC.Add<Console>(false));
        }
    }

	public static bool IsInitialized
	{
		get { return _instance != null; }
	}

	#endregion

	#region Others
	public bool Silenced
	{
		get { return _silenced; }
		set { _silenced = value; }
	}
	#endregion

	public void Initialize(System.Action initializedCallback = null)
	{
		this.Log ("Initialize()");
		_initializedCallback = initializedCallback;
		_view.Startup ("Prefabs/ConsoleV", ViewReady, useResources:true);
	}
	#region MonoBehaviour overrides

	public void Reset()
	{
		curLineCnt = 0;
		_silenced = true;
		// Clearing the static lets the next Instance access build a new console after this one is
		// destroyed.
		_instance = null;
		if (_view != null)
		{
			_view.Shutdown ();
		}
		_view = null;
		LC.Destroy (this);
	}

    public void Awake()
	{
		LC.Add<ConsoleTestingHarness> (gameObject);
    }
    

    public void Start()
    {
		// Flips the initial shown state to closed. This runs before the view may have loaded,
		// since Startup is asynchronous.
		Toggle ();
    }

    #endregion

    #region Initializers
    private void ViewReady()
    {
		_silenced = false;
        // ensure that the console view is on top of all other Views
        _view.Root.depth = -2000;

        // set up the event callbacks
        _view.Elements.CloseButton.clickUpCallback = CloseConsole;
        _view.Elements.GoButton.clickUpCallback = RunCommand;
        _view.Elements.InputBox.enterKeyCallback = RunCommand;
        _view.Elements.ConsoleTextArea.valueChangeCallback = ConsoleValueChange;

		if (_initializedCallback != null) {
			_initializedCallback ();
		}
    }

    #endregion


    #region Public API
    /// <summary>
    /// Registers a command string with a callback with no parameters
    /// </summary>
    public void RegisterCommand(string command, System.Action callback)
    {
        // Keys are lower-cased here and at lookup, so commands match regardless of case. A second
        // registration under the same lowered name is ignored and the first one is kept.
        command = command.ToLower();
        if (_commands.ContainsKey(command))
        {
            this.DuplicateCommandWarning(command);
            return;
        }

        _commands.Add(command, callback);
    }
    /// <summary>
    /// Registers a command string with a callback with 1 parameter
    /// </summary>
    public void RegisterCommand<T>(string command, Action<T> callback)
    {
        command = command.ToLower();
        if (_commands.ContainsKey(command))
        {
            this.DuplicateCommandWarning(command);
            return;
        }

        _commands.Add(command, callback);
    }

    /// <summary>
    /// Registers a command string with a callback with 2 parameters
    /// </summary>
    public void RegisterCommand<T1, T2>(string command, Action<T1, T2> callback)
    {
        command = command.ToLower();
        if (_commands.ContainsKey(command))
        {
            this.DuplicateCommandWarning(command);
            return;
        }

        _commands.Add(command, callback);
    }

    /// <summary>
    /// Registers a command string with a callback with 3 parameters
    /// </summary>
    public void RegisterCommand<T1, T2, T3>(string command, Action<T1, T2, T3> callback)
    {
        command = command.ToLower();
        if (_commands.ContainsKey(command))
        {
            this.DuplicateCommandWarning(command);
            return;
        }

        _commands.Add(command, callback);
    }

    /// <summary>
    /// Lists all commands to console
    /// </summary>
    public void Help()
    {
        foreach (var command in _commands)
        {
            this.Log(command.Key);
        }
    }

    public void clearLog()
    {
        _view.Elements.ConsoleTextArea.setValue(string.Empty);
    }

    #endregion

    #region Private Methods
    private void DuplicateCommandWarning(string command)
    {
        this.LogWarning("RegisterCommand() The command '" + command + "' is already registered, skipping.");
    }

    private void RunCommand(iGUIElement caller)
    {
        this.ConsoleTextCommitTriggered();
    }

    private void CloseConsole(iGUIElement caller = null)
    {
        if (_view.Elements.ConsoleContainer != null)
        {
            var container = _view.Elements.ConsoleContainer.gameObject.GetComponent<iGUIContainer>();
            // Moves the container twice its height above the top so it sits fully off-screen, then
            // refreshes its rect so the new position takes effect.
            container.positionAndSize.y = -container.positionAndSize.height * 2;
            container.refreshRect();
        }
        _isConsoleShown = false;

        _view.Root.enabled = false;
    }

    private void OpenConsole()
    {
        if (_view.Elements.ConsoleContainer != null)
        {
            var container = _view.Elements.ConsoleContainer.gameObject.GetComponent<iGUIContainer>();
            container.positionAndSize.y = 0;
            try
            {
                container.refreshRect();
            }
            catch (Exception e)
            {
                // The error is logged and the console is still marked shown, so a failed layout
                // does not stop opening.
                this.LogError("Exception in container.refreshRect()! This would normally crash the game. Full exception: " + e.ToString());
            }
        }

        _isConsoleShown = true;

        _view.Root.enabled = true;
    }

    /// <summary>
    /// Ensure that the output box grows with new content
    /// </summary>
    private void ConsoleValueChange(iGUIElement caller = null)
    {
        var textArea = (iGUITextarea)caller;
        var listBox = _view.Elements.OutputLines;
        var height = textArea.style.CalcHeight(new GUIContent(textArea.value), caller.rect.width);

        // The text area is never shorter than the list box, so short logs still fill the visible
        // area.
        if (height < listBox.rect.height)
        {
            height = listBox.rect.height;
        }

        // Resizing only when the height changed avoids a rect refresh on every value change.
        if (caller.rect.height != height)
        {
            caller.setHeight(height);
            listBox.refreshRect();
        }
    }
    #endregion


    #region Event Handlers

    public void Toggle()
    {
        if (!_isConsoleShown)
        {
            OpenConsole();
        }
        else
        {
            CloseConsole();
        }
    }

    private void ConsoleTextCommitTriggered()
    {
        string userInput = _view.Elements.InputBox.value;
        _view.Elements.InputBox.setValue(string.Empty);

        this.AddLine("> " + userInput);

        // Splitting on single spaces keeps empty entries, so a doubled space yields an empty
        // argument. Empty input still gives one element, so properties.Length - 1 is never
        // negative.
        string[] properties = userInput.Split(' ');
        string[] args = new string[properties.Length-1];

        Array.Copy(properties, 1, args, 0, properties.Length-1);

        Delegate commandMethod;
        _commands.TryGetValue(properties[0].ToLower(), out commandMethod);

        if (commandMethod == null)
        {
            this.AddLine("Bad command or file name");
            return;
        }

        // Each word is converted to the type of the parameter it fills, so typed commands run. A
        // different word count throws here instead of printing "Bad command or file name".
        var parameters = commandMethod.GetType().GetMethod("Invoke").GetParameters();
        object[] typedArgs = new object[args.Length];
        for (int i = 0; i < args.Length && i < parameters.Length; i++)
        {
            typedArgs[i] = Convert.ChangeType(args[i], parameters[i].ParameterType, System.Globalization.CultureInfo.InvariantCulture);
        }
        commandMethod.DynamicInvoke(typedArgs);
    }

	public void UnityLogResponse(string logString, string stackTrace, LogType logType)
	{
		// Remote forwarding happens before the silence check, so outside the editor every message
		// is sent even while the console shows nothing.
		if (!Application.isEditor) 
		{
			RemoteLogger.Instance.LogServer (logString, stackTrace, logType);
		}

		// Stays true until ViewReady runs and again after Reset, so messages logged before the
		// view exists are dropped rather than touching null view elements.
		if (_silenced) {
			return;
		}

		string logTypeName = logType.ToString ();

		switch (logType) 
		{
		case LogType.Error:
		case LogType.Assert:
		case LogType.Exception:
			// Severity name is taken from the LogType enum, and the stack trace is appended
			// outside the colored span.
			AddLine("<color=red>"+logTypeName+": " + logString+ "</color> \nStackTrace:\n"+ stackTrace);
			break;
		case LogType.Log:
			AddLine(logString);
			break;
		case LogType.Warning:
			AddLine ("<color=orange>" + logTypeName +": " + logString + "</color>");
			break;
		}
	}

	private void AddLine(string lineText)
    {
        if (_silenced || _view.Elements.OutputLines == null)
        {
            return;
        }

        lineText = lineText + "\n";
        ++curLineCnt;
        // At MAX_LINES the whole text is replaced by the new line rather than trimmed, so the
        // visible history drops to one line every 50 lines.
        if (curLineCnt >= MAX_LINES)
        {
           _view.Elements.ConsoleTextArea.setValue(lineText);
            curLineCnt = 0;
        }
        else
        {
            _view.Elements.ConsoleTextArea.setValue(_view.Elements.ConsoleTextArea.value + lineText);

        }
        _view.Elements.OutputLines.scrollToBottom();
    }
    #endregion

    #region Update
    /// <summary>
    /// Update is only called on Objects that are active in the scene
    /// </summary>
    public void Update()
	{
        // update the irregular triggering timer (to prevent console from opening multiple times when shaking)
        if (_shakeTimeout > 0)
		{
            // Key toggling below is also blocked while it is positive.
            _shakeTimeout -= Time.deltaTime;
            return;
        }
            

        //Console toggles automatically when device is shaken. 
        if (Input.acceleration.y > 0.4f)
		{
            // Shaking restarts the one-second timeout so a single shake toggles only once.
            this.Toggle();

            // trigger the timer, to pause functionality
            _shakeTimeout = 1;
        }

		// only toggle console if desired
		if (Input.GetKeyDown(KeyCode.BackQuote))
		{
			this.Toggle();
		}
    }
    #endregion
}

/*
 * Loads a UI prefab, either synchronously from Unity Resources or through ResFactory under a
 * "ui."-prefixed name. It then checks that the instance carries an iGUIRoot and a TElements
 * component, updates fonts, and initializes the elements with the onReady callback. Any failed
 * check logs an error and stops, so onReady is not handed on. Shutdown undoes the load in the mode
 * chosen by Startup and clears the references. FadeIn and FadeOut drive the root's opacity,
 * enablement and input through one FadeOp at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using iGUI;

public class View<TElements> : ILoggable where TElements : Elements {
    /// <summary>
    /// The prefix is added only on the ResFactory path. For example, "Shop" loads "ui.Shop" from
    /// ResFactory but "Shop" from Resources.
    /// </summary>
    private const string UI_PREFAB_PREFIX = "ui.";

    private iGUIRoot _root = null;
    public iGUIRoot Root {
        get {
            return _root;
        }
    }

    /// <summary>
    /// This is set only on the ResFactory path, where Shutdown releases it instead of destroying
    /// the instance.
    /// </summary>
    private ResHandle _resourceHandle = null;

    private GameObject _viewGO = null;

    private TElements _elements = null;
    public TElements Elements {
        get {
            return _elements;
        }
    }

    private Action _onReady = null;

    /// <summary>
    /// This flag picks both the load path in Startup and the cleanup in Shutdown, so the two stay
    /// matched.
    /// </summary>
    private bool _useResources = false;

    public void Startup(
        string viewPrefabName,
        Action onReady = null,
        bool useResources = false) {
        _onReady = onReady;

        _useResources = useResources;

        // Resources.Load is synchronous, so OnInstantiate runs before Startup returns. A missing
        // prefab reaches OnInstantiate as null and is reported there.
        if (_useResources) {
            UnityEngine.Object prefab = UnityEngine.Resources.Load(viewPrefabName);
            OnInstantiate(
                prefab == null ? null : (GameObject)UnityEngine.Object.Instantiate(
                    prefab),
                viewPrefabName);
        } else {
            // This path finishes in the OnInstantiate or LoadFailure callback, so Root and
            // Elements can still be null right after Startup returns.
            ResFactory.Instance.LoadResource(
                UI_PREFAB_PREFIX + viewPrefabName,
                OnInstantiate,
                null,
                LoadFailure,
                null,
                true);
        }
    }

    /// <summary>
    /// The handle is kept so Shutdown can release it, then loading continues with the handle's
    /// object and name.
    /// </summary>
    private void OnInstantiate(ResHandle resourceHandle, List<object> extraPayload) {
        _resourceHandle = resourceHandle;

        OnInstantiate((GameObject)resourceHandle.Get(), resourceHandle.Name);
    }

    private void OnInstantiate(GameObject gameObject, string name) {
        if (gameObject == null) {
            this.LogError("Attempted to create view prefab that doesn't exist: " + name);
            
            return;
        }

        _root = gameObject.GetComponent<iGUIRoot>();

        if (_root == null) {
            this.LogError("View prefab instance did not have iGUIRoot component attached to the _root: " + gameObject.name);
            
            return;
        }

        // GetComponent searches only the same GameObject, so the elements component must sit
        // beside the root, not on a child.
        _elements = gameObject.GetComponent<TElements>();

        if (_elements == null) {
            this.LogError("The _root does not contain the specified _elements type: " + typeof(TElements));

            return;
        }

        LocalizationManager.UpdateFontsInElement(_root);

        // _viewGO is assigned only after every check passes, so after a failed Resources load
        // Shutdown passes null to LC.Destroy.
        _viewGO = gameObject;

        Elements.Initialize(_onReady);
    }

    private void LoadFailure(ResError resError, List<object> extraPayload) {
        this.LogError("Unable to get resource from ResourceCache." + resError.ErrorMessage);
    }
    /// <summary>
    /// Shutdown releases the handle or destroys the instance first, then shuts down the elements
    /// and clears all references. After that, Enabled and the fade setters treat the view as not
    /// yet initialized.
    /// </summary>
    public void Shutdown() {
        if (_useResources) {
            LC.Destroy(_viewGO);
        } else {
            if (_resourceHandle != null) {
                _resourceHandle.Release();
                _resourceHandle = null;
            }
        }

        if (_elements != null) {
            _elements.Shutdown();
        }

        _elements = null;
        _root = null;
        _viewGO = null;
    }

    public bool Enabled {
        get {
            // Before the load finishes, Enabled reads as false and logs a warning rather than
            // throwing.
            if (_root == null) {
                this.LogWarning("Attempted to get enablement on a View which hasn't finished initializing.");
                
                return false;
            }

            return _root.enabled;
        }
        set {
            if (_root == null) {
                this.LogWarning("Attempted to set enablement on a View which hasn't finished initializing.");

                return;
            }

            _root.setEnabled(value);
        }
    }

    private FadeOp fadeOp;

    private void SetOpacity(float opacity) {
        if (_root != null) {
            _root.opacity = opacity;
        } else {
            this.LogWarning("Root is null so opacity couldn't be set");
        }
    }

    private void SetEnabled(bool enabled) {
        Enabled = enabled;
    }

    private void SetIgnoreClicks(bool ignoreClicks) {
        if (_root != null) {
            _root.ignoreInput = ignoreClicks;
        } else {
            this.LogWarning("Root is null so ignoreInput couldn't be set");
        }
    }

    public void FadeIn(float duration, Action onFinished = null) {
        // An unfinished fade is completed at once before a new FadeOp replaces it.
        if (fadeOp != null && !fadeOp.Finished) {
            fadeOp.FinishImmediately();
        }

        fadeOp = new FadeOp();

        // A null callback becomes an empty action, so OnFinish is never left null.
        fadeOp.OnFinish = onFinished ?? (() => {});

        // The start value is fixed at 0, not taken from the current opacity.
        fadeOp.Start(0f, 1f, duration, SetOpacity, SetEnabled, SetIgnoreClicks);
    }

    public void FadeOut(float duration, Action onFinished = null) {
        if (fadeOp != null && !fadeOp.Finished) {
            fadeOp.FinishImmediately();
        }

        fadeOp = new FadeOp();

        fadeOp.OnFinish = onFinished ?? (() => { });

        fadeOp.Start(1f, 0f, duration, SetOpacity, SetEnabled, SetIgnoreClicks);
    }

    public bool IsFading() {
        return ((fadeOp != null) && (!fadeOp.Finished));
    }

    public bool IsFullyFadedOut() {
        // Both queries return false while a fade is running. Mathf.Approximately allows for float
        // error at the end values.
        return !IsFading() && Mathf.Approximately(_root.opacity, 0f);
    }

    public bool IsFullyFadedIn() {
        return !IsFading() && Mathf.Approximately(_root.opacity, 1f);
    }
}

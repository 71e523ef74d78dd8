using UnityEngine;

/// <summary>
/// A resource loaded by ResFactory. Release undoes the load: an instantiated resource is destroyed,
/// and Get returns null afterwards.
/// </summary>
public class ResHandle {
    private readonly string _name;
    public string Name {
        get {
            return _name;
        }
    }

    private Object _resource;

    private readonly bool _instantiated;

    public ResHandle(string name, Object resource, bool instantiated) {
        _name = name;
        _resource = resource;
        _instantiated = instantiated;
    }

    public Object Get() {
        return _resource;
    }

    public void Release() {
        if (_instantiated && _resource != null) {
            Object.Destroy(_resource);
        }

        _resource = null;
    }
}

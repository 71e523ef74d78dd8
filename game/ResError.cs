/// <summary>
/// Why ResFactory could not load a resource.
/// </summary>
public class ResError {
    private readonly string _errorMessage;
    public string ErrorMessage {
        get {
            return _errorMessage;
        }
    }

    public ResError(string errorMessage) {
        _errorMessage = errorMessage;
    }
}

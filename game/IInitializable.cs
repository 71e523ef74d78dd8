/// <summary>
/// A class that sets itself up and calls back when it is ready.
/// </summary>
public interface IInitializable
{
    void Initialize(System.Action initializedCallback);
}

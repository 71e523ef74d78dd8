/// <summary>
/// A class that can drop its state and go away, so the next use builds it anew.
/// </summary>
public interface IResettable
{
    void Reset();
}

/// <summary>
/// Marks a class that writes to the log through the Log/LogWarning/LogError extensions.
/// </summary>
public interface ILoggable
{
}

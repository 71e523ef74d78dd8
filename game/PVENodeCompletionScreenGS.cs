/// <summary>
/// The screen shown when a PVE node has been completed or mastered.
/// </summary>
public class PVENodeCompletionScreenGS : GameState
{
}

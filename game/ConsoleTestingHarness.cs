using UnityEngine;

/// <summary>
/// Registers the console's own commands. Console.Awake adds it before Console.Instance is set, so
/// it finds the console on its own GameObject.
/// </summary>
public class ConsoleTestingHarness : MonoBehaviour
{
    public void Awake()
    {
        var console = GetComponent<Console>();
        console.RegisterCommand("help", console.Help);
        console.RegisterCommand("clear", console.clearLog);
    }
}

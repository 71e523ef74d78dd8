using UnityEngine;

/// <summary>
/// The world scene: the current scene's objects and the world elements shown over it, each
/// turned off while a battle plays.
/// </summary>
public class WorldSceneSystem : MonoBehaviour
{
    private static WorldSceneSystem _instance;

    public static WorldSceneSystem Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = LC.Add<WorldSceneSystem>(true);
            }
            return _instance;
        }
    }

    public GameObject WorldElements;

    public GameObject CurrentScene;

    public void SetWorldElementsActive(bool active)
    {
        WorldElements.SetActive(active);
    }

    public void SetCurrentSceneActive(bool active)
    {
        CurrentScene.SetActive(active);
    }
}

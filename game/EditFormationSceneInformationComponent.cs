/*
 * Holds two camera name strings as public serialized fields.
 */
using UnityEngine;

public class EditFormationSceneInformationComponent : MonoBehaviour
{
    public string defaultCameraName;
    public string centeredCameraName;
}

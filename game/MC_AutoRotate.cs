/*
 * Spins the object about its local axes at rotation degrees per second, independent of frame rate.
 */
using UnityEngine;

public class MC_AutoRotate : MonoBehaviour
{
    public Vector3 rotation;

    void Update()
    {
        this.transform.Rotate(this.rotation * Time.deltaTime, Space.Self);
    }
}

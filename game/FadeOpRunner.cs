using System;
using UnityEngine;

/// <summary>
/// Hidden component that ticks a FadeOp once a frame with the frame's delta time.
/// </summary>
public class FadeOpRunner : MonoBehaviour {
    public Action<float> OnFrame;

    private void Update() {
        OnFrame(Time.deltaTime);
    }
}

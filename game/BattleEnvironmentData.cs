/*
 * Holds the ambient audio clip set in the inspector for a battle environment.
 */
using UnityEngine;

public class BattleEnvironmentData : MonoBehaviour
{
    public AudioClip AmbientAudioClip;

    void Start()
    {
    }

    void Update()
    {
    }
}

/*
 * Plays sound clips through one shared instance that reuses the audio sources already added to its
 * game object, adding another source only when every existing one is still playing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the game's sounds, each on an audio source of its pool that is not playing.
/// </summary>
public class AudioPoolSystem : MonoBehaviour
{
    private const string QUEST_COMPLETED_CLIP = "Audio/QuestCompleted";

    private static AudioPoolSystem _instance;
    private readonly List<AudioSource> _sources = new List<AudioSource>();

    public static AudioPoolSystem Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = LC.Add<AudioPoolSystem>(true);
            }
            return _instance;
        }
    }

    public void PlayQuestCompletedSound()
    {
        Play(Resources.Load<AudioClip>(QUEST_COMPLETED_CLIP));
    }

    private void Play(AudioClip clip)
    {
        // The first idle source in list order wins. On the first call the list is empty, so a
        // source is added here and kept for later calls.
        AudioSource source = _sources.Find(pooled => !pooled.isPlaying);
        if (source == null)
        {
            source = gameObject.AddComponent<AudioSource>();
            _sources.Add(source);
        }
        source.clip = clip;
        source.Play();
    }
}

// Stand-in for Unity's AudioClip and AudioSource: a clip's length read from its WAV file, and a
// source that counts as playing for that long in frame time (no sound is made), that let the game's
// code run.
using System;
using System.Text;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; private set; }

        /// <summary>
        /// A clip as long as the WAV data: data bytes over bytes a second.
        /// </summary>
        internal static AudioClip FromWav(byte[] wav)
        {
            int byteRate = 0;
            int dataSize = 0;
            int at = 12;
            while (at + 8 <= wav.Length)
            {
                string id = Encoding.ASCII.GetString(wav, at, 4);
                int size = BitConverter.ToInt32(wav, at + 4);
                if (id == "fmt ")
                {
                    byteRate = BitConverter.ToInt32(wav, at + 16);
                }
                else if (id == "data")
                {
                    dataSize = size;
                }
                at += 8 + size + (size & 1);
            }
            return new AudioClip { length = byteRate > 0 ? (float)dataSize / byteRate : 0f };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        private float _playingUntil = -1f;

        /// <summary>
        /// Plays the clip from its start.
        /// </summary>
        public void Play()
        {
            _playingUntil = Time.time + clip.length;
        }

        public bool isPlaying
        {
            get { return Time.time < _playingUntil; }
        }
    }
}

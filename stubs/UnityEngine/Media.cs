// Stand-in for the Unity engine (not rebuilt): AudioClip, AudioSource and VideoPlayer. Decoding and output
// belong to the engine; these keep the player's state and nothing more.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        public int samples { get; private set; }

        public int channels { get; private set; }

        public int frequency { get; private set; }

        /// <summary>
        /// The length in seconds.
        /// </summary>
        public float length => (float)samples / frequency;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public bool loop { get; set; }

        public bool playOnAwake { get; set; } = true;

        public float time { get; set; }

        public bool isPlaying { get; private set; }

        /// <summary>
        /// Plays the clip; with no clip nothing plays.
        /// </summary>
        public void Play()
        {
            isPlaying = clip != null;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void Stop()
        {
            isPlaying = false;
            time = 0f;
        }
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public string url { get; set; }

        public bool isLooping { get; set; }

        public bool playOnAwake { get; set; } = true;

        /// <summary>
        /// The time in seconds.
        /// </summary>
        public double time { get; set; }

        public bool isPlaying { get; private set; }

        public bool isPaused { get; private set; }

        public void Play()
        {
            isPlaying = true;
            isPaused = false;
        }

        public void Pause()
        {
            isPlaying = false;
            isPaused = true;
        }

        public void Stop()
        {
            isPlaying = false;
            isPaused = false;
            time = 0;
        }
    }
}

using System;
using Common._3dpControl;
using UnityEngine;

namespace AudioPlayerControl
{
    /// <summary>
    /// 音频播放器: plays an audio asset through its AudioSource.
    /// </summary>
    public class AudioPlayerControl : ControlBase
    {
        private readonly AudioSource audioSource = new AudioSource();
        private NAssetsDatabase.AssetAudio audio;

        /// <summary>
        /// The audio asset; a new one stops the player and takes its clip.
        /// </summary>
        public NAssetsDatabase.AssetAudio Audio
        {
            get => audio;
            set
            {
                audio = value;
                audioSource.Stop();
                audioSource.clip = value.Clip;
            }
        }

        public OwnBuilt.UI.AudioPlayerStyleMode AudioPlayerStyleMode { get; set; }

        /// <summary>
        /// 音量, 0..100.
        /// </summary>
        public int Volume
        {
            get => (int)Math.Round(audioSource.volume * 100f);
            set => audioSource.volume = Math.Clamp(value, 0, 100) / 100f;
        }

        public bool IsLoop
        {
            get => audioSource.loop;
            set => audioSource.loop = value;
        }

        public bool IsAutoPlay
        {
            get => audioSource.playOnAwake;
            set => audioSource.playOnAwake = value;
        }

        public bool IsPlaying => audioSource.isPlaying;

        /// <summary>
        /// The clip's length in seconds, 0 without a clip.
        /// </summary>
        public float Length => audioSource.clip != null ? audioSource.clip.length : 0f;

        /// <summary>
        /// The time played, in seconds within Length.
        /// </summary>
        public float Progress
        {
            get => audioSource.time;
            set => audioSource.time = Math.Clamp(value, 0f, Length);
        }

        public void Play()
        {
            audioSource.Play();
        }

        public void Pause()
        {
            audioSource.Pause();
        }

        public void Stop()
        {
            audioSource.Stop();
        }
    }
}

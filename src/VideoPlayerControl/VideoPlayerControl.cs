/*
 * Wraps one VideoPlayer that is created with the control. Path, IsLoop and IsAutoPlay read and
 * write its url, isLooping and playOnAwake, and Play, Pause, Stop and Seek pass straight to it.
 * IsFullScreen is a flag kept on the control alone, so entering or leaving full screen does not
 * touch the player.
 */
using Common._3dpControl;
using UnityEngine.Video;

namespace VideoPlayerControl
{
    /// <summary>
    /// 视频控件: plays a video file through its VideoPlayer.
    /// </summary>
    public class VideoPlayerControl : ControlBase
    {
        public VideoPlayer VideoPlayer { get; } = new VideoPlayer();

        public string Path
        {
            get => VideoPlayer.url;
            set => VideoPlayer.url = value;
        }

        public bool IsLoop
        {
            get => VideoPlayer.isLooping;
            set => VideoPlayer.isLooping = value;
        }

        public bool IsAutoPlay
        {
            get => VideoPlayer.playOnAwake;
            set => VideoPlayer.playOnAwake = value;
        }

        public bool IsFullScreen { get; private set; }

        public void Play()
        {
            VideoPlayer.Play();
        }

        public void Pause()
        {
            VideoPlayer.Pause();
        }

        public void Stop()
        {
            VideoPlayer.Stop();
        }

        /// <summary>
        /// Moves the video to the time in seconds.
        /// </summary>
        public void Seek(float value)
        {
            // The float widens to the player's double time, so 2.5f gives 2.5 seconds.
            VideoPlayer.time = value;
        }

        public void EnterFullScreen()
        {
            IsFullScreen = true;
        }

        public void ExitFullScreen()
        {
            IsFullScreen = false;
        }
    }
}

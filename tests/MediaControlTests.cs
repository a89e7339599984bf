/*
 * Drives the video, audio, spinner and image calls of the demo scene from Lua, then reads the
 * results back through getters or the controls' own properties. One test points the audio assets
 * folder at files it generates, to check how a clip's length is read from a wav header and how a
 * file that is not wav is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using NAssetsDatabase;
using Xunit;

namespace AgentSystemExtension.Tests
{
    public class MediaControlTests
    {
        [Fact]
        public void Video_calls_drive_the_player()
        {
            // Stop both halts playback and rewinds the player's time to 0; pause alone leaves
            // isPaused true.
            Script.Run(@"
local v = 'VideoPlayerControl' local video = gui:FindControl(v)
gui:SetVideoPath(v, 'movies/intro.mp4') gui:SetVideoIsLoop(v, true) gui:SetVideoAutoPaly(v, false)
eq(video.Path, 'movies/intro.mp4') eq(video.IsLoop, true) eq(video.IsAutoPlay, false)
gui:PlayVideo(v) eq(video.VideoPlayer.isPlaying, true)
gui:PauseVideo(v) eq(video.VideoPlayer.isPaused, true)
gui:SeekVideoProgress(v, 12.5) eq(video.VideoPlayer.time, 12.5)
gui:VideoEnterFullScreen(v) eq(video.IsFullScreen, true) gui:VideoExitFullScreen(v) eq(video.IsFullScreen, false)
gui:StopVideo(v) eq(video.VideoPlayer.isPlaying, false) eq(video.VideoPlayer.time, 0)");
        }

        [Fact]
        public void A_video_call_raises_on_an_empty_guid_and_a_node_without_a_control()
        {
            // An empty guid raises ArgumentNullException. 'Panel' resolves to a node that has no
            // video control, so the call raises NullReferenceException.
            Assert.IsType<ArgumentNullException>(Script.Fails("gui:PlayVideo('')"));
            Assert.IsType<NullReferenceException>(Script.Fails("gui:PlayVideo('Panel')"));
        }

        [Fact]
        public void Audio_player_calls_play_the_demo_clip()
        {
            // The demo clip is 0.5 seconds long, so a progress of 9 is cut to 0.5 and a volume of
            // 150 is cut to 100. An empty asset guid leaves the clip at 'demo' instead of clearing
            // it.
            Script.Run(@"
local a = 'AudioPlayerControl'
gui:AudioPlayerSetAudio(a, 'demo') eq(gui:AudioPlayerGetLength(a), 0.5)
gui:AudioPlayerPlay(a) eq(gui:AudioPlayerGetIsPlaying(a), true)
gui:AudioPlayerPause(a) eq(gui:AudioPlayerGetIsPlaying(a), false)
gui:AudioPlayerPlay(a) gui:AudioPlayerStop(a) eq(gui:AudioPlayerGetIsPlaying(a), false)
gui:AudioPlayerSetVolume(a, 40) gui:AudioPlayerSetProgress(a, 0.25) gui:AudioPlayerSetIsLoop(a, true) gui:AudioPlayerSetIsAutoPlay(a, false) gui:AudioPlayerSetStyleMode(a, 1)
eq(gui:AudioPlayerGetVolume(a), 40) eq(gui:AudioPlayerGetProgress(a), 0.25) eq(gui:AudioPlayerGetIsLoop(a), true) eq(gui:AudioPlayerGetIsAutoPlay(a), false) eq(gui:AudioPlayerGetStyleMode(a), 1)
gui:AudioPlayerSetProgress(a, 9) eq(gui:AudioPlayerGetProgress(a), 0.5)
gui:AudioPlayerSetVolume(a, 150) eq(gui:AudioPlayerGetVolume(a), 100)
gui:AudioPlayerSetAudio(a, '') eq(gui:FindControl(a).Audio.Guid, 'demo')");
        }

        [Fact]
        public void A_clip_takes_its_length_from_the_wav_header_and_a_non_wav_file_is_refused()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            // The 32000 data bytes give the two seconds expected below at the rate the comment
            // states: 4000 samples × 2 channels × 2 bytes = 16000 bytes per second.
            var fmt = new byte[] { 1, 0, 2, 0, 0xA0, 0x0F, 0, 0, 0x80, 0x3E, 0, 0, 4, 0, 16, 0 }; // PCM, stereo, 4000 Hz, 16 bits
            // An odd-sized chunk, padded to an even size, stands before the data.
            var wav = Encoding.ASCII.GetBytes("RIFF").Concat(new byte[4]).Concat(Encoding.ASCII.GetBytes("WAVE"))
                .Concat(Chunk("fmt ", fmt)).Concat(Chunk("LIST", new byte[5])).Concat(new byte[1]).Concat(Chunk("data", new byte[32000]));
            File.WriteAllBytes(Path.Combine(folder, "two-seconds.wav"), wav.ToArray());
            File.WriteAllText(Path.Combine(folder, "text.wav"), "not a wav file");
            // AssetAudio.AssetsFolder is static, so it is put back in finally; otherwise later
            // tests would load their clips from the temporary folder.
            var assets = AssetAudio.AssetsFolder;
            AssetAudio.AssetsFolder = folder;
            try
            {
                Script.Run("gui:AudioPlayerSetAudio('AudioPlayerControl', 'two-seconds') eq(gui:AudioPlayerGetLength('AudioPlayerControl'), 2)");
                // text.wav has the wav extension but plain text inside, so loading it raises
                // InvalidDataException.
                Assert.IsType<InvalidDataException>(Script.Fails("gui:AudioPlayerSetAudio('AudioPlayerControl', 'text')"));
            }
            finally
            {
                AssetAudio.AssetsFolder = assets;
            }
        }

        /// <summary>
        /// Builds a chunk from the four-letter id, the data length as the four bytes from
        /// BitConverter.GetBytes, and then the data. It adds no padding, so the caller appends the
        /// pad byte after an odd-sized chunk.
        /// </summary>
        private static byte[] Chunk(string id, byte[] data)
        {
            return Encoding.ASCII.GetBytes(id).Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
        }

        [Fact]
        public void Spin_calls_show_and_hide_the_spinner()
        {
            Script.Run(@"
local spin = gui:FindControl('SpinControl')
gui:ChangeSpinStyle('SpinControl', 1) eq(tostring(spin.SpinStyle), 'Dots: 1')
gui:ShowSpin('SpinControl') eq(spin.IsSpinShown, true)
gui:HideSpin('SpinControl') eq(spin.IsSpinShown, false)");
        }

        [Fact]
        public void Image_calls_set_the_image_and_a_colour_out_of_range_changes_nothing()
        {
            // A red of 2 or an alpha of -0.5 falls outside 0 to 1, so the whole call is ignored:
            // green stays 0 and red stays 1. The enum properties print as name, colon and number.
            Script.Run(@"
local i = 'ImageControl' local image = gui:FindControl(i)
gui:SetImageColor(i, 1, 0, 0, 1) eq(image.Color.r, 1) eq(image.Color.g, 0)
gui:SetImageColor(i, 2, 1, 1, 1) eq(image.Color.g, 0)
gui:SetImageColor(i, 0, 1, 1, -0.5) eq(image.Color.r, 1)
gui:SetImageType(i, 2) gui:SetImageTexture(i, 'tex', 't', 0, 0, 0) gui:SetGifTexture(i, 'gif', 0, 0) gui:SetFrameAnimSprites(i, 'frames', 0, 1)
gui:SetFrameAnimFpsType(i, 2) gui:SetFrameAnimPlayType(i, 1) gui:SetFillType(i, 4)
eq(tostring(image.ImageType), 'FrameAnim: 2') eq(image.ImageSource.Guid, 'tex') eq(image.GifSource.Guid, 'gif') eq(image.SquenceSprites.Guid, 'frames')
eq(tostring(image.Fps), 'Fps30: 2') eq(tostring(image.PlayMode), 'Loop: 1') eq(tostring(image.FillType), 'Radial360: 4')");
        }
    }
}

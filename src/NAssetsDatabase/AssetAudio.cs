using System;
using System.IO;
using System.Text;
using UnityEngine;

namespace NAssetsDatabase
{
    /// <summary>
    /// An audio asset: its clip is loaded from &lt;guid&gt;.wav in the assets folder.
    /// </summary>
    public class AssetAudio
    {
        private AssetAudio(string guid, AudioClip clip)
        {
            Guid = guid;
            Clip = clip;
        }

        /// <summary>
        /// The folder of the audio files; by default Assets beside the running program.
        /// </summary>
        public static string AssetsFolder { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");

        public string Guid { get; }

        public AudioClip Clip { get; }

        public static AssetAudio Create(string guid)
        {
            return new AssetAudio(guid, LoadWav(guid, File.ReadAllBytes(Path.Combine(AssetsFolder, guid + ".wav"))));
        }

        /// <summary>
        /// Makes the clip from the RIFF chunks of a WAV file: channels, rate and sample size from "fmt ", the
        /// number of samples from the size of "data".
        /// </summary>
        private static AudioClip LoadWav(string name, byte[] wav)
        {
            if (wav.Length < 12 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE")
                throw new InvalidDataException(name + ".wav is not a WAV file");

            int channels = 0, frequency = 0, bitsPerSample = 0;
            for (var pos = 12; pos + 8 <= wav.Length;)
            {
                var id = Encoding.ASCII.GetString(wav, pos, 4);
                var size = BitConverter.ToInt32(wav, pos + 4);
                if (id == "fmt ")
                {
                    channels = BitConverter.ToInt16(wav, pos + 10);
                    frequency = BitConverter.ToInt32(wav, pos + 12);
                    bitsPerSample = BitConverter.ToInt16(wav, pos + 22);
                }
                else if (id == "data" && channels > 0)
                {
                    return AudioClip.Create(name, size / (channels * bitsPerSample / 8), channels, frequency, false);
                }
                // Chunks are padded to an even size.
                pos += 8 + size + (size & 1);
            }
            throw new InvalidDataException(name + ".wav has no fmt and data chunks");
        }
    }
}

// Stand-in for the Speex codec plugin: no compression; encode and decode round-trip the samples as 16-bit PCM.
using System;

namespace KXSGCodec {
    public static class SpeexInterface {
        public static void SpeexInit(int quality, int code) { }
        public static byte[] SpeexEncode(float[] data) {
            var bytes = new byte[data.Length * 2];
            for (int i = 0; i < data.Length; i++)
                BitConverter.TryWriteBytes(new Span<byte>(bytes, i * 2, 2), (short)Math.Round(Math.Clamp(data[i], -1f, 1f) * short.MaxValue));
            return bytes;
        }
        public static float[] SpeexDecode(byte[] data, int audioLength) {
            var samples = new float[data.Length / 2];
            for (int i = 0; i < samples.Length; i++) samples[i] = BitConverter.ToInt16(data, i * 2) / (float)short.MaxValue;
            return samples;
        }
    }
}

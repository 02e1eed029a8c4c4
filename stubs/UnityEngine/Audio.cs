// Stand-in for the Unity engine: audio keeps its state; nothing is heard.
namespace UnityEngine {
    public sealed class AudioClip : Object {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
        public int frequency { get; set; }
        float[] m_Data = new float[0];
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency, length = (float)lengthSamples / frequency, m_Data = new float[lengthSamples * channels] };
        public bool GetData(float[] data, int offsetSamples) { System.Array.Copy(m_Data, offsetSamples, data, 0, System.Math.Min(data.Length, m_Data.Length - offsetSamples)); return true; }
        public bool SetData(float[] data, int offsetSamples) { System.Array.Copy(data, 0, m_Data, offsetSamples, System.Math.Min(data.Length, m_Data.Length - offsetSamples)); return true; }
    }
    public sealed class AudioSource : Behaviour {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop or Pause, because no playback time passes here; in
        /// Unity, it turns false when a clip that does not loop reaches its end.
        /// </summary>
        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;
        public void Pause() => isPlaying = false;
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
    }
}

// Stand-in for the Unity engine's audio types (AudioClip, AudioSource): a clip's format and size.
// There is no audio output, so a clip holds no sample data.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        AudioClip() { }

        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }
        public float length { get { return (float)samples / frequency; } }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
        }
    }

    // Declared for the generated register; nothing in the project calls a member of it.
    public class AudioSource : Behaviour { }
}

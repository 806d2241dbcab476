// Stand-in of the Unity engine (not Unity): audio components and clips hold their settings; nothing is heard.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        AudioClip() { }
        public float length { get; internal set; }
    }

    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public void Play() { }
        public void Stop() { }
    }

    public sealed class AudioListener : Behaviour { }
}

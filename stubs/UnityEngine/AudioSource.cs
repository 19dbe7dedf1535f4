// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine
{
    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }
}

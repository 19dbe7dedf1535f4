// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
using System;

namespace UnityEngine
{
    public static class Time
    {
        static DateTime started = DateTime.UtcNow;

        public static float timeScale { get; set; } = 1f;
        // Set by whatever plays the scene, once a frame.
        public static float deltaTime { get; set; }
        public static float realtimeSinceStartup => (float)(DateTime.UtcNow - started).TotalSeconds;
    }
}

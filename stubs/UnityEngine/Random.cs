// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine
{
    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        // max is excluded.
        public static int Range(int min, int max) => min < max ? generator.Next(min, max) : min;
    }
}

// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine(message);
    }
}

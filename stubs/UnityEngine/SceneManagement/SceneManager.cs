// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
// Empty: three scripts import this namespace and use nothing from it.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

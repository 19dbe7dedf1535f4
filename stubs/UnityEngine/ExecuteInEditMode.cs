// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine
{
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : System.Attribute
    {
    }
}

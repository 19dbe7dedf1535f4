// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
    }
}

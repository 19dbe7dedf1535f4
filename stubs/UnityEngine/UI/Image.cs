// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }
}

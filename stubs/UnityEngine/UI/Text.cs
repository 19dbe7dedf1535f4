// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }
}

// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
namespace UnityEngine
{
    public class Object
    {
        // Finds a component of type T on an object that is active in the hierarchy.
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (var go in GameObject.all)
                if (go.activeInHierarchy)
                {
                    var found = go.GetComponent<T>();
                    if (found != null) return found;
                }
            return null;
        }
    }
}

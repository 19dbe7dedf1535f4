// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        // Enumerates the direct children.
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
    }
}

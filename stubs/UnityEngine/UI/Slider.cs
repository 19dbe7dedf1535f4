// Stand-in for the Unity engine: a plain replacement that lets the game scripts build and run.
using System;

namespace UnityEngine.UI
{
    // The value is kept between minValue and maxValue, as Unity's slider keeps it.
    public class Slider : MonoBehaviour
    {
        float current, min, max = 1f;

        public float value
        {
            get => current;
            set => current = Math.Clamp(value, min, Math.Max(min, max));
        }

        public float minValue
        {
            get => min;
            set { min = value; this.value = current; }
        }

        public float maxValue
        {
            get => max;
            set { max = value; this.value = current; }
        }
    }
}

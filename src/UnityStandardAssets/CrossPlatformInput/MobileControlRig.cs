/*
 * When enabled, deactivates every direct child of this object, in edit mode too because of
 * ExecuteInEditMode. At Start, adds an EventSystem with standalone and touch input modules if the
 * scene has none.
 */
using UnityEngine;


namespace UnityStandardAssets.CrossPlatformInput
{
    [ExecuteInEditMode]
    public class MobileControlRig : MonoBehaviour
    {
        private void OnEnable()
        {
            CheckEnableControlRig();
        }

       
        void Start()
        {
            // we are going to use an event system, so we need one, so a check:
            if (FindObjectOfType<UnityEngine.EventSystems.EventSystem>() == null)
            {
                // we don't have one, so build one:
                var eventSystemGameObject = new GameObject("EventSystem");
                // Runs only when FindObjectOfType finds no EventSystem, so this Start adds at most
                // one.
                eventSystemGameObject.AddComponent<UnityEngine.EventSystems.EventSystem>();
                eventSystemGameObject.AddComponent<UnityEngine.EventSystems.StandaloneInputModule>();
                eventSystemGameObject.AddComponent<UnityEngine.EventSystems.TouchInputModule>();
            }
        }


        private void CheckEnableControlRig()
        {
            // Always passes false, so this component never turns its children back on.
            EnableControlRig(false);
        }


        private void EnableControlRig(bool enabled)
        {
            // Only immediate children are changed. Deeper objects keep their own active flag but
            // become inactive in the hierarchy.
            foreach (Transform t in transform)
            {
                t.gameObject.SetActive(enabled);
            }
        }
    }
}

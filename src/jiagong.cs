/*
 * Empty component: Start and Update have no body, so attaching it adds no behavior.
 */
using UnityEngine;

public class jiagong : MonoBehaviour
{
       // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

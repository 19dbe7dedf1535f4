/*
 * Declares a component whose Start and Update bodies are empty, so attaching it has no effect.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class xintuxintu : MonoBehaviour
{
 
 
    // Start is called before the first frame update
    void Start()
    {
      
    }

    // Update is called once per frame
    void  Update()
    {
       
      
    }
  
}

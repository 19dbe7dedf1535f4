/*
 * Button handlers for the expedition panel yz, the trials and the four city views. A trial opens
 * test1 and records its number in the static ren. The first two trials run only when all three of
 * playerqishit.level[0], [1] and [2] are within a limit. The city handlers keep exactly one of c1
 * to c4 active. Start resets the static a to true.
 */
using UnityEngine;

/// <summary>
/// 城市管理系统
/// </summary>

public class yuanzheng : MonoBehaviour
{
    public GameObject test1, test2, test3;
    public static int ren;
    public static bool a = true;
    public GameObject c1, c2, c3,c4;
    public GameObject yz;
    public void b_yuanz()
    {
        yz.gameObject.SetActive(true);
    }
    public void b_yuanz_return()
    {
        yz.gameObject.SetActive(false);
    }

    public void 试炼1()
    {
        // Example: levels 8, 5 and 9 fail because 9 > 8, so test1 stays closed and ren keeps its
        // earlier value.
        if(playerqishit.level[0]<=8&& playerqishit.level[1] <= 8 && playerqishit.level[2] <= 8)
        {
            test1.gameObject.SetActive(true);
            ren = 1;
        }
    }
    public void 试炼2()
    {
        // Same check with a limit of 13, so any party that can enter trial 1 can also enter trial
        // 2.
        if (playerqishit.level[0] <= 13 && playerqishit.level[1] <= 13 && playerqishit.level[2] <= 13)
        {
            test1.gameObject.SetActive(true);
            ren = 2;
        }
    }
    public void 试炼3()
    {
        // Trial 3 has no level check and always sets ren to 3.
        test1.gameObject.SetActive(true);
        ren = 3;
    }

    /// <summary>
    /// Each city handler turns one view on and the other three off, whatever was showing before.
    /// </summary>
    public void 城市1()
    {
        c1.gameObject.SetActive(true);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(false);
        c4.gameObject.SetActive(false);
    }
    public void 城市2()
    {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(true);
        c3.gameObject.SetActive(false);
        c4.gameObject.SetActive(false);
    }
    public void 城市3()
    {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(true);
        c4.gameObject.SetActive(false);
    }
    public void 城市4()
    {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(false);
        c4.gameObject.SetActive(true);
    }
   
    // Start is called before the first frame update
    void Start()
    {
        a = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

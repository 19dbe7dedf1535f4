/*
 * Button handlers for tip panels, feedback panels, a bug-report confirmation and background music,
 * all done by turning GameObjects on and off. Most tips have a pair of handlers: one opens the
 * panel and one closes it. Update calls shegnli every frame. shegnli opens tip3go once CIty,
 * CIty_1, CIty_2, CIty_3, panel2 and MainSystem.shengli_flag are all true. b_bug_queren is the
 * only handler here that changes game state, through MainSystem.RE.
 */
using UnityEngine;
using UnityEngine.UI;

public class tip : MonoBehaviour
{

    public GameObject panel_tip;
    public GameObject tip2go;
    public GameObject tip3go;
    public GameObject tip4go;
    public GameObject tip5go;
    public GameObject tip6go;
    public GameObject tip7go;
    public GameObject tip8go;
    public GameObject tip_fight;

    public AudioSource AS=null;
    public GameObject fb1;
    public GameObject fb2;
    public GameObject fb3;
    public GameObject bug_queren;
    public GameObject savego;

  

    /// <summary>
    /// Hides the confirmation panel first, then calls MainSystem.RE; b_bug_close hides the same
    /// panel without calling it.
    /// </summary>
    public void b_bug_queren()
    {
        bug_queren.gameObject.SetActive(false);
        MainSystem.RE();
    }
    public void b_bug_close()
    {
        bug_queren.gameObject.SetActive(false);
    }
    public void b_bug()
    {
        bug_queren.gameObject.SetActive(true);
    }

    public void B_fb1()
    {
        fb1.gameObject.SetActive(true);
    }
    public void B_fb2()
    {
        fb2.gameObject.SetActive(true);
    }
    public void B_fb3()
    {
        fb3.gameObject.SetActive(true);
    }
    /// <summary>
    /// Closes only fb1, fb2, fb3 and savego; the tip panels keep their state.
    /// </summary>
    public void close()
    {
        fb1.gameObject.SetActive(false);
        fb2.gameObject.SetActive(false);
        fb3.gameObject.SetActive(false);
        savego.gameObject.SetActive(false);
    }
    /// <summary>
    /// AS starts as null, so it must be assigned in the inspector before Music_start or Music_stop
    /// runs, or the call throws NullReferenceException.
    /// </summary>
    public void Music_start()
    {
        AS.Play();
    }
    public void Music_stop()
    {
        AS.Stop();
    } 
    public void B_1()
    {
        panel_tip.gameObject.SetActive(false);
    }
    public void B_2()
    {
        // Swaps one panel for the next, so tip2go and tip3go are never shown together by this
        // step.
        tip2go.gameObject.SetActive(false);
        tip3go.gameObject.SetActive(true);
    }
    public void shegnli()
    {
        // MainSystem.shengli_flag is cleared before tip3go opens, so the next frame's check fails.
        // The panel opens once each time the flag is set, and closing it with B_3 does not reopen
        // it.
        if(CIty.flag==true&&CIty_1.flag == true && CIty_2.flag == true && CIty_3.flag == true && panel2.flag==true&&MainSystem.shengli_flag==true)
        {
            MainSystem.shengli_flag = false;
            tip3go.gameObject.SetActive(true);
        }
    }

   
    public void B_3()
    {
        tip3go.gameObject.SetActive(false);
    }
    public void B_4()
    {
        tip4go.gameObject.SetActive(false);
    }
    public void B_5()
    {
        tip5go.gameObject.SetActive(false);
    }
    public void B_6()
    {
        tip6go.gameObject.SetActive(false);
    }
    public void B_7()
    {
        tip7go.gameObject.SetActive(false);
    }
    public void B_41()
    {
        tip4go.gameObject.SetActive(true);
    }
    public void B_51()
    {
        tip5go.gameObject.SetActive(true);
    }
    public void B_61()
    {
        tip6go.gameObject.SetActive(true);
    }
    public void B_71()
    {
        tip7go.gameObject.SetActive(true);
    }
    public void B_81()
    {
        tip8go.gameObject.SetActive(true);
    }

    public void B_8()
    {
        tip8go.gameObject.SetActive(false);
    }




    public void B_fight1()
    {
        tip_fight.gameObject.SetActive(true);
    }
    public void B_fight()
    {
        tip_fight.gameObject.SetActive(false);
    }
    void Update()
    {
        shegnli();
    }
}

/*
 * Main menu handlers. kuangye and Re both open the queren confirmation, but first set
 * MainSystem.kuangye to 500000 or 0. yes2 resets through MainSystem.RE and shows the game panels.
 * jixu and jixu_01 load with MainSystem.load_F or load_F_01, then call CIty.L_1, set battle.f and
 * show the game panels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
/// <summary>
/// 主菜单管理系统
/// </summary>
public class zhucaidan : MonoBehaviour
{
  
    void Awake()
    {
       
       
    }
    public GameObject zhu, youxi1, youxi2, jiesao, zhidao, queren,bug;
    public void kuangye()
    {
        queren.gameObject.SetActive(true);
        // The value is set before the player confirms. Cancelling with no() hides panels but does
        // not restore it.
        MainSystem.kuangye = 500000;
    }
    public void Re()
    {
        MainSystem.kuangye = 0;
        queren.gameObject.SetActive(true);
    }
    public void yes()
    {
        jiesao.gameObject.SetActive(true);
    }
    public void zdao()
    {
        zhidao.gameObject.SetActive(true);
    }
    public void yes2()
    {
        // RE runs before the menu is hidden and the game, guide and bug panels are shown.
        MainSystem.RE();
        zhu.gameObject.SetActive(false);
        youxi1.gameObject.SetActive(true);
        youxi2.gameObject.SetActive(true);
        zhidao.gameObject.SetActive(true);
        bug.gameObject.SetActive(true);

    }
    public void no()
    {
        queren.gameObject.SetActive(false);
        zhidao.gameObject.SetActive(false);
    }
    public void no_bug()
    {
        bug.gameObject.SetActive(false);
    }
    public void jixu()
    {
        zhu.gameObject.SetActive(false);
        // Loading comes before CIty.L_1 and before battle.f is set. jixu_01 follows the same order
        // with load_F_01.
        MainSystem.load_F();
        CIty.L_1();
        battle.f = true;
        youxi1.gameObject.SetActive(true);
        youxi2.gameObject.SetActive(true);
    }
    public void jixu_01()
    {
        zhu.gameObject.SetActive(false);
        MainSystem.load_F_01();
        CIty.L_1();
        battle.f = true;
        youxi1.gameObject.SetActive(true);
        youxi2.gameObject.SetActive(true);
    }
   
    
    // Update is called once per frame
    void  Update()
    {
      
    }
}

/*
 * Keeps one city's followers in four static tiers, xint_1 to xint_4, and shifts part of each tier
 * up one level every time player_xintu is called. Disnumber runs every frame and rebuilds the
 * totals and the cap from panel2. Awake sets the three shift rates.
 */
using UnityEngine;
using UnityEngine.UI;
using  UnityEngine.SceneManagement;

 public class xintu : MonoBehaviour
{
    public static int xint_all, xint_1, xint_2, xint_3, xint_4;//定义整体 系数
    public static int xint_fen,xint_zhu;
    public static float xint_alljia;
    public static float xint_1jia, xint_2jia, xint_3jia, xint_4jia, xint_5jia;



    public static int curr_xint_zhu,curr_xint_fen,curr_xint_max;
    public static int curr_xint_1,xint_Jingbi;

    public static int tmp1, tmp2, tmp3;
    #region 玩家信图  包括 核心系数 普通系数 辅助系数
    public static void player_xintu()
    {
        // The share is truncated toward zero: with xint_2 = 5000 and rate 0.001, tmp1 = 5, but any
        // count under 1000 moves nothing.
        tmp1 = (int)(xint_2 * xint_1jia);

        if (tmp1 <= curr_xint_zhu)
        {
            xint_1 += tmp1;
            xint_2 -= tmp1;
            // curr_xint_1 is updated only in this class's version of the shift.
            curr_xint_1 += tmp1;
            curr_xint_zhu -= tmp1;
        }


        // Tier 3 moves into tier 2 only while tiers 1 and 2 together are below panel2.zjtmax. Tier
        // 4 still moves into tier 3 every call, at rate 0.005.
        if (xint_2 + xint_1 < panel2.zjtmax)

        {
            tmp2 = (int)(xint_3 * xint_2jia);
            xint_2 += tmp2;
            xint_3 -= tmp2;
            curr_xint_zhu += tmp2;
            curr_xint_fen -= tmp2;
        }




        tmp3 = (int)(xint_4 * xint_3jia);
        xint_3 += tmp3;
        xint_4 -= tmp3;

        curr_xint_fen += tmp3;
    }//玩家信图
    #endregion

    public static void Disnumber()
    {
        xint_zhu = xint_1 + xint_2;
        xint_fen = xint_4 + xint_3;
        xint_all = xint_1 + xint_2 + xint_3 + xint_4;
        curr_xint_max = panel2.zjtmax +panel2.fjtmax;
    }
   

    private void Awake()
    {
        xint_1jia =  0.001f; 
        xint_2jia =  0.001f;
        xint_3jia = 0.005f;
    }

    // Update is called once per frame
    void  Update()
    {
        Disnumber();
        
    }
   
}

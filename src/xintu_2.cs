/*
 * Works the same way as xintu, for the city whose caps come from panel2_2. It keeps separate
 * static tiers, so each city's counts change only through its own player_xintu. Disnumber runs
 * every frame and rebuilds the totals and curr_xint_max from panel2_2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class xintu_2 : MonoBehaviour
{
    public static int xint_all, xint_1, xint_2, xint_3, xint_4;//定义整体 系数
    public static int xint_fen, xint_zhu;
    public static float xint_alljia;
    public static float xint_1jia, xint_2jia, xint_3jia, xint_4jia, xint_5jia;



    public static int curr_xint_zhu, curr_xint_fen, curr_xint_max;
    public static int curr_xint_1, xint_Jingbi;



    public static int tmp1, tmp2, tmp3;
    #region 玩家信图  包括 核心系数 普通系数 辅助系数
    public static void player_xintu()
    {
        // The share is truncated toward zero: xint_2 = 4500 at 0.001 gives 4. The move happens
        // only when that fits within curr_xint_zhu.
        tmp1 = (int)(xint_2 * xint_1jia);

        if (tmp1 <= curr_xint_zhu)
        {
            xint_1 += tmp1;
            xint_2 -= tmp1;
            curr_xint_zhu -= tmp1;
        }


        // This move is gated by panel2_2.zjtmax. Once tiers 1 and 2 together reach it, tier 3
        // stops feeding tier 2.
        if (xint_2 + xint_1 < panel2_2.zjtmax)

        {
            tmp2 = (int)(xint_3 * xint_2jia);
            xint_2 += tmp2;
            xint_3 -= tmp2;
            curr_xint_zhu += tmp2;
            curr_xint_fen -= tmp2;
        }




        // Runs on every call with no cap check: xint_4 = 1000 at 0.005 moves 5 into xint_3.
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
        curr_xint_max = panel2_2.zjtmax + panel2_2.fjtmax;
    }


    private void Awake()
    {
        xint_1jia = 0.001f;
        xint_2jia = 0.001f;
        xint_3jia = 0.005f;
    }
    

    // Update is called once per frame
    void Update()
    {
       
        Disnumber();
    }
}

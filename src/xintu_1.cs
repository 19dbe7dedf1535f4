/*
 * Works the same way as xintu, but for the city capped by panel2_1. It has its own static tiers
 * and rates. Each player_xintu call moves truncated shares from xint_4 to xint_3, from xint_3 to
 * xint_2, and from xint_2 to xint_1. Disnumber runs in Start and then every frame, so the totals
 * are ready before the first frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class xintu_1 : MonoBehaviour
{
    public static int xint_all, xint_1, xint_2, xint_3, xint_4;//定义整体 系数
    public static int xint_fen, xint_zhu;
    public static float xint_alljia;
    public static float xint_1jia, xint_2jia, xint_3jia, xint_4jia, xint_5jia;



    public static int curr_xint_zhu, curr_xint_fen, curr_xint_max;
    public static int curr_xint_1, xint_Jingbi;



    public static int tmp1, tmp2, tmp3;
    #region 玩家信图  包括 核心系数 普通系数 辅助系数
    public static  void player_xintu()
    {
        // Example: xint_2 = 3000 at 0.001 gives tmp1 = 3. This moves into xint_1 only if it does
        // not exceed curr_xint_zhu, which is then reduced by 3.
        tmp1 = (int)(xint_2 * xint_1jia);

        if (tmp1 <= curr_xint_zhu)
        {
            xint_1 += tmp1;
            xint_2 -= tmp1;

            curr_xint_zhu -= tmp1;
        }


        // The move from tier 3 to tier 2 stops once tiers 1 and 2 together reach panel2_1.zjtmax.
        if (xint_2 + xint_1 < panel2_1.zjtmax)

        {
            tmp2 = (int)(xint_3 * xint_2jia);
            xint_2 += tmp2;
            xint_3 -= tmp2;
            curr_xint_zhu += tmp2;
            curr_xint_fen -= tmp2;
        }




        // With rate 0.005, xint_4 below 200 yields 0, so small tier-4 counts never move.
        tmp3 = (int)(xint_4 * xint_3jia);
        xint_3 += tmp3;
        xint_4 -= tmp3;

        curr_xint_fen += tmp3;
    }//玩家信图
    #endregion

    public static void Disnumber()
    {
        xint_zhu = xint_1 + xint_2;
        xint_fen = xint_3 + xint_4;
        xint_all = xint_1 + xint_2 + xint_3 + xint_4;
        curr_xint_max = panel2_1.zjtmax + panel2_1.fjtmax;
    }


    private void Awake()
    {
        xint_1jia = 0.001f;
        xint_2jia = 0.001f;
        xint_3jia = 0.005f;

    }
    // Start is called before the first frame update
    

    void Start()
    {
        Disnumber();
    }
    // Update is called once per frame
    void Update()
    {
       
        Disnumber();
    }
}

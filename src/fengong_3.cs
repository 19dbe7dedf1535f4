/*
 * Lets the player move free followers into thirteen jobs in steps of 1, 10 or 100, and take them
 * back out. Each job row has three toggles that pick its step size x1..x13, and a plus and a minus
 * handler that move one step between a pool on xintu_3 and a static count fg1..fg13. For most rows
 * the count is capped by a maximum read from panel2_3. Update re-reads step sizes and redraws the
 * pool labels and the counts of rows 1 to 13 every frame, so the handlers only change
 * numbers. The counts are static, so other scripts read the same values.
 */
using UnityEngine;
using UnityEngine.UI;

public class fengong_3 : MonoBehaviour
{

    /// <summary>
    /// Static, so every instance and any other script see one shared value. Only b_cjzx_plus and
    /// b_cjzx_sub change it here, and their checks never take it below 0 or, at the moment of
    /// adding, above panel2_3.cjzxmax.
    /// </summary>
    public static int fg1;//超级总行密度增加人数

    /// <summary>
    /// Each row n has toggles an, bn and cn that choose a step of 1, 10 or 100 for xn; this class
    /// only reads them and never sets them.
    /// </summary>
    public Toggle a1;
    public Toggle b1;
    public Toggle c1;

    public Toggle a2;
    public Toggle b2;
    public Toggle c2;

    public Toggle a3;
    public Toggle b3;
    public Toggle c3;

    public Toggle a4;
    public Toggle b4;
    public Toggle c4;

    public Toggle a5;
    public Toggle b5;
    public Toggle c5;

    public Toggle a6;
    public Toggle b6;
    public Toggle c6;

    public Toggle a7;
    public Toggle b7;
    public Toggle c7;

    public Toggle a8;
    public Toggle b8;
    public Toggle c8;

    public Toggle a9;
    public Toggle b9;
    public Toggle c9;

    public Toggle a10;
    public Toggle b10;
    public Toggle c10;

    public Toggle a11;
    public Toggle b11;
    public Toggle c11;

    public Toggle a12;
    public Toggle b12;
    public Toggle c12;

    public Toggle a13;
    public Toggle b13;
    public Toggle c13;

    /// <summary>
    /// Step sizes, one per row, written by beishuN from that row's toggles. They start at 0, and a
    /// handler run with a step of 0 passes its checks but moves nothing, so a row does nothing
    /// until its beishuN has seen a toggle on.
    /// </summary>
    public int x1 = 0;
    public int x2 = 0;
    public int x3 = 0;
    public int x4 = 0;
    public int x5 = 0;
    public int x6 = 0;
    public int x7 = 0;
    public int x8 = 0;
    public int x9 = 0;
    public int x10 = 0;
    public int x11 = 0;
    public int x12 = 0;
    public int x13 = 0;


    /// <summary>
    /// Free-pool labels filled by Disnum; Text_use3 shows the same main-temple pool as Text_use1,
    /// and Text_use4 shows xint_1.
    /// </summary>
    public Text Text_use1;
    public Text Text_use2;
    public Text Text_use3;
    public Text Text_use4;

    /// <summary>
    /// Per-row count labels in count/max form, except Text11 to Text13, which show the count alone.
    /// </summary>
    public Text Text1;//超级总行密度增加人数
    public Text Text2;
    public Text Text3;
    public Text Text4;
    public Text Text5;
    public Text Text6;
    public Text Text7;
    public Text Text8;
    public Text Text9;
    public Text Text10;
    public Text Text11;
    public Text Text12;
    public Text Text13;

    /// <summary>
    /// Follower tier totals and temple occupancy as count/capacity, all written by Disnum.
    /// </summary>
    public Text xintu1;
    public Text xintu2;
    public Text xintu3;
    public Text xintu4;
    public Text xintu5;

    public Text xintuuse;

    /// <summary>
    /// Rows 2, 3, 4 and 6 draw from and return to xintu_3.curr_xint_fen. Rows 5 and 7 to 10 use
    /// curr_xint_zhu, as row 1 does.
    /// </summary>
    public static int fg2;//银行
    public static int fg3;//符咒处
    public static int fg4;//储蓄处 
    public static int fg5;//竖旗楼

    public static int fg6;//矿场


    public static int fg7;//土

    public static int fg8;//铁

    public static int fg9;//五行
    public static int fg10;//防御


    /// <summary>
    /// Rows 11 to 13 have no capacity check. They spend xintu_3.xint_1 together with player.wu and
    /// player.fang.
    /// </summary>
    public static int fg11;//启世崇行位
    public static int fg12;//启世初行位
    public static int fg13;//启世寻行位


    // Use this for initialization
    void Start()
    {
        // Fills every label once before the first frame; Update keeps them current afterwards.
        Disnum();
        Ini();
    }

    /// <summary>
    /// Reads the pools and tier totals straight from xintu_3 and the capacities from panel2_3. It
    /// changes no state, so calling it again only rewrites the text.
    /// </summary>
    public void Disnum()
    {   
        Text_use1.text = "可用人员："+xintu_3.curr_xint_zhu;
        Text_use2.text = "可用人员："+xintu_3.curr_xint_fen;
        Text_use3.text = "可用人员："+xintu_3.curr_xint_zhu;
        Text_use4.text = "可用人员："+xintu_3.xint_1;

        xintu1.text = "狂信徒：" + xintu_3.xint_1;
        xintu2.text = "虔诚信徒：" + xintu_3.xint_2;
        xintu3.text = "真信徒：" + xintu_3.xint_3;
        xintu4.text = "泛信徒：" + xintu_3.xint_4;
        xintu5.text = "分教堂人员：" + xintu_3.xint_fen + "/" + panel2_3.fjtmax;
        xintuuse.text = "主教堂人员：" + xintu_3.xint_zhu + "/" + panel2_3.zjtmax;
    }

    /// <summary>
    /// The checks run in order and are not exclusive, so when several toggles are on the last one
    /// wins: with a1 and c1 both on, x1 ends at 100. With none on, x1 keeps its previous value.
    /// Every other beishuN follows the same rule for its own row.
    /// </summary>
    public void beishu1()
    {  
        if (a1.isOn == true)
        {
            x1 = 1;
        }
        if (b1.isOn == true)
        {
            x1 = 10;
        }
        if (c1.isOn == true)
        {
            x1 = 100;
        }



    }
    public void beishu2()
    {
       
        if (a2.isOn == true)
        {
            x2 = 1;
        }


        if (b2.isOn == true)
        {
            x2 = 10;
        }


        if (c2.isOn == true)
        {
            x2 = 100;
        }


     


    }
 

    public void beishu3()
    {
      
        if (a3.isOn == true)
        {
            x3 = 1;
        }
        if (b3.isOn == true)
        {
            x3 = 10;
        }
        if (c3.isOn == true)
        {
            x3 = 100;
        }



    }



    public void beishu4()
    {


        if (a4.isOn == true)
        {
            x4 = 1;
        }
        if (b4.isOn == true)
        {
            x4 = 10;
        }
        if (c4.isOn == true)
        {
            x4 = 100;
        }



    }
    public void beishu5()
    {


        if (a5.isOn == true)
        {
            x5 = 1;
        }
        if (b5.isOn == true)
        {
            x5 = 10;
        }
        if (c5.isOn == true)
        {
            x5 = 100;
        }

    }
    public void beishu6()
        {
        if (a6.isOn == true)
        {
            x6 = 1;
        }
        if (b6.isOn == true)
        {
            x6 = 10;
        }
        if (c6.isOn == true)
        {
            x6 = 100;
        }
    }
    public void beishu7()
    {
        if (a7.isOn == true)
        {
            x7 = 1;
        }
        if (b7.isOn == true)
        {
            x7 = 10;
        }
        if (c7.isOn == true)
        {
            x7 = 100;
        }
    }
    public void beishu8()
    {
        if (a8.isOn == true)
        {
            x8 = 1;
        }
        if (b8.isOn == true)
        {
            x8 = 10;
        }
        if (c8.isOn == true)
        {
            x8 = 100;
        }
    }
    public void beishu9()
    {
        if (a9.isOn == true)
        {
            x9 = 1;
        }
        if (b9.isOn == true)
        {
            x9 = 10;
        }
        if (c9.isOn == true)
        {
            x9 = 100;
        }

    }
    public void beishu10()
    {
        if (a10.isOn == true)
        {
            x10 = 1;
        }
        if (b10.isOn == true)
        {
            x10 = 10;
        }
        if (c10.isOn == true)
        {
            x10 = 100;
        }



    }
    public void beishu11()
    {
        if (a11.isOn == true)
        {
            x11 = 1;
        }
        if (b11.isOn == true)
        {
            x11 = 10;
        }
        if (c11.isOn == true)
        {
            x11 = 100;
        }



    }
    public void beishu12()
    {
        if (a12.isOn == true)
        {
            x12 = 1;
        }
        if (b12.isOn == true)
        {
            x12 = 10;
        }
        if (c12.isOn == true)
        {
            x12 = 100;
        }


    }
    public void beishu13()
    {
        if (a13.isOn == true)
        {
            x13 = 1;
        }
        if (b13.isOn == true)
        {
            x13 = 10;
        }
        if (c13.isOn == true)
        {
            x13 = 100;
        }




    }




    /// <summary>
    /// Runs every frame: step sizes are refreshed first, then Disnum redraws the pools and Ini
    /// redraws counts, so changes made by other scripts show within one frame.
    /// </summary>
    void Update()
    {  
        beishu1();
		beishu2();		
        beishu3();		
        beishu4();		
        beishu5();
        beishu6();
        beishu7();
        beishu8();
        beishu9();
        beishu10();
        Disnum();
        beishu11();		
        beishu12();		
        beishu13();
        Ini();
    }

    //输入升级人数


    public void b_cjzx_plus()
    {
        // Both checks must pass or nothing moves, and no partial step is taken. Example:
        // curr_xint_zhu 50, fg1 95, cap 100 and x1 10 give 105 > 100, so the press is refused even
        // though 5 slots are free.
        if (xintu_3.curr_xint_zhu >= x1 && fg1 + x1 <= panel2_3.cjzxmax)
        {
            xintu_3.curr_xint_zhu -= x1;
            fg1 += x1;
            Text1.text = "人数：" + fg1 + "/" + panel2_3.cjzxmax;
        }
    }



    /// <summary>
    /// Same pattern as b_cjzx_plus for row 5, drawing on the main-temple pool and capped by
    /// panel2_3.szqmax.
    /// </summary>
    public void b_szq_plus()
    {
        if (xintu_3.curr_xint_zhu >= x5 && fg5 + x5 <= panel2_3.szqmax)
        {
            xintu_3.curr_xint_zhu -= x5;
            fg5 += x5;
            Text5.text = "人数：" + fg5 + "/" + panel2_3.szqmax;
        }
    }
    /// <summary>
    /// Returns a step to curr_xint_zhu only when at least a whole step is assigned.
    /// </summary>
    public void b_szq_sub()
    {
        if (fg5 >= x5)
        {
            xintu_3.curr_xint_zhu += x5;
            fg5 -= x5;
            Text5.text = "人数：" + fg5 + "/" + panel2_3.szqmax;
        }
    }


    /// <summary>
    /// Checks only the count, not the pool, because returning followers needs no space. With fg1 5
    /// and x1 10 nothing is returned, so the player has to choose a smaller step to empty the row.
    /// </summary>
    public void b_cjzx_sub()
    {
        if (fg1 >= x1)
        {
            xintu_3.curr_xint_zhu += x1;
            fg1 -= x1;
            Text1.text = "人数：" + fg1 + "/" + panel2_3.cjzxmax;
        }
    }



    /// <summary>
    /// Branch-temple row: the step is taken from curr_xint_fen and is capped by panel2_3.ntmax.
    /// </summary>
    public void b_nt_plus()
    {
        if (xintu_3.curr_xint_fen >= x2 && fg2 + x2 <= panel2_3.ntmax)
        {
            xintu_3.curr_xint_fen -= x2;
            fg2 += x2;
            Text2.text = "人数：" + fg2 + "/" + panel2_3.ntmax;
        }
    }



    public void b_nt_sub()
    {
        if (fg2 >= x2)
        {
            xintu_3.curr_xint_fen += x2;
            fg2 -= x2;
            Text2.text = "人数：" + fg2 + "/" + panel2_3.ntmax;
        }
    }









    /// <summary>
    /// Same branch-pool rule as b_nt_plus, capped by panel2_3.fmcmax.
    /// </summary>
    public void b_fmc_plus()
    {
        if (xintu_3.curr_xint_fen >= x3 && fg3 + x3 <= panel2_3.fmcmax)
        {
            xintu_3.curr_xint_fen -= x3;
            fg3 += x3;
            Text3.text = "人数：" + fg3 + "/" + panel2_3.fmcmax;
        }
    }



    public void b_fmc_sub()
    {
        if (fg3 >= x3)
        {
            xintu_3.curr_xint_fen += x3;
            fg3 -= x3;
            Text3.text = "人数：" + fg3 + "/" + panel2_3.fmcmax;
        }
    }






    /// <summary>
    /// Same branch-pool rule as b_nt_plus, capped by panel2_3.cscmax.
    /// </summary>
    public void b_csc_plus()
    {
        if (xintu_3.curr_xint_fen >= x4 && fg4 + x4 <= panel2_3.cscmax)
        {
            xintu_3.curr_xint_fen -= x4;
            fg4 += x4;
            Text4.text = "人数：" + fg4 + "/" + panel2_3.cscmax;
        }
    }




    public void b_csc_sub()
    {
        if (fg4 >= x4)
        {
            xintu_3.curr_xint_fen += x4;
            fg4 -= x4;
            Text4.text = "人数：" + fg4 + "/" + panel2_3.cscmax;
        }
    }














    /// <summary>
    /// Branch-pool row capped by panel2_3.kuangmax.
    /// </summary>
    public void b_kuang_plus()
    {
        if (xintu_3.curr_xint_fen >= x6 && fg6 + x6 <= panel2_3.kuangmax)
        {
            xintu_3.curr_xint_fen -= x6;
            fg6 += x6;
            Text6.text = "人数：" + fg6 + "/" + panel2_3.kuangmax;
        }
    }



    public void b_kuang_sub()
    {
        if (fg6 >= x6)
        {
            xintu_3.curr_xint_fen += x6;
            fg6 -= x6;
            Text6.text = "人数：" + fg6 + "/" + panel2_3.kuangmax;
        }
    }








    /// <summary>
    /// Rows 7 to 10 use the main-temple pool.
    /// </summary>
    public void b_tu_plus()
    {
        if (xintu_3.curr_xint_zhu >= x7 && fg7 + x7 <= panel2_3.tumax)
        {
            xintu_3.curr_xint_zhu -= x7;
            fg7 += x7;
            Text7.text = "人数：" + fg7 + "/" + panel2_3.tumax;
        }
    }





    public void b_tu_sub()
    {
        if (fg7 >= x7)
        {
            xintu_3.curr_xint_zhu += x7;
            fg7 -= x7;
            Text7.text = "人数：" + fg7 + "/" + panel2_3.tumax;
        }
    }



    /// <summary>
    /// Main-pool row capped by panel2_3.tiemax.
    /// </summary>
    public void b_tie_plus()
    {
        if (xintu_3.curr_xint_zhu >= x8 && fg8 + x8 <= panel2_3.tiemax)
        {
            xintu_3.curr_xint_zhu -= x8;
            fg8 += x8;
            Text8.text = "人数：" + fg8 + "/" + panel2_3.tiemax;
        }
    }


    public void b_tie_sub()
    {
        if (fg8 >= x8)
        {
            xintu_3.curr_xint_zhu += x8;
            fg8 -= x8;
            Text8.text = "人数：" + fg8 + "/" + panel2_3.tiemax;
        }
    }


    /// <summary>
    /// Main-pool row capped by panel2_3.wumax.
    /// </summary>
    public void b_wu_plus()
    {
        if (xintu_3.curr_xint_zhu >= x9 && fg9 + x9 <= panel2_3.wumax)
        {
            xintu_3.curr_xint_zhu -= x9;
            fg9 += x9;
            Text9.text = "人数：" + fg9 + "/" + panel2_3.wumax;
        }
    }



    public void b_wu_sub()
    {
        if (fg9 >= x9)
        {
            xintu_3.curr_xint_zhu += x9;
            fg9 -= x9;
            Text9.text = "人数：" + fg9 + "/" + panel2_3.wumax;
        }
    }


    /// <summary>
    /// Main-pool row capped by panel2_3.fangmax.
    /// </summary>
    public void b_fang_plus()
    {
        if (xintu_3.curr_xint_zhu >= x10 && fg10 + x10 <= panel2_3.fangmax)
        {
            xintu_3.curr_xint_zhu -= x10;
            fg10 += x10;
            Text10.text = "人数：" + fg10 + "/" + panel2_3.fangmax;
        }
    }



    public void b_fang_sub()
    {
        if (fg10 >= x10)
        {
            xintu_3.curr_xint_zhu += x10;
            fg10 -= x10;
            Text10.text = "人数：" + fg10 + "/" + panel2_3.fangmax;
        }
    }



    /// <summary>
    /// Each unit in the step costs one xint_1 follower, one player.wu and one player.fang, and all
    /// three must cover the whole step. Example: x11 10 with wu 12 and fang 8 is refused. The cost
    /// comes off both xintu_3.curr_xint_1 and xintu_3.xint_1, and the count is added to
    /// fengong.fg11.
    /// </summary>
    public void b_qishi_plus_1()
    {
        if (xintu_3.xint_1 >= x11 && player.wu >= x11 && player.fang >= x11)
        {

            xintu_3.curr_xint_1 -= x11;
            xintu_3.xint_1 -= x11;
            fengong.fg11 += x11;
            player.wu -= x11;
            player.fang -= x11;
            Text11.text = "人数：" + fengong.fg11;
        }
    }
    /// <summary>
    /// When at least a whole step is assigned, gives back one curr_xint_1, one xint_1, one wu and
    /// one fang for each unit removed.
    /// </summary>
    public void b_qishi_sub_1()
    {
        if (fengong.fg11 >= x11)
        {
            xintu_3.curr_xint_1 += x11;
            xintu_3.xint_1 += x11;
            fengong.fg11 -= x11;
            player.wu += x11;
            player.fang += x11;
            Text11.text = "人数：" + fengong.fg11;
        }
    }





    /// <summary>
    /// Same costs as b_qishi_plus_1, counted into fengong.fg12.
    /// </summary>
    public void b_qishi_plus_2()
    {
        if (xintu_3.xint_1 >= x12 && player.wu >= x12 && player.fang >= x12)
        {

            xintu_3.curr_xint_1 -= x12;
            xintu_3.xint_1 -= x12;
            fengong.fg12 += x12;
            player.wu -= x12;
            player.fang -= x12;
            Text12.text = "人数：" + fengong.fg12;
        }
    }



    public void b_qishi_sub_2()
    {
        if (fengong.fg12 >= x12)
        {
            xintu_3.curr_xint_1 += x12;
            xintu_3.xint_1 += x12;
            fengong.fg12 -= x12;
            player.wu += x12;
            player.fang += x12;
            Text12.text = "人数：" + fengong.fg12;
        }
    }



    /// <summary>
    /// Same costs as b_qishi_plus_1, counted into fengong.fg13.
    /// </summary>
    public void b_qishi_plus_3()
    {
        if (xintu_3.xint_1 >= x13 && player.wu >= x13 && player.fang >= x13)
        {

            xintu_3.curr_xint_1 -= x13;
            xintu_3.xint_1 -= x13;
            fengong.fg13 += x13;
            player.wu -= x13;
            player.fang -= x13;
            Text13.text = "人数：" + fengong.fg13;
        }
    }
    public void b_qishi_sub_3()
    {
        if (fengong.fg13 >= x13)
        {
            xintu_3.curr_xint_1 += x13;
            xintu_3.xint_1 += x13;
            fengong.fg13 -= x13;
            player.wu += x13;
            player.fang += x13;
            Text13.text = "人数：" + fengong.fg13;
        }
    }

    /// <summary>
    /// Rewrites the count labels of rows 1 to 13 from the static counts. Update calls
    /// it every frame, so any text a handler writes to these labels is replaced on the next frame.
    /// </summary>
    public void Ini()
    {
        Text1.text = "人数：" + fg1 + "/" + panel2_3.cjzxmax;
        Text2.text = "人数：" + fg2 + "/" + panel2_3.ntmax;
        Text3.text = "人数：" + fg3 + "/" + panel2_3.fmcmax;
        Text4.text = "人数：" + fg4 + "/" + panel2_3.cscmax;
        Text5.text = "人数：" + fg5 + "/" + panel2_3.szqmax;
        Text6.text = "人数：" + fg6 + "/" + panel2_3.kuangmax;
        Text7.text = "人数：" + fg7 + "/" + panel2_3.tumax;
        Text8.text = "人数：" + fg8 + "/" + panel2_3.tiemax;
        Text9.text = "人数：" + fg9 + "/" + panel2_3.wumax;
        Text10.text = "人数：" + fg10 + "/" + panel2_3.fangmax;
        Text11.text = "人数：" + fengong.fg11;
        Text12.text = "人数：" + fengong.fg12;
        Text13.text = "人数：" + fengong.fg13;
    }

}

/*
 * Unity UI component that lets the player assign workers from shared pools to thirteen jobs, in
 * steps of 1, 10 or 100. Every frame, Update reads each row's three toggles into a step size, then
 * redraws the pool labels and all thirteen count labels. Button handlers move one step between a
 * pool kept in static fields of xintu and a static count fgN. For rows 1 to 10 the count is capped
 * by a static maximum in panel2. Rows 11 to 13 draw instead on xintu.xint_1 and also spend
 * player.wu and player.fang.
 */
using UnityEngine;
using UnityEngine.UI;

public class fengong : MonoBehaviour
{
    /// <summary>
    /// Three toggles per row: aN chooses step 1, bN step 10 and cN step 100 for row N.
    /// </summary>
    public Toggle a1, b1, c1, a2, b2, c2, a3, b3, c3, a4, b4, c4, a5, b5, c5, a6, b6, c6, a7, b7, c7, a8, b8, c8, a9, b9, c9, a10, b10, c10, a11, b11, c11, a12, b12, c12, a13, b13, c13;


    /// <summary>
    /// Step size per row, rewritten every frame by the matching beishuN. It stays at the int
    /// default of 0 until a toggle in that row is on, and a step of 0 passes the plus and sub
    /// checks but moves nothing.
    /// </summary>
    public int x1, x2, x3, x4, x5, x6, x7, x8, x9, x10, x11, x12, x13;
    /// <summary>
    /// Pool labels: Text_use1 and Text_use3 both show curr_xint_zhu, Text_use2 shows curr_xint_fen
    /// and Text_use4 shows xint_1.
    /// </summary>
    public Text Text_use1, Text_use2, Text_use3, Text_use4;
    /// <summary>
    /// Per-row count labels, overwritten every frame by Ini.
    /// </summary>
    public Text Text1, Text2, Text3, Text4, Text5, Text6, Text7, Text8, Text9, Text10, Text11, Text12, Text13;
   
    /// <summary>
    /// Assigned counts per row. They are static, so every instance of this class shares them and
    /// other classes can read them through the class name.
    /// </summary>
    public static int fg1, fg2, fg3, fg4, fg5, fg6, fg7, fg8, fg9, fg10, fg11, fg12, fg13;
    /// <summary>
    /// Copies the current pool sizes into the four pool labels; called from Update so the labels
    /// follow any change made elsewhere to the xintu fields.
    /// </summary>
    public void Disnum()
    {
        Text_use1.text = "可用人员：" + xintu.curr_xint_zhu;
        Text_use2.text = "可用人员：" + xintu.curr_xint_fen;
        Text_use3.text = "可用人员：" + xintu.curr_xint_zhu;
        Text_use4.text = "可用人员：" + xintu.xint_1;
    }
    /// <summary>
    /// The toggles are checked in the order a, b, c, so if several are on the last one wins: with
    /// b1 and c1 both on, x1 ends at 100. With none on, x1 keeps its previous value.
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
    /// <summary>
    /// Same pattern for row 13; its step feeds the third b_qishi plus and sub pair.
    /// </summary>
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
    /// Step sizes are read before any label is drawn. Ini rewrites every count label each frame, so
    /// text set inside a button handler lasts only until the next frame.
    /// </summary>
    private void Update()
    {
        beishu1(); beishu2(); beishu3(); beishu4(); beishu5();
        beishu6(); beishu7(); beishu8(); beishu9(); beishu10();
        beishu11(); beishu12(); beishu13();
        Disnum(); Ini();
    }
    /// <summary>
    /// Moves x1 workers from curr_xint_zhu into row 1 only when the pool holds that many and the
    /// new total stays within panel2.cjzxmax. Example: pool 25, fg1 90, max 100, step 10 gives 25
    /// &gt;= 10 and 100 &lt;= 100, so the pool drops to 15 and fg1 rises to 100; the next press
    /// fails because 110 &gt; 100.
    /// </summary>
    public void b_cjzx_plus()
    {
        if (xintu.curr_xint_zhu >= x1 && fg1 + x1 <= panel2.cjzxmax)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu - x1;
            fg1 = fg1 + x1;
            Text1.text = "人数：" + fg1 + "/" + panel2.cjzxmax;
        }
    }
    /// <summary>
    /// Row 5 shares the curr_xint_zhu pool with row 1 and is capped by panel2.szqmax.
    /// </summary>
    public void b_szq_plus()
    {
        if (xintu.curr_xint_zhu >= x5 && fg5 + x5 <= panel2.szqmax)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu - x5;
            fg5 = fg5 + x5;
            Text5.text = "人数：" + fg5 + "/" + panel2.szqmax;
        }
    }
    /// <summary>
    /// Returns x5 workers to the pool only when at least x5 are assigned. With fg5 at 7 and step 10
    /// nothing moves, so reaching zero needs the step set to 1.
    /// </summary>
    public void b_szq_sub()
    {
        if (fg5 >= x5)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu + x5;
            fg5 = fg5 - x5;
            Text5.text = "人数：" + fg5 + "/" + panel2.szqmax;
        }
    }
    public void b_cjzx_sub()
    {
        if (fg1 >= x1)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu + x1;
            fg1 = fg1 - x1;
            Text1.text = "人数：" + fg1 + "/" + panel2.cjzxmax;
        }
    }
    /// <summary>
    /// Rows 2, 3, 4 and 6 take from curr_xint_fen rather than curr_xint_zhu, so they compete with
    /// each other but not with rows 1, 5 and 7 to 10.
    /// </summary>
    public void b_nt_plus()
    {
        if (xintu.curr_xint_fen >= x2 && fg2 + x2 <= panel2.ntmax)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen - x2;
            fg2 = fg2 + x2;
            Text2.text = "人数：" + fg2 + "/" + panel2.ntmax;
        }
    }
    public void b_nt_sub()
    {
        if (fg2 >= x2)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen + x2;
            fg2 = fg2 - x2;
            Text2.text = "人数：" + fg2 + "/" + panel2.ntmax;
        }

    }
    public void b_fmc_plus()
    {
        if (xintu.curr_xint_fen >= x3 && fg3 + x3 <= panel2.fmcmax)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen - x3;
            fg3 = fg3 + x3;
            Text3.text = "人数：" + fg3 + "/" + panel2.fmcmax;
        }
    }
    public void b_fmc_sub()
    {
        if (fg3 >= x3)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen + x3;
            fg3 = fg3 - x3;
            Text3.text = "人数：" + fg3 + "/" + panel2.fmcmax;
        }
    }
    public void b_csc_plus()
    {
        if (xintu.curr_xint_fen >= x4 && fg4 + x4 <= panel2.cscmax)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen - x4;
            fg4 = fg4 + x4;
            Text4.text = "人数：" + fg4 + "/" + panel2.cscmax;
        }
    }
    public void b_csc_sub()
    {
        if (fg4 >= x4)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen + x4;
            fg4 = fg4 - x4;
            Text4.text = "人数：" + fg4 + "/" + panel2.cscmax;
        }
    }
    public void b_kuang_plus()
    {
        if (xintu.curr_xint_fen >= x6 && fg6 + x6 <= panel2.kuangmax)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen - x6;
            fg6 = fg6 + x6;
            Text6.text = "人数：" + fg6 + "/" + panel2.kuangmax;
        }
    }
    public void b_kuang_sub()
    {
        if (fg6 >= x6)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen + x6;
            fg6 = fg6 - x6;
            Text6.text = "人数：" + fg6 + "/" + panel2.kuangmax;
        }
    }
    /// <summary>
    /// Works on row 3 with x3, fg3 and panel2.fmcmax, which makes it act the same as b_fmc_plus
    /// rather than on row 6.
    /// </summary>
    public void b_kuang_test()
    {
        if (xintu.curr_xint_fen >= x3 && fg3 + x3 <= panel2.fmcmax)
        {
            xintu.curr_xint_fen = xintu.curr_xint_fen - x3;
            fg3 = fg3 + x3;
            Text3.text = "人数：" + fg3 + "/" + panel2.fmcmax;
        }
    }
    /// <summary>
    /// Rows 7 to 10 draw from curr_xint_zhu, each capped by its own maximum in panel2.
    /// </summary>
    public void b_tu_plus()
    {
        if (xintu.curr_xint_zhu >= x7 && fg7 + x7 <= panel2.tumax)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu - x7;
            fg7 = fg7 + x7;
            Text7.text = "人数：" + fg7 + "/" + panel2.tumax;
        }
    }
    public void b_tu_sub()
    {
        if (fg7 >= x7)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu + x7;
            fg7 = fg7 - x7;
            Text7.text = "人数：" + fg7 + "/" + panel2.tumax;
        }
    }
    public void b_tie_plus()
    {
        if (xintu.curr_xint_zhu >= x8 && fg8 + x8 <= panel2.tiemax)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu - x8;
            fg8 = fg8 + x8;
            Text8.text = "人数：" + fg8 + "/" + panel2.tiemax;
        }
    }
    public void b_tie_sub()
    {
        if (fg8 >= x8)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu + x8;
            fg8 = fg8 - x8;
            Text8.text = "人数：" + fg8 + "/" + panel2.tiemax;
        }
    }
    public void b_wu_plus()
    {
        if (xintu.curr_xint_zhu >= x9 && fg9 + x9 <= panel2.wumax)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu - x9;
            fg9 = fg9 + x9;
            Text9.text = "人数：" + fg9 + "/" + panel2.wumax;
        }
    }
    public void b_wu_sub()
    {
        if (fg9 >= x9)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu + x9;
            fg9 = fg9 - x9;
            Text9.text = "人数：" + fg9 + "/" + panel2.wumax;
        }
    }
    public void b_fang_plus()
    {
        if (xintu.curr_xint_zhu >= x10 && fg10 + x10 <= panel2.fangmax)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu - x10;
            fg10 = fg10 + x10;
            Text10.text = "人数：" + fg10 + "/" + panel2.fangmax;
        }
    }
    public void b_fang_sub()
    {
        if (fg10 >= x10)
        {
            xintu.curr_xint_zhu = xintu.curr_xint_zhu + x10;
            fg10 = fg10 - x10;
            Text10.text = "人数：" + fg10 + "/" + panel2.fangmax;
        }
    }
    /// <summary>
    /// Has no panel2 cap. It needs xint_1, player.wu and player.fang each to be at least x11, then
    /// takes x11 from all three and from curr_xint_1, whose size is not checked. Example: step 10
    /// with xint_1 12, wu 30 and fang 9 fails on fang, and nothing changes.
    /// </summary>
    public void b_qishi_plus_1()
    {
        if (xintu.xint_1 >= x11 && player.wu >= x11 && player.fang >= x11)
        {
            xintu.curr_xint_1 = xintu.curr_xint_1 - x11;
            xintu.xint_1 = xintu.xint_1 - x11;
            fg11 = fg11 + x11;
            player.wu = player.wu - x11;
            player.fang = player.fang - x11;
            Text11.text = "人数：" + fg11;
        }
    }
    /// <summary>
    /// Exact reverse of b_qishi_plus_1: x11 goes back to xint_1 and curr_xint_1, and wu and fang
    /// are refunded by x11, as long as at least x11 are assigned.
    /// </summary>
    public void b_qishi_sub_1()
    {
        if (fg11 >= x11)
        {
            xintu.curr_xint_1 = xintu.curr_xint_1 + x11;
            xintu.xint_1 = xintu.xint_1 + x11;
            fg11 = fg11 - x11;
            player.wu = player.wu + x11;
            player.fang = player.fang + x11;
            Text11.text = "人数：" + fg11;
        }
    }
    /// <summary>
    /// Same rule as row 11, applied to row 12 with step x12.
    /// </summary>
    public void b_qishi_plus_2()
    {
        if (xintu.xint_1 >= x12 && player.wu >= x12 && player.fang >= x12)
        {
            xintu.curr_xint_1 = xintu.curr_xint_1 - x12;
            xintu.xint_1 = xintu.xint_1 - x12;
            fg12 = fg12 + x12;
            player.wu = player.wu - x12;
            player.fang = player.fang - x12;
            Text12.text = "人数：" + fg12;
        }
    }
    public void b_qishi_sub_2()
    {
        if (fg12 >= x12)
        {
            xintu.curr_xint_1 = xintu.curr_xint_1 + x12;
            xintu.xint_1 = xintu.xint_1 + x12;
            fg12 = fg12 - x12;
            player.wu = player.wu + x12;
            player.fang = player.fang + x12;
            Text12.text = "人数：" + fg12;
        }
    }
    /// <summary>
    /// Same rule as row 11, applied to row 13 with step x13.
    /// </summary>
    public void b_qishi_plus_3()
    {
        if (xintu.xint_1 >= x13 && player.wu >= x13 && player.fang >= x13)
        {
            xintu.curr_xint_1 = xintu.curr_xint_1 - x13;
            xintu.xint_1 = xintu.xint_1 - x13;
            fg13 = fg13 + x13;
            player.wu = player.wu - x13;
            player.fang = player.fang - x13;
            Text13.text = "人数：" + fg13;
        }
    }
    public void b_qishi_sub_3()
    {
        if (fg13 >= x13)
        {
            xintu.curr_xint_1 = xintu.curr_xint_1 + x13;
            xintu.xint_1 = xintu.xint_1 + x13;
            fg13 = fg13 - x13;
            player.wu = player.wu + x13;
            player.fang = player.fang + x13;
            Text13.text = "人数：" + fg13;
        }
    }
    /// <summary>
    /// Puts every worker from rows 11 to 13 back into curr_xint_1 and xint_1 at once and then
    /// zeroes the three counts. Unlike the sub handlers it does not refund player.wu or
    /// player.fang. Its labels change on the next frame through Ini.
    /// </summary>
    public void b_qishi_jiesan()
    {
        xintu.curr_xint_1 = xintu.curr_xint_1 + fg11;
        xintu.xint_1 = xintu.xint_1 + fg11;
        xintu.curr_xint_1 = xintu.curr_xint_1 + fg12;
        xintu.xint_1 = xintu.xint_1 + fg12;
        xintu.curr_xint_1 = xintu.curr_xint_1 + fg13;
        xintu.xint_1 = xintu.xint_1 + fg13;

        // The counts are cleared only after they have been added back, because the additions read
        // them.
        fg11 = 0;
        fg12 = 0;
        fg13 = 0;
    }
    /// <summary>
    /// Builds all thirteen count labels from the static counts. Rows 1 to 10 show count/max using
    /// the panel2 limits, and rows 11 to 13 show only the count because they have no cap.
    /// </summary>
    public void Ini()
    {
        Text1.text = "人数：" + fg1 + "/" + panel2.cjzxmax;
        Text2.text = "人数：" + fg2 + "/" + panel2.ntmax;
        Text3.text = "人数：" + fg3 + "/" + panel2.fmcmax;
        Text4.text = "人数：" + fg4 + "/" + panel2.cscmax;
        Text5.text = "人数：" + fg5 + "/" + panel2.szqmax;
        Text6.text = "人数：" + fg6 + "/" + panel2.kuangmax;
        Text7.text = "人数：" + fg7 + "/" + panel2.tumax;
        Text8.text = "人数：" + fg8 + "/" + panel2.tiemax;
        Text9.text = "人数：" + fg9 + "/" + panel2.wumax;
        Text10.text = "人数：" + fg10 + "/" + panel2.fangmax;
        Text11.text = "人数：" + fg11;
        Text12.text = "人数：" + fg12;
        Text13.text = "人数：" + fg13;
    }

}

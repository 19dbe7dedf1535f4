/*
 * Runs a staffing panel in a Unity scene with thirteen rows. Each row has three toggles that pick
 * a step of 1, 10 or 100, plus a pair of plus and minus handlers that move that many people
 * between a pool and the row's count. Every frame, Update reads the toggles into the x fields and
 * rewrites all labels from the static counts, the pool fields of xintu_1 and the limits in
 * panel2_1. Rows 1 to 10 draw from curr_xint_zhu or curr_xint_fen and are capped by a panel2_1
 * maximum. Rows 11 to 13 draw from xint_1 along with player.wu and player.fang, and keep their
 * counts in static fields of fengong. The handlers take no arguments and are not called within
 * this class.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class fengong_1 : MonoBehaviour
{
    /// <summary>
    /// Three toggles per row: a gives a step of 1, b gives 10 and c gives 100. The number suffix
    /// ties each trio to the x field, count and Text label of the same number.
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
    /// Current step size for each row, rewritten every frame by the matching beishu method. If none
    /// of the row's toggles is on, it keeps its previous value, which starts at 0 unless set in the
    /// Inspector.
    /// </summary>
    public int x1;
    public int x2;
    public int x3;
    public int x4;
    public int x5;
    public int x6;
    public int x7;
    public int x8;
    public int x9;
    public int x10;
    public int x11;
    public int x12;
    public int x13;
    /// <summary>
    /// Counts assigned to rows 1 to 10. They are static, so every instance of this component shares
    /// them and they outlast any one instance.
    /// </summary>
    public static int fg1;
    public static int fg2;
    public static int fg3;
    public static int fg4;
    public static int fg5;
    public static int fg6;
    public static int fg7;
    public static int fg8;
    public static int fg9;
    public static int fg10;
    public static int fg11;
    public static int fg12;
    public static int fg13;
    /// <summary>
    /// Pool labels: 1 and 3 both show curr_xint_zhu, 2 shows curr_xint_fen, and 4 shows xint_1.
    /// </summary>
    public Text Text_use1;
    public Text Text_use2;
    public Text Text_use3;
    public Text Text_use4;
    /// <summary>
    /// One count label per row, rewritten by Ini every frame and also by that row's plus and minus
    /// handlers.
    /// </summary>
    public Text Text1;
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
    /// Totals labels filled by Disnum; xintu5 and xintuuse show their counts against limits read
    /// from panel2_1.
    /// </summary>
    public Text xintu1;
    public Text xintu2;
    public Text xintu3;
    public Text xintu4;
    public Text xintu5;
    public Text xintuuse;

    // Start is called before the first frame update
    void Start()
    {
        // Fills every label once before the first frame, so the panel is not blank until Update
        // runs.
        Disnum();
        Ini();
    }

    /// <summary>
    /// Only reads static fields of xintu_1 and panel2_1 and writes label text. It changes no state,
    /// so extra calls are harmless.
    /// </summary>
    public void Disnum()
    {
        Text_use1.text = "可用人员：" + xintu_1.curr_xint_zhu;
        Text_use2.text = "可用人员：" + xintu_1.curr_xint_fen;
        Text_use3.text = "可用人员：" + xintu_1.curr_xint_zhu;
        Text_use4.text = "可用人员：" + xintu_1.xint_1;

        xintu1.text = "狂信徒：" + xintu_1.xint_1;
        xintu2.text = "虔诚信徒：" + xintu_1.xint_2;
        xintu3.text = "真信徒：" + xintu_1.xint_3;
        xintu4.text = "泛信徒：" + xintu_1.xint_4;
        xintu5.text = "分教堂人员：" + xintu_1.xint_fen+"/"+panel2_1.fjtmax;
        xintuuse.text = "主教堂人员：" + xintu_1.xint_zhu + "/" + panel2_1.zjtmax;
    }


    public void beishu1()
    {
        // These checks are not exclusive, so if several toggles are on, the last true one wins: c
        // (100) beats b (10), which beats a (1). If x1 is 0, the plus and minus handlers pass
        // their checks but move nobody.
        if (a1.isOn)
        {
            x1 = 1;
        }

        if (b1.isOn)
        {
            x1 = 10;
        }

        if (c1.isOn)
        {
            x1 = 100;
        }
    }

    /// <summary>
    /// Follows the same rule as beishu1; each later beishu method applies it to its own row's
    /// toggles and x field.
    /// </summary>
    public void beishu2()
    {
        if (a2.isOn)
        {
            x2 = 1;
        }

        if (b2.isOn)
        {
            x2 = 10;
        }

        if (c2.isOn)
        {
            x2 = 100;
        }
    }
    public void beishu3()
    {
        if (a3.isOn)
        {
            x3 = 1;
        }

        if (b3.isOn)
        {
            x3 = 10;
        }

        if (c3.isOn)
        {
            x3 = 100;
        }
    }
    
    public void beishu4()
    {
        if (a4.isOn)
        {
            x4 = 1;
        }

        if (b4.isOn)
        {
            x4 = 10;
        }

        if (c4.isOn)
        {
            x4 = 100;
        }
    }
    public void beishu5()
    {
        if (a5.isOn)
        {
            x5 = 1;
        }

        if (b5.isOn)
        {
            x5 = 10;
        }

        if (c5.isOn)
        {
            x5 = 100;
        }
    }
    public void beishu6()
    {
        if (a6.isOn)
        {
            x6 = 1;
        }

        if (b6.isOn)
        {
            x6 = 10;
        }

        if (c6.isOn)
        {
            x6 = 100;
        }
    }
    public void beishu7()
    {
        if (a7.isOn)
        {
            x7 = 1;
        }

        if (b7.isOn)
        {
            x7 = 10;
        }

        if (c7.isOn)
        {
            x7 = 100;
        }
    }
    public void beishu8()
    {
        if (a8.isOn)
        {
            x8 = 1;
        }

        if (b8.isOn)
        {
            x8 = 10;
        }

        if (c8.isOn)
        {
            x8 = 100;
        }
    }
    public void beishu9()
    {
        if (a9.isOn)
        {
            x9 = 1;
        }

        if (b9.isOn)
        {
            x9 = 10;
        }

        if (c9.isOn)
        {
            x9 = 100;
        }
    }
    public void beishu10()
    {
        if (a10.isOn)
        {
            x10 = 1;
        }

        if (b10.isOn)
        {
            x10 = 10;
        }

        if (c10.isOn)
        {
            x10 = 100;
        }
    }
    public void beishu11()
    {
        if (a11.isOn)
        {
            x11 = 1;
        }

        if (b11.isOn)
        {
            x11 = 10;
        }

        if (c11.isOn)
        {
            x11 = 100;
        }
    }
    public void beishu12()
    {
        if (a12.isOn)
        {
            x12 = 1;
        }

        if (b12.isOn)
        {
            x12 = 10;
        }

        if (c12.isOn)
        {
            x12 = 100;
        }
    }
    public void beishu13()
    {
        if (a13.isOn)
        {
            x13 = 1;
        }

        if (b13.isOn)
        {
            x13 = 10;
        }

        if (c13.isOn)
        {
            x13 = 100;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // All thirteen steps are recomputed from the toggles every frame, then Disnum and Ini
        // redraw every label. This lets labels follow changes made by other code without any
        // notification. Disnum sitting among the beishu calls makes no difference, because beishu
        // only touches the x fields.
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

    public void b_cjzx_plus()
    {
        // Both the pool and the cap are checked against the whole step, so nothing partial is ever
        // moved. Example: with curr_xint_zhu 25, x1 10, fg1 95 and cjzxmax 100, the total would be
        // 95+10=105, over the cap. The press does nothing, even though 5 places remain.
        if(xintu_1.curr_xint_zhu >= x1&& fg1 +x1 <= panel2_1.cjzxmax)
        {
            xintu_1.curr_xint_zhu -= x1;
            fg1 += x1;
            // This text is written again by Ini on the next Update.
            Text1.text = "人数：" + fg1 + "/" + panel2_1.cjzxmax;
        }
    }
    public void b_szq_plus()
    {
        if(xintu_1.curr_xint_zhu >= x5 && fg5 + x5 <= panel2_1.szqmax)
        {
            xintu_1.curr_xint_zhu -= x5;
            fg5 += x5;
            Text5.text = "人数：" + fg5 + "/" + panel2_1.szqmax;
        }        
    }
    public void b_szq_sub()
    {
        // Removal needs at least a full step: with fg5 4 and x5 10, nothing is returned. Returned
        // people go back to curr_xint_zhu, the same pool the plus handler draws from, so pool plus
        // count stays constant.
        if (fg5 >= x5)
        {
            xintu_1.curr_xint_zhu += x5;
            fg5 -= x5;
            Text5.text = "人数：" + fg5 + "/" + panel2_1.szqmax;
        }
    }
    public void b_cjzx_sub()
    {
        if (fg1 >= x1)
        {
            xintu_1.curr_xint_zhu += x1;
            fg1 -= x1;
            Text1.text = "人数：" + fg1 + "/" + panel2_1.cjzxmax;
        }
    }
    public void b_nt_plus()
    {
        // Rows 2, 3, 4 and 6 draw from curr_xint_fen instead of curr_xint_zhu, and their minus
        // handlers return people to that same pool.
        if (xintu_1.curr_xint_fen >= x2 && fg2 + x2 <= panel2_1.ntmax)
        {
            xintu_1.curr_xint_fen -= x2;
            fg2 += x2;
            Text2.text = "人数：" + fg2+"/"+panel2_1.ntmax;

        }
    }

    public void b_nt_sub()
    {
        if (fg2 >= x2)
        {
            xintu_1.curr_xint_fen += x2;
            fg2 -= x2;
            Text2.text = "人数：" + fg2 + "/" + panel2_1.ntmax;
        }
    }
    public void b_fmc_plus()
    {
        if (xintu_1.curr_xint_fen >= x3 && fg3 + x3 <= panel2_1.fmcmax)
        {
            xintu_1.curr_xint_fen -= x3;
            fg3 += x3;
            Text3.text = "人数：" + fg3 + "/" + panel2_1.fmcmax;

        }
    }
    public void b_fmc_sub()
    {
        if (fg3 >= x3)
        {
            xintu_1.curr_xint_fen += x3;
            fg3 -= x3;
            Text3.text = "人数：" + fg3 + "/" + panel2_1.fmcmax;
        }
    }
    public void b_csc_plus()
    {
        if (xintu_1.curr_xint_fen >= x4 && fg4 + x4 <= panel2_1.cscmax)
        {
            xintu_1.curr_xint_fen -= x4;
            fg4 += x4;
            Text4.text = "人数：" + fg4 + "/" + panel2_1.cscmax;

        }
    }
    public void b_csc_sub()
    {
        if (fg4 >= x4)
        {
            xintu_1.curr_xint_fen += x4;
            fg4 -= x4;
            Text4.text = "人数：" + fg4 + "/" + panel2_1.cscmax;
        }
    }
    public void b_kuang_plus()
    {
        if (xintu_1.curr_xint_fen >= x6 && fg6 + x6 <= panel2_1.kuangmax)
        {
            xintu_1.curr_xint_fen -= x6;
            fg6 += x6;
            Text6.text = "人数：" + fg6 + "/" + panel2_1.kuangmax;

        }
    }
    public void b_kuang_sub()
    {
        if (fg6 >= x6)
        {
            xintu_1.curr_xint_fen += x6;
            fg6 -= x6;
            Text6.text = "人数：" + fg6 + "/" + panel2_1.kuangmax;
        }
    }
    public void b_tu_plus()
    {
        // Rows 7 to 10, like rows 1 and 5, use curr_xint_zhu, each capped by its own panel2_1
        // maximum.
        if(xintu_1.curr_xint_zhu >= x7 && fg7 +x7 <= panel2_1.tumax)
        {
            xintu_1.curr_xint_zhu -= x7;
            fg7 += x7;
            Text7.text = "人数：" + fg7 + "/" + panel2_1.tumax;
        }        
    }
    public void b_tu_sub()
    {
        if(fg7 >= x7)
        {
            xintu_1.curr_xint_zhu += x7;
            fg7 -= x7;
            Text7.text = "人数：" + fg7 + "/" + panel2_1.tumax;
        }
    }
    public void b_tie_plus()
    {
        if (xintu_1.curr_xint_zhu >= x8 && fg8 + x8 <= panel2_1.tiemax)
        {
            xintu_1.curr_xint_zhu -= x8;
            fg8 += x8;
            Text8.text = "人数：" + fg8 + "/" + panel2_1.tiemax;
        }
    }
    public void b_tie_sub()
    {
        if (fg8 >= x8)
        {
            xintu_1.curr_xint_zhu += x8;
            fg8 -= x8;
            Text8.text = "人数：" + fg8 + "/" + panel2_1.tiemax;
        }
    }
    public void b_wu_plus()
    {
        if (xintu_1.curr_xint_zhu >= x9 && fg9 + x9 <= panel2_1.wumax)
        {
            xintu_1.curr_xint_zhu -= x9;
            fg9 += x9;
            Text9.text = "人数：" + fg9 + "/" + panel2_1.wumax;
        }
    }
    public void b_wu_sub()
    {
        if (fg9 >= x9)
        {
            xintu_1.curr_xint_zhu += x9;
            fg9 -= x9;
            Text9.text = "人数：" + fg9 + "/"+panel2_1.wumax;
        }
    }
    public void b_fang_plus()
    {
        if (xintu_1.curr_xint_zhu >= x10 && fg10 + x10 <= panel2_1.fangmax)
        {
            xintu_1.curr_xint_zhu -= x10;
            fg10 += x10;
            Text10.text = "人数：" + fg10 + "/" + panel2_1.fangmax;
        }
    }
    public void b_fang_sub()
    {
        if (fg10 >= x10)
        {
            xintu_1.curr_xint_zhu += x10;
            fg10 -= x10;
            Text10.text = "人数：" + fg10 + "/" + panel2_1.fangmax;
        }
    }
    public void b_qishi_plus_1()
    {
        // Unlike rows 1 to 10, there is no upper cap. The step is checked against xint_1,
        // player.wu and player.fang, and all three are reduced by the same amount. Example: xint_1
        // 30, wu 12, fang 50 and x11 10 pass and leave 20, 2 and 40. With x11 100, the check
        // fails.
        if (xintu_1.xint_1 >= x11 && player.wu>=x11&& player.fang >= x11)
        {
            // Both curr_xint_1 and xint_1 drop by the step.
            xintu_1.curr_xint_1 -= x11;
            xintu_1.xint_1 -= x11;
            // The count is kept in fengong.fg11 rather than this class's fg11, and that is the
            // field Ini and the minus handler read.
            fengong.fg11 += x11;
            player.wu -= x11;
            player.fang -= x11;

            Text11.text = "人数：" + fengong.fg11;
        }
    }
    public void b_qishi_sub_1()
    {
        // Exactly reverses b_qishi_plus_1 by adding back every value it subtracted. A plus
        // followed by a minus with the same step restores all five values.
        if (fengong.fg11 >= x11)
        {
            xintu_1.curr_xint_1 += x11;
            xintu_1.xint_1 += x11;
            fengong.fg11 -= x11;
            player.wu += x11;
            player.fang += x11;

            Text11.text = "人数：" + fengong.fg11;
        }
    }
    public void b_qishi_plus_2()
    {
        // Same pattern as b_qishi_plus_1, using step x12 and count fengong.fg12.
        if (xintu_1.xint_1 >= x12 && player.wu >= x12 && player.fang >= x12)
        {
            xintu_1.curr_xint_1 -= x12;
            xintu_1.xint_1 -= x12;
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
            xintu_1.curr_xint_1 += x12;
            xintu_1.xint_1 += x12;
            fengong.fg12 -= x12;
            player.wu += x12;
            player.fang += x12;

            Text12.text = "人数：" + fengong.fg12;
        }
    }
    public void b_qishi_plus_3()
    {
        // Same pattern as b_qishi_plus_1, using step x13 and count fengong.fg13.
        if (xintu_1.xint_1 >= x13 && player.wu >= x13 && player.fang >= x13)
        {
            xintu_1.curr_xint_1 -= x13;
            xintu_1.xint_1 -= x13;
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
            xintu_1.curr_xint_1 += x13;
            xintu_1.xint_1 += x13;
            fengong.fg13 -= x13;
            player.wu += x13;
            player.fang += x13;

            Text13.text = "人数：" + fengong.fg13;
        }
    }

    /// <summary>
    /// Rows 1 to 10 show their count over the panel2_1 cap, while rows 11 to 13 show only the count
    /// because they have no cap. Ini runs from Start and every Update, so it replaces whatever text
    /// the handlers wrote.
    /// </summary>
    public void Ini()
    {
        Text1.text = "人数：" + fg1 + "/" + panel2_1.cjzxmax;
        Text2.text = "人数：" + fg2 + "/" + panel2_1.ntmax;
        Text3.text = "人数：" + fg3 + "/" + panel2_1.fmcmax;
        Text4.text = "人数：" + fg4 + "/" + panel2_1.cscmax;
        Text5.text = "人数：" + fg5 + "/" + panel2_1.szqmax;
        Text6.text = "人数：" + fg6 + "/" + panel2_1.kuangmax;
        Text7.text = "人数：" + fg7 + "/" + panel2_1.tumax;
        Text8.text = "人数：" + fg8 + "/" + panel2_1.tiemax;
        Text9.text = "人数：" + fg9 + "/" + panel2_1.wumax;
        Text10.text = "人数：" + fg10 + "/" + panel2_1.fangmax;
        Text11.text = "人数：" + fengong.fg11;
        Text12.text = "人数：" + fengong.fg12;
        Text13.text = "人数：" + fengong.fg13;

    }
}

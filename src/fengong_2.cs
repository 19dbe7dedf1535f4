/*
 * Lets the player assign people from shared pools to thirteen posts, moving them in steps of 1, 10
 * or 100 picked by a trio of toggles for each post. Every frame, Update reads the toggles into the
 * step fields x1 to x13 and redraws the pool and post labels. Button handlers move people between
 * a pool held on xintu_2 and a post counter, checking the pool size and the cap held on panel2_2.
 * Posts 1, 5, 7, 8, 9 and 10 draw on curr_xint_zhu, and posts 2, 3, 4 and 6 draw on curr_xint_fen.
 * Posts 11 to 13 take from xint_1 and also spend player.wu and player.fang, and each "plus"
 * handler has a matching "sub" that undoes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class fengong_2 : MonoBehaviour
{
    /// <summary>
    /// Three toggles per post: the a toggle selects a step of 1, b selects 10 and c selects 100.
    /// </summary>
    public Toggle a1, b1, c1, a2, b2, c2, a3, b3, c3, a4, b4, c4, a5, b5, c5, a6, b6, c6, a7, b7, c7, a8, b8, c8, a9, b9, c9, a10, b10, c10, a11, b11, c11, a12, b12, c12, a13, b13, c13;
    /// <summary>
    /// Current step for each post, written by the beishu methods. If none of a post's toggles is
    /// on, its step keeps its last value.
    /// </summary>
    public int x1, x2, x3, x4, x5, x6, x7, x8, x9, x10, x11, x12, x13;
    public Text Text_use1, Text_use2, Text_use3, Text_use4, Text1, Text2, Text3, Text4, Text5, Text6, Text7, Text8, Text9, Text10, Text11, Text12, Text13, xintu1, xintu2, xintu3, xintu4, xintu5, xintuuse;
    /// <summary>
    /// Assigned counts for posts 1 to 10. Because they are static, they are shared by every
    /// instance and outlive this component. Posts 11 to 13 read and write fengong.fg11 to fg13
    /// instead.
    /// </summary>
    public static int fg1, fg2, fg3, fg4, fg5, fg6, fg7, fg8, fg9, fg10, fg11, fg12, fg13;

    // Start is called before the first frame update
    void Start()
    {
        // Fills every label once before the first frame, so the panel never shows its inspector
        // text.
        Disnum();
        Ini();
    }

    /// <summary>
    /// Redraws the pool labels from the static counters on xintu_2 and the caps on panel2_2.
    /// Text_use1 and Text_use3 both show the free count of curr_xint_zhu, and Text_use4 shows
    /// xint_1, which is the pool used by posts 11 to 13.
    /// </summary>
    public void Disnum()
    {
        Text_use1.text = "可用人员：" + xintu_2.curr_xint_zhu;
        Text_use2.text = "可用人员：" + xintu_2.curr_xint_fen;
        Text_use3.text = "可用人员：" + xintu_2.curr_xint_zhu;
        Text_use4.text = "可用人员：" + xintu_2.xint_1;

        xintu1.text = "狂信徒：" + xintu_2.xint_1;
        xintu2.text = "虔诚信徒：" + xintu_2.xint_2;
        xintu3.text = "真信徒：" + xintu_2.xint_3;
        xintu4.text = "泛信徒：" + xintu_2.xint_4;
        xintu5.text = "分教堂人员：" + xintu_2.xint_fen + "/" + panel2_2.fjtmax;
        xintuuse.text = "主教堂人员：" + xintu_2.xint_zhu + "/" + panel2_2.zjtmax;
    }

    /// <summary>
    /// The toggles are checked in the order a, b, c, so if several are on the later one wins. For
    /// example, with b1 and c1 both on, x1 ends as 100. The other twelve beishu methods follow the
    /// same rule for their own post.
    /// </summary>
    public void beishu1()
    {
        if(a1.isOn == true)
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
    /// Sets the step for post 13, which is used by both b_qishi_plus_3 and b_qishi_sub_3.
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

    // Update is called once per frame
    void Update()
    {
        // Polling the toggles every frame keeps x1 to x13 in line with the UI without using toggle
        // events. Disnum and Ini redraw all labels, so changes other code makes to the shared
        // statics also appear here.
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

    /// <summary>
    /// Moves x1 people from curr_xint_zhu into post 1 only if the pool can cover the step and the
    /// new total stays within cjzxmax. For example, with a pool of 25, x1 of 10, fg1 of 5 and a cap
    /// of 20, the first press leaves a pool of 15 and fg1 at 15. A second press is refused because
    /// 25 is over 20.
    /// </summary>
    public void b_cjzx_plus()
    {
        if(xintu_2.curr_xint_zhu >= x1 && fg1 + x1 <= panel2_2.cjzxmax)
        {
            xintu_2.curr_xint_zhu -= x1;
            fg1 += x1;
            Text1.text = "人数：" + fg1 + "/" + panel2_2.cjzxmax;
        }
    }
    public void b_szq_plus()
    {
        if (xintu_2.curr_xint_zhu >= x5 && fg5 + x5 <= panel2_2.szqmax)
        {
            xintu_2.curr_xint_zhu -= x5;
            fg5 += x5;
            Text5.text = "人数：" + fg5 + "/" + panel2_2.szqmax;
        }
    }

    /// <summary>
    /// Returns x5 people to curr_xint_zhu only when at least a whole step is assigned. With fg5 at
    /// 5 and a step of 10 nothing moves, so the player has to switch to the 1 step.
    /// </summary>
    public void b_szq_sub()
    {
        if (fg5 >= x5)
        {
            xintu_2.curr_xint_zhu += x5;
            fg5 -= x5;
            Text5.text = "人数：" + fg5 + "/" + panel2_2.szqmax;
        }
    }

    public void b_cjzx_sub()
    {
        if (fg1 >= x1)
        {
            xintu_2.curr_xint_zhu += x1;
            fg1 -= x1;
            Text1.text = "人数：" + fg1 + "/" + panel2_2.cjzxmax;
        }
    }

    /// <summary>
    /// Posts 2, 3, 4 and 6 use the same checks as post 1, but they take from and return to
    /// curr_xint_fen rather than curr_xint_zhu.
    /// </summary>
    public void b_nt_plus()
    {
        if (xintu_2.curr_xint_fen >= x2 && fg2 + x2 <= panel2_2.ntmax)
        {
            xintu_2.curr_xint_fen -= x2;
            fg2 += x2;
            Text2.text = "人数：" + fg2 + "/" + panel2_2.ntmax;
        }
    }

    public void b_nt_sub()
    {
        if (fg2 >= x2)
        {
            xintu_2.curr_xint_fen += x2;
            fg2 -= x2;
            Text2.text = "人数：" + fg2 + "/" + panel2_2.ntmax;
        }
    }
    public void b_fmc_plus()
    {
        if (xintu_2.curr_xint_fen >= x3 && fg3 + x3 <= panel2_2.fmcmax)
        {
            xintu_2.curr_xint_fen -= x3;
            fg3 += x3;
            Text3.text = "人数：" + fg3 + "/" + panel2_2.fmcmax;
        }
    }

    public void b_fmc_sub()
    {
        if (fg3 >= x3)
        {
            xintu_2.curr_xint_fen += x3;
            fg3 -= x3;
            Text3.text = "人数：" + fg3 + "/" + panel2_2.fmcmax;
        }
    }

    public void b_csc_plus()
    {
        if (xintu_2.curr_xint_fen >= x4 && fg4 + x4 <= panel2_2.cscmax)
        {
            xintu_2.curr_xint_fen -= x4;
            fg4 += x4;
            Text4.text = "人数：" + fg4 + "/" + panel2_2.cscmax;
        }
    }

    public void b_csc_sub()
    {
        if (fg4 >= x4)
        {
            xintu_2.curr_xint_fen += x4;
            fg4 -= x4;
            Text4.text = "人数：" + fg4 + "/" + panel2_2.cscmax;
        }
    }

    /// <summary>
    /// Post 6 draws on the curr_xint_fen pool, unlike posts 5 and 7, which sit beside it and use
    /// curr_xint_zhu.
    /// </summary>
    public void b_kuang_plus()
    {
        if (xintu_2.curr_xint_fen >= x6 && fg6 + x6 <= panel2_2.kuangmax)
        {
            xintu_2.curr_xint_fen -= x6;
            fg6 += x6;
            Text6.text = "人数：" + fg6 + "/" + panel2_2.kuangmax;
        }
    }

    public void b_kuang_sub()
    {
        if (fg6 >= x6)
        {
            xintu_2.curr_xint_fen += x6;
            fg6 -= x6;
            Text6.text = "人数：" + fg6 + "/" + panel2_2.kuangmax;
        }
    }
    /// <summary>
    /// Posts 7 to 10 take from curr_xint_zhu, each capped by its own panel2_2 maximum.
    /// </summary>
    public void b_tu_plus()
    {
        if (xintu_2.curr_xint_zhu >= x7 && fg7 + x7 <= panel2_2.tumax)
        {
            xintu_2.curr_xint_zhu -= x7;
            fg7 += x7;
            Text7.text = "人数：" + fg7 + "/" + panel2_2.tumax;
        }
    }

    public void b_tu_sub()
    {
        if (fg7 >= x7)
        {
            xintu_2.curr_xint_zhu += x7;
            fg7 -= x7;
            Text7.text = "人数：" + fg7 + "/" + panel2_2.tumax;
        }
    }
    public void b_tie_plus()
    {
        if (xintu_2.curr_xint_zhu >= x8 && fg8 + x8 <= panel2_2.tiemax)
        {
            xintu_2.curr_xint_zhu -= x8;
            fg8 += x8;
            Text8.text = "人数：" + fg8 + "/" + panel2_2.tiemax;
        }
    }

    public void b_tie_sub()
    {
        if (fg8 >= x8)
        {
            xintu_2.curr_xint_zhu += x8;
            fg8 -= x8;
            Text8.text = "人数：" + fg8 + "/" + panel2_2.tiemax;
        }
    }
    public void b_wu_plus()
    {
        if (xintu_2.curr_xint_zhu >= x9 && fg9 + x9 <= panel2_2.wumax)
        {
            xintu_2.curr_xint_zhu -= x9;
            fg9 += x9;
            Text9.text = "人数：" + fg9 + "/" + panel2_2.wumax;
        }
    }

    public void b_wu_sub()
    {
        if (fg9 >= x9)
        {
            xintu_2.curr_xint_zhu += x9;
            fg9 -= x9;
            Text9.text = "人数：" + fg9 + "/" + panel2_2.wumax;
        }
    }
    public void b_fang_plus()
    {
        if (xintu_2.curr_xint_zhu >= x10 && fg10 + x10 <= panel2_2.fangmax)
        {
            xintu_2.curr_xint_zhu -= x10;
            fg10 += x10;
            Text10.text = "人数：" + fg10 + "/" + panel2_2.fangmax;
        }
    }

    public void b_fang_sub()
    {
        if (fg10 >= x10)
        {
            xintu_2.curr_xint_zhu += x10;
            fg10 -= x10;
            Text10.text = "人数：" + fg10 + "/" + panel2_2.fangmax;
        }
    }
    /// <summary>
    /// Needs xint_1, player.wu and player.fang each to be at least x11. No cap is checked. On
    /// success it removes x11 from both curr_xint_1 and xint_1, adds x11 to fengong.fg11, and
    /// spends x11 from both wu and fang. For example, with xint_1 at 12, wu at 8, fang at 20 and a
    /// step of 10, the press is refused because wu is below 10.
    /// </summary>
    public void b_qishi_plus_1()
    {
        if (xintu_2.xint_1 >= x11 && player.wu >= x11 && player.fang >= x11)
        {
            xintu_2.curr_xint_1 -= x11;
            xintu_2.xint_1 -= x11;
            fengong.fg11 += x11;
            player.wu -= x11;
            player.fang -= x11;
            Text11.text = "人数：" + fengong.fg11; 
        }
    }
    /// <summary>
    /// Undoes one step of b_qishi_plus_1 by giving back x11 to curr_xint_1, xint_1, wu and fang. It
    /// only does this when fengong.fg11 holds at least a full step.
    /// </summary>
    public void b_qishi_sub_1()
    {
        if (fengong.fg11 >= x11)
        {
            xintu_2.curr_xint_1 += x11;
            xintu_2.xint_1 += x11;
            fengong.fg11 -= x11;
            player.wu += x11;
            player.fang += x11;
            Text11.text = "人数：" + fengong.fg11;
        }
    }
   /// <summary>
   /// Same exchange as b_qishi_plus_1, but for post 12 with step x12 and counter fengong.fg12.
   /// </summary>
   public void b_qishi_plus_2()
    {
        if (xintu_2.xint_1 >= x12 && player.wu >= x12 && player.fang >= x12)
        {
            xintu_2.curr_xint_1 -= x12;
            xintu_2.xint_1 -= x12;
            fengong.fg12 += x12;
            player.wu -= x12;
            player.fang -= x12;
            Text12.text = "人数：" + fengong.fg12; 
        }
    }
    /// <summary>
    /// Reverses b_qishi_plus_2 under the same full-step rule.
    /// </summary>
    public void b_qishi_sub_2()
    {
        if (fengong.fg12 >= x12)
        {
            xintu_2.curr_xint_1 += x12;
            xintu_2.xint_1 += x12;
            fengong.fg12 -= x12;
            player.wu += x12;
            player.fang += x12;
            Text12.text = "人数：" + fengong.fg12;
        }
    }
    /// <summary>
    /// Same exchange for post 13 with step x13 and counter fengong.fg13.
    /// </summary>
    public void b_qishi_plus_3()
    {
        if (xintu_2.xint_1 >= x13 && player.wu >= x13 && player.fang >= x13)
        {
            xintu_2.curr_xint_1 -= x13;
            xintu_2.xint_1 -= x13;
            fengong.fg13 += x13;
            player.wu -= x13;
            player.fang -= x13;
            Text13.text = "人数：" + fengong.fg13; 
        }
    }
    /// <summary>
    /// Reverses b_qishi_plus_3, refunding the pool, wu and fang by x13.
    /// </summary>
    public void b_qishi_sub_3()
    {
        if (fengong.fg13 >= x13)
        {
            xintu_2.curr_xint_1 += x13;
            xintu_2.xint_1 += x13;
            fengong.fg13 -= x13;
            player.wu += x13;
            player.fang += x13;
            Text13.text = "人数：" + fengong.fg13;
        }
    }
    /// <summary>
    /// Rewrites every post label from the current counters. Update calls it each frame, so the
    /// labels follow the counters even when other code changes them.
    /// </summary>
    public void Ini()
    {
        Text1.text = "人数：" + fg1 + "/" + panel2_2.cjzxmax;
        Text2.text = "人数：" + fg2 + "/" + panel2_2.ntmax;
        Text3.text = "人数：" + fg3 + "/" + panel2_2.fmcmax;
        Text4.text = "人数：" + fg4 + "/" + panel2_2.cscmax;  
        Text5.text = "人数：" + fg5 + "/" + panel2_2.szqmax;
        Text6.text = "人数：" + fg6 + "/" + panel2_2.kuangmax;
        Text7.text = "人数：" + fg7 + "/" + panel2_2.tumax;
        Text8.text = "人数：" + fg8 + "/" + panel2_2.tiemax;
        Text9.text = "人数：" + fg9 + "/" + panel2_2.wumax;
        Text10.text = "人数：" + fg10 + "/" + panel2_2.fangmax;
        // Posts 11 to 13 show only a count with no maximum, because their handlers check no cap.
        Text11.text = "人数：" + fengong.fg11;
        Text12.text = "人数：" + fengong.fg12;
        Text13.text = "人数：" + fengong.fg13;  
    }
}

/*
 * Moves people from shared pools held on xintu into eleven work slots, in steps of 1, 10 or 100.
 * Every frame Update turns each slot's three toggles into a step size, then rewrites the
 * available-people labels and every slot's count label from the current values. Each plus and sub
 * pair moves one step between a pool and that slot's fg counter, capped by the matching max on
 * panel2. Slot 11 instead draws on curr_xint_1 and also spends player.wu and player.fang, one of
 * each per person, with no cap.
 */
using UnityEngine;
using UnityEngine.UI;

public class Cityall : MonoBehaviour
{

    public int renkou;
    public int food;
    public int wood;
    public int stone;
    public int tan;
    public int tie;
    public int wu;
    public int fang;
    //技能按钮1-11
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
    /// <summary>
    /// Step size for slot N, set by beishuN from toggles aN, bN and cN. It stays 0 until one of
    /// that slot's toggles has been seen on, and with a step of 0 the plus and sub methods pass
    /// their checks but move nobody.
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

    //失业人口
    public Text Text_use1;
    public Text Text_use2;
    public Text Text_use3;
    public Text Text_use4;
    /// <summary>
    /// Count labels for slots 1 to 11. Ini rewrites all of them every frame, so any text written
    /// here only lasts until the next Update.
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

    //记录人数
    public  int fg1 =0;
    public  int fg2 =0;
    public  int fg3 =0;
    public  int fg4 = 0;
    public  int fg5 = 0;
    public  int fg6 = 0;
    public  int fg7 = 0;
    public  int fg8 = 0;
    public  int fg9 = 0;
    public  int fg10 = 0;
    public  int fg11 = 0;

    /// <summary>
    /// Labels 1 and 3 both read curr_xint_zhu, label 2 reads curr_xint_fen and label 4 reads
    /// xint_1.
    /// </summary>
    public void Disnum()
    {
        Text_use1.text = "可用人员：" + xintu.curr_xint_zhu;
        Text_use2.text = "可用人员：" + xintu.curr_xint_fen;
        Text_use3.text = "可用人员：" + xintu.curr_xint_zhu;
        Text_use4.text = "可用人员：" + xintu.xint_1;
    }
    /// <summary>
    /// The plus and sub methods read the step sizes stored by the beishu calls, so a toggle change
    /// reaches them only after this has run.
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
        beishu11();
        Disnum();
        Ini();
    }
    /// <summary>
    /// The toggles are checked in the order 1, 10, 100 with separate ifs, so if more than one is on
    /// the last one wins: a1 and c1 both on gives x1 = 100. If none is on, x1 keeps its previous
    /// value.
    /// </summary>
    public void beishu1()
    {
        if (a1.isOn == true)
        {
            x1 = 1;
        }
        //10倍数
        if (b1.isOn == true)
        {
            x1 = 10;
        }
        //100倍数
        if (c1.isOn == true )
        {
            x1 = 100;
        }
    }
    /// <summary>
    /// Same rule as beishu1 for slot 2; beishu3 to beishu11 repeat it for their own toggles and
    /// step fields.
    /// </summary>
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
        if (c2.isOn == true )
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

    //------------------------regionc加层中心区人口----------------------
    public void b_cjzx_plus()
    {

        // Both limits must hold for the whole step, with no partial fill. With pool 25, x1 10, fg1
        // 35 and cap 50, the check gives 35+10=45, so the pool drops to 15 and fg1 becomes 45. A
        // second press needs 55 ≤ 50 and does nothing, though 5 places remain.
        if (xintu.curr_xint_zhu >= x1 && fg1 + x1 <= panel2.cjzxmax)
        {
            xintu.curr_xint_zhu -= x1;
            fg1 += x1;
            Text1.text = "人数：" + fg1+ "/" + panel2.cjzxmax;
        }
    }
    /// <summary>
    /// Slot 5 draws on the same curr_xint_zhu pool as slot 1, so people placed here reduce what
    /// slots 1, 7, 8, 9 and 10 can take.
    /// </summary>
    public void b_szq_plus()
    {

        if (xintu.curr_xint_zhu >= x5 && fg5+ x5 <= panel2.szqmax)
        {
            xintu.curr_xint_zhu -= x5;
            fg5 += x5;
            Text5.text = "人数：" + fg5 + "/" + panel2.szqmax;
        }
    }
    public void b_szq_sub()
    {
        // Returns exactly one step to the pool. With fg5 at 45 and a step of 100 nothing happens,
        // so a smaller step must be chosen to empty the slot.
        if (fg5 >= x5)
        {
            xintu.curr_xint_zhu += x5;
            fg5 -= x5;
            Text5.text = "人数：" + fg5 + "/" + panel2.szqmax;
        }
    }
    //--------------------regionc减层中心区人口-----------------------
    public void b_cjzx_sub()
    {

        // Gives the people back to curr_xint_zhu, the pool b_cjzx_plus drew from. This keeps the
        // pool total plus all fg counters that draw on it constant.
        if (fg1 >= x1)
        {
            xintu.curr_xint_zhu += x1;
            fg1 -= x1;
            Text1.text = "人数：" + fg1 + "/" + panel2.cjzxmax;
        }
    }
    /// <summary>
    /// Slots 2, 3, 4 and 6 draw on curr_xint_fen instead of curr_xint_zhu. Their plus and sub must
    /// keep using that same pool, or people would move between pools.
    /// </summary>
    public void b_nt_plus()
    {
        if (xintu.curr_xint_fen >= x2 && fg2 + x2 <= panel2.ntmax)
        {
            xintu.curr_xint_fen -= x2;
            fg2 += x2;
            Text2.text = "人数：" + fg2 + "/" + panel2.ntmax;
        }
    }
    public void b_nt_sub()
    {
        if (fg2 >= x2)
        {
            xintu.curr_xint_fen += x2;
            fg2 -= x2;
            Text2.text = "人数：" + fg2 + "/" + panel2.ntmax;
        }
    }

    //--------------------------reginde发明场-------------------------------
    public void b_fmc_plus()
    {
        // Same check as b_nt_plus, against panel2.fmcmax, sharing the curr_xint_fen pool with
        // slots 2, 4 and 6.
        if (xintu.curr_xint_fen >= x3 && fg3 + x3 <= panel2.fmcmax)
        {
            xintu.curr_xint_fen -= x3;
            fg3 += x3;
            Text3.text = "人数：" + fg3 + "/" + panel2.fmcmax;
        }
    }
    public void b_fmc_sub()
    {
        if (fg3 >= x3)
        {
            xintu.curr_xint_fen += x3;
            fg3 -= x3;
            Text3.text = "人数：" + fg3 + "/" + panel2.fmcmax;
        }
    }
    //-------------------------region---store-------------------------
    public void b_csc_plus()
    {
        // Same pattern against panel2.cscmax, again drawing on curr_xint_fen.
        if (xintu.curr_xint_fen >= x4 && fg4 + x4 <= panel2.cscmax)
        {
            xintu.curr_xint_fen -= x4;
            fg4 += x4;
            Text4.text = "人数：" + fg4 + "/" + panel2.cscmax;
        }
    }
    public void b_csc_sub()
    {
        if (fg4 >= x4)
        {
            xintu.curr_xint_fen += x4;
            fg4 -= x4;
            Text4.text = "人数：" + fg4 + "/" + panel2.cscmax;
        }
    }
    public void b_kuang_plus()
    {
        // Slot 6 also uses curr_xint_fen, capped by panel2.kuangmax.
        if (xintu.curr_xint_fen >= x6 && fg6 + x6 <= panel2.kuangmax)
        {
            xintu.curr_xint_fen -= x6;
            fg6 += x6;
            Text6.text = "人数：" + fg6 + "/" + panel2.kuangmax;
        }
    }
    public void b_kuang_sub()
    {
        if (fg6 >= x6)
        {
            xintu.curr_xint_fen += x6;
            fg6 -= x6;
            Text6.text = "人数：" + fg6 + "/" + panel2.kuangmax;
        }
    }

    //--------------------tu-------------------------
    public void b_tu_plus()
    {
        // Slot 7 uses curr_xint_zhu, capped by panel2.tumax; b_tu_sub returns people to that same
        // pool.
        if (xintu.curr_xint_zhu >= x7 && fg7 + x7 <= panel2.tumax)
        {
            xintu.curr_xint_zhu -= x7;
            fg7 += x7;
            Text7.text = "人数：" + fg7 + "/" + panel2.tumax;
        }
    }
    public void b_tu_sub()
    {
        if (fg7 >= x7)
        {
            xintu.curr_xint_zhu += x7;
            fg7 -= x7;
            Text7.text = "人数：" + fg7 + "/" + panel2.tumax;
        }
    }

    //--------------------tie------------------------
    public void b_tie_plus()
    {

        // Slot 8 uses curr_xint_zhu, capped by panel2.tiemax.
        if (xintu.curr_xint_zhu >= x8 && fg8 + x8 <= panel2.tiemax)
        {
            xintu.curr_xint_zhu -= x8;
            fg8 += x8;
            Text8.text = "人数：" + fg8+ "/" + panel2.tiemax;
        }
    }

    public void b_tie_sub()
    {
        if (fg8 >= x8)
        {
            xintu.curr_xint_zhu += x8;
            fg8 -= x8;
            Text8.text = "人数：" + fg8 + "/" + panel2.tiemax;
        }
    }

    //---------------------wu---weapon-----------------------
    public void b_wu_plus()
    {
        // Slot 9 uses curr_xint_zhu, capped by panel2.wumax.
        if (xintu.curr_xint_zhu >= x9 && fg9 + x9 <= panel2.wumax)
        {
            xintu.curr_xint_zhu -= x9;
            fg9 += x9;
            Text9.text = "人数：" + fg9 + "/" + panel2.wumax;
        }
    }

    public void b_wu_sub()
    {
        if (fg9 >= x9)
        {
            xintu.curr_xint_zhu += x9;
            fg9 -= x9;
            Text9.text = "人数：" + fg9 + "/" + panel2.wumax;
        }
    }
    //----------------------Fang-armore----------------------------
    public void b_fang_plus()
    {

        // Slot 10 uses curr_xint_zhu, capped by panel2.fangmax.
        if (xintu.curr_xint_zhu >= x10 && fg10 + x10 <= panel2.fangmax)
        {
            xintu.curr_xint_zhu -= x10;
            fg10 += x10;
            Text10.text = "人数：" + fg10 + "/" + panel2.fangmax;
        }
    }
    public void b_fang_sub()
    {
        if (fg10 >= x10)
        {
            xintu.curr_xint_zhu += x10;
            fg10 -= x10;
            Text10.text = "人数：" + fg10 + "/" + panel2.fangmax;
        }
    }

    //------------------------qishi----------------------------
    public void b_qishi_plus()
    {
        // Unlike the other slots, slot 11 has no cap and costs goods: each person needs one wu and
        // one fang. With x11 at 10, the pool, player.wu and player.fang must each hold at least
        // 10, and all three drop by 10.
        if (xintu.curr_xint_1 >= x11 && player.wu >= x11 && player.fang >= x11)
        {
            xintu.curr_xint_1 -= x11;
            fg11 += x11;
            player.wu -= x11;
            player.fang -= x11;
            Text11.text = "人数：" + fg11;
        }
    }
    public void b_qishi_sub()
    {
        // Undoing refunds the pool and both goods one for one, so plus then sub at the same step
        // leaves everything as it was.
        if (fg11 >= x11)
        {
            xintu.curr_xint_1 += x11;
            fg11 -= x11;
            player.wu += x11;
            player.fang += x11;
            Text11.text = "人数：" + fg11;
        }
    }
    /// <summary>
    /// Rebuilds every count label as count/max from the fg counters and panel2 caps, so the labels
    /// follow changes to either that happen outside the plus and sub methods. Slot 11 shows only
    /// its count because it has no cap.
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
    }
}

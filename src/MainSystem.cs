/*
 * Runs a tick-based economy: Update adds speed-scaled frame time to timer, and once it passes 5,
 * Ob advances a tick counter, derives a year, month and week count, applies resource income
 * through player_Inf, grows city populations and calls player_xintu on each xintu class. Every
 * frame player_jia recomputes the rates and upkeep the next tick will use, and the display methods
 * copy values into UI Text fields. State lives in static fields here and in other classes, so
 * these methods share data through those fields and rely on Update's call order. Three PlayerPrefs
 * key sets, unprefixed, "01" and "10", each have a save and a matching load method.
 */
using UnityEngine;
using UnityEngine.UI;
public class MainSystem : MonoBehaviour
{
    /// <summary>
    /// Persisted under "kuangye", "01kuangye" and "10kuangye"; within this class it is only saved
    /// and restored, never changed by the tick logic.
    /// </summary>
    public static int kuangye;
    /// <summary>
    /// Label targets for DisplayInfor, which overwrites their text every frame, so any text typed
    /// into them in the scene is replaced as soon as the game runs.
    /// </summary>
    public  Text Text_Bliever;
    public  Text Text_Jingbi;
    public  Text Text_Food;
    public  Text Text_Wood;
    public Text Text_Stone;
    /// <summary>
    /// Labels for the five secondary stocks; DisplayInfor gives these caps that scale with
    /// panel2.cangku alone, unlike the first four stocks whose caps use the cangku sum over all
    /// four panel2 classes.
    /// </summary>
    public Text T_kuang;
    public Text T_tu;
    public Text T_tie;
    public Text T_wu;
    public Text T_fang;
    /// <summary>
    /// Shows the calendar that time() derives from time0, refreshed every frame by DisplayInfor.
    /// </summary>
    public Text Text_time;
    /// <summary>
    /// Progress toward the next tick: Update sets its value to timer % 5, which lies in [0, 5), so
    /// a slider range of 0 to 5 spans exactly one tick.
    /// </summary>
    public Slider times;
    /// <summary>
    /// Scaled seconds accumulated since the last tick; Ob resets it to 0 once it exceeds 5, and it
    /// is saved and restored so a reload resumes partway through a tick.
    /// </summary>
    public static float timer;
    public static float lastTime;
    /// <summary>
    /// Tick counter since the start of the game; it is the only calendar value advanced directly,
    /// and time() rebuilds time1 to time3 from it on every tick.
    /// </summary>
    public static int time0 = 0;
    /// <summary>
    /// Year (from 0), month (1 to 12) and week (1 to 4) as computed by time(); they are saved and
    /// loaded too, but the next tick overwrites them from time0.
    /// </summary>
    public static int time1 = 0;
    public static int time2 = 0;
    public static int time3 = 0;
    /// <summary>
    /// Pause state toggled by Stop: true while Stop has set Time.timeScale to 0.
    /// </summary>
    public static bool b=false;
    public static bool tip_b = false;
    /// <summary>
    /// Raised by Listen whenever gold goes below zero; nothing in this class clears it again.
    /// </summary>
    public static bool tip_h = false;
    public GameObject tip;
    public GameObject tip_hgo;
    /// <summary>
    /// Starts true and is persisted in all three slots; this class reads and writes it only while
    /// saving and loading.
    /// </summary>
    public static bool shengli_flag = true;
    /// <summary>
    /// Labels filled by displayXintu, each showing one count of the first xintu class.
    /// </summary>
    public Text xintu1;
    public Text xintu2;
    public Text xintu3;
    public Text xintu4;
    public Text xintu5;
    public Text xintuuse;
    /// <summary>
    /// Incremented by Ob once per tick while panel2.b_Q is set and at least 30000 stone is on hand;
    /// each increment removes 30000 stone, so it counts how many times that cost was paid.
    /// </summary>
    public static int Q_1;
    /// <summary>
    /// Sum of fg11 over the four fengong classes, recomputed at the end of every player_Inf call.
    /// </summary>
    public static int qishit;
    /// <summary>
    /// Writes the calendar and each stock as amount, per-tick change and cap into the labels. It
    /// reads the rates set by player_jia, which Update runs just before it, so the change shown is
    /// the one the next tick applies if the inputs stay the same. Caps use the multiples player_Inf
    /// checks: with a cangku total of 3, gold shows /15000 and food, wood and stone /9000.
    /// </summary>
    public void DisplayInfor()
    {
        Text_time.text = "新纪元："+time1+"年"+time2+"月"+time3+"周";
        // The believer cap is the sum of curr_xint_max over the four xintu classes, while the
        // count is player.Bliever, which player_jia sets to the sum of their xint_all values.
        Text_Bliever.text = "信徒人数："+player.Bliever+"(+"+player.Bliever_jia+")"+"/"+ (xintu.curr_xint_max + xintu_1.curr_xint_max + xintu_2.curr_xint_max + xintu_3.curr_xint_max);
        // Net gold per tick is income xintu.xint_Jingbi minus upkeep player.h_Jingbi; the branch
        // only chooses the sign printed, e.g. income 124 and upkeep 30 print (+94), income 20 and
        // upkeep 30 print (-10), and a net of exactly 0 takes the else branch.
        if (xintu.xint_Jingbi - player.h_Jingbi>0)
        {
           Text_Jingbi.text = "金币：" + player.Jingbi + "(+" + (xintu.xint_Jingbi - player.h_Jingbi) + ")"+"/"+ (5000 * (panel2.cangku+panel2_1.cangku+panel2_2.cangku+panel2_3.cangku));
        }
        else
        {
            Text_Jingbi.text = "金币：" + player.Jingbi + "(-" + (player.h_Jingbi - xintu.xint_Jingbi) + ")" + "/" + (5000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku));
        }
        // Clamping food here as well as in Listen keeps the label from ever printing a negative
        // amount, even between ticks.
        if (player.Food<0)
        {
            player.Food = 0;
        }
        // Net food per tick is Food_jia minus h_Food, printed with the same sign rule as gold;
        // e.g. production 24 and upkeep 10 print (+14).
        if (player.Food_jia - player.h_Food > 0)
        {
            Text_Food.text = "食物：" + player.Food + "(+" + (player.Food_jia - player.h_Food) + ")" + "/" + (3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku));
        }
        else
        {
         Text_Food.text = "食物：" + player.Food + "(-" + (player.h_Food - player.Food_jia) + ")" + "/" + (3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku));
        }
        // Wood and stone print their rate directly; their caps are 3000 per cangku level summed
        // over the four panel2 classes, so a total of 2 prints /6000.
        Text_Wood.text = "木材：" + player.Wood + "(+" + player.Wood_jia + ")" + "/" + (3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku));
        Text_Stone.text = "石料：" + player.Stone + "(+" + player.Stone_jia + ")" + "/" + (3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku));
        // The secondary stocks use panel2.cangku alone for their caps: at cangku 2 these print
        // /2000, /1000, /400, /100 and /100, matching the limits player_Inf checks.
        T_kuang.text = "矿物：" + player.kuang + "(+" + player.kuang_jia + ")" + "/" + (1000 * (panel2.cangku));
        T_tu.text = "木炭：" + player.tu + "(+" + player.tu_jia + ")" + "/" + (500 * (panel2.cangku));
        T_tie.text = "铁锭：" + player.tie + "(+" + player.tie_jia + ")" + "/" + (200 * (panel2.cangku));
        T_wu.text = "武器：" + player.wu + "(+" + player.wu_jia + ")" + "/" + (50 * (panel2.cangku));
        T_fang.text = "防具：" + player.fang + "(+" + player.fang_jia + ")" + "/" + (50 * (panel2.cangku));
    }

    /// <summary>
    /// Toggles the pause: when b is true it resumes at timeScale 1, otherwise it sets timeScale 0.
    /// Time.deltaTime is 0 while timeScale is 0, so timer stops growing and no tick fires, but
    /// Update still runs, so labels refresh and save_F keeps writing every frame.
    /// </summary>
    public void Stop()
    {
        if (b)
        {
            // false == b evaluates to !b, so both branches flip b; they differ only in the
            // timeScale they write.
            b = false == b;
            Time.timeScale = 1;
        }
        else
        {
            b = false == b;
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// Clamps each stock that has gone negative back to 0 and zeroes the rates of everything that
    /// draws on it, following the consumption in player_jia. The zeroed rates hold only for the
    /// rest of the current player_Inf call, because in Update player_jia runs after Ob in the same
    /// frame and reassigns every rate Listen clears.
    /// </summary>
    public static void Listen()
    {
        // A gold deficit zeroes every production rate, believer growth included, and raises tip_h;
        // the upkeep values h_Jingbi and h_Food are left alone, so the food step later in the same
        // tick still subtracts the full h_Food with nothing added.
        if (player.Jingbi < 0)
        {
            player.Jingbi = 0;
            player.Food_jia = 0;
            player.Wood_jia = 0;
            player.Stone_jia = 0;
            player.tie_jia = 0;
            player.tu_jia = 0;
            player.kuang_jia = 0;
            player.Bliever_jia = 0;
            player.wu_jia= 0;
            player.fang_jia = 0;
            tip_h = true;
            player.Jingbi = 0;
        }
        // Running out of food zeroes every remaining rate except Food_jia; gold income is
        // untouched, so the wood, stone and secondary steps after this in the same tick add
        // nothing while gold still changes on the next tick.
        if (player.Food < 0)
        {
            player.Wood_jia = 0;
            player.Stone_jia = 0;
            player.tie_jia = 0;
            player.tu_jia = 0;
            player.kuang_jia = 0;
            player.Bliever_jia = 0;
            player.wu_jia = 0;
            player.fang_jia = 0;
            player.Food = 0;
        }
        // Only tu_jia depends on wood: in player_jia fengong.fg7 costs 10 wood per unit while
        // producing tu, so an empty wood stock stops that output.
        if (player.Wood < 0)
        {
            player.tu_jia = 0;
            player.Wood = 0;
        }
        // fengong.fg8 consumes 3 kuang per unit and produces tie, so an empty kuang stock cuts
        // tie_jia.
        if (player.kuang < 0)
        {
            player.tie_jia = 0;
            player.kuang = 0;
        }
        // tu is consumed by fg8, fg9 and fg10 of the first fengong class, so an empty tu stock
        // zeroes the tie, wu and fang rates those three produce.
        if (player.tu < 0)
        {
            player.tie_jia = 0;
            player.wu_jia = 0;
            player.fang_jia = 0;
            player.tu = 0;
        }
        // tie is consumed by fg9 and fg10, which produce wu and fang, so only those two rates are
        // cut.
        if (player.tie < 0)
        {
            player.wu_jia = 0;
            player.fang_jia = 0;
            player.tie = 0;
        }
    }
    /// <summary>
    /// Applies one tick. First each xintu class may gain fg1 new members in xint_4, then each stock
    /// gets its net rate subject to a storage cap, in the order gold, food, wood, stone, kuang, tu,
    /// tie, wu, fang. Listen runs after most steps so a stock that just went negative is reset and
    /// the rates read by the following steps are already cut. It ends by refreshing qishit.
    /// </summary>
    public static void player_Inf()
    {
        // xint_4 grows by the whole of fg1 or not at all: the sum xint_4 + xint_3 + fg1 must stay
        // below panel2.fjtmax and xint_all must not exceed CIty.renkou. Example: xint_4 40, xint_3
        // 50, fg1 5, fjtmax 100 gives 95 < 100, so xint_4 becomes 45; with fg1 10 the sum is 100
        // and nothing is added.
        if (xintu.xint_4 + xintu.xint_3 + fengong.fg1 < (panel2.fjtmax)&&xintu.xint_all<= CIty.renkou)
        {
            xintu.xint_4 += fengong.fg1;
        }
        // The same rule for the second, third and fourth sets, each checked against its own panel2
        // capacity and CIty population.
        if (xintu_1.xint_4 + xintu_1.xint_3 + fengong_1.fg1 < (panel2_1.fjtmax) && xintu_1.xint_all <= CIty_1.renkou)
        {
            xintu_1.xint_4 += fengong_1.fg1;
        }
        if (xintu_2.xint_4 + xintu_2.xint_3 + fengong_2.fg1 < (panel2_2.fjtmax) && xintu_2.xint_all <= CIty_2.renkou)
        {
            xintu_2.xint_4 += fengong_2.fg1;
        }
        if (xintu_3.xint_4 + xintu_3.xint_3 + fengong_3.fg1 < (panel2_3.fjtmax) && xintu_3.xint_all <= CIty_3.renkou)
        {
            xintu_3.xint_4 += fengong_3.fg1;
        }
        // The gold cap is 5000 per cangku level summed over the four panel2 classes. At or below
        // the cap the whole net is added, so one tick can overshoot; above it only a negative net
        // applies. Example with cap 10000: 9990 plus +50 gives 10040, and later ticks leave it
        // there until spending or a negative net brings it down.
        if (player.Jingbi <= 5000 * (panel2.cangku+ panel2_1.cangku+ panel2_2.cangku + panel2_3.cangku))
        {
            player.Jingbi += (xintu.xint_Jingbi - player.h_Jingbi);
        }
        else if (player.Jingbi > 5000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku) && xintu.xint_Jingbi - player.h_Jingbi < 0)
        {
            player.Jingbi += (xintu.xint_Jingbi - player.h_Jingbi);
        }
        // Listen right after the gold step means a deficit here already zeroes the rates used by
        // the food and later steps in this same call.
        Listen();
        // Food follows the same cap rule at 3000 per summed cangku level, with net Food_jia minus
        // h_Food; after a gold deficit Food_jia is 0, so this step only subtracts upkeep.
        if (player.Food <= 3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku))
        {
            player.Food += (player.Food_jia - player.h_Food);
        }
        else if (player.Food > 3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku) && player.Food_jia - player.h_Food < 0)
        {
            player.Food += (player.Food_jia - player.h_Food);
        }
        Listen();
        // Wood uses the same 3000-per-level cap; its rate can be negative because player_jia
        // subtracts 10 per fengong.fg7, and that negative rate still applies above the cap.
        if (player.Wood <= 3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku))
        {
            player.Wood += (player.Wood_jia);
        }
        else if (player.Wood > 3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku) && player.Wood_jia < 0)
        {
            player.Wood += (player.Wood_jia);
        }
        Listen();
        // Stone has no over-cap branch, so once above 3000 per summed cangku level its rate is not
        // applied in either direction.
        if (player.Stone <= 3000 * (panel2.cangku + panel2_1.cangku + panel2_2.cangku + panel2_3.cangku))
        {
            player.Stone += (player.Stone_jia);
        }
        // kuang is capped at 1000 per level of panel2.cangku only and, like stone, stays unchanged
        // once above the cap even when kuang_jia is negative, which happens whenever 3 ×
        // fengong.fg8 exceeds the total of all fg6 counts.
        if (player.kuang <= 1000 * panel2.cangku)
        {
            player.kuang += player.kuang_jia;
        }
        Listen();
        // tu is capped at 500 per panel2.cangku level; its rate turns negative when fg8 to fg10
        // consume more than fg7 produces, e.g. fg7 3 and fg8 1 gives 3 − 5 = −2, and a negative
        // rate still applies above the cap.
        if (player.tu <= 500 * panel2.cangku)
        {
            player.tu += player.tu_jia;
        }
        else if (player.tu > 500 * panel2.cangku && player.tu_jia < 0)
        {
            player.tu += player.tu_jia;
        }
        Listen();
        // tie is capped at 200 per panel2.cangku level; a negative rate, from fg9 and fg10
        // outnumbering fg8, still applies above the cap.
        if (player.tie <= 200 * panel2.cangku)
        {
            player.tie += player.tie_jia;
        }
        else if (player.tie > 200 * panel2.cangku && player.tie_jia < 0)
        {
            player.tie += player.tie_jia;
        }
        Listen();
        // wu and fang are capped at 50 per panel2.cangku level with only the under-cap branch and
        // no Listen after them; their rates are fengong.fg9 and fg10 directly, so they never draw
        // a stock down here.
        if (player.wu <= 50 * panel2.cangku)
        {
            player.wu += player.wu_jia;
        }
        if (player.fang <= 50 * panel2.cangku)
        {
            player.fang += player.fang_jia;
        }
        // qishit is refreshed last, after all stocks have been updated for this tick.
        qishit = fengong.fg11+fengong_1.fg11+fengong_2.fg11+fengong_3.fg11;
    }
    /// <summary>
    /// Recomputes, from the current fengong, CIty and xintu values, the believer total and every
    /// per-tick figure that player_Inf and DisplayInfor read: gold upkeep h_Jingbi, food upkeep
    /// h_Food, gold income xintu.xint_Jingbi and the production rates. It only assigns derived
    /// values and never touches stocks, so calling it every frame, as Update does, just keeps those
    /// figures current.
    /// </summary>
    public void player_jia()
    {
        // player.Bliever is reassigned here every frame, so a value restored into it by a load
        // method lasts only until the next player_jia call.
        player.Bliever = xintu.xint_all + xintu_1.xint_all + xintu_2.xint_all + xintu_3.xint_all;
        // Gold upkeep: for each fengong set the bracketed weighted fg sum, with fg2 to fg4
        // weighted by that CIty's c1 to c3, is tripled; the first set alone adds 5 each for fg11
        // to fg13 outside the tripling, and every CIty adds renkou_hua and jiaoyu_hua. Example:
        // fengong.fg1 2 and fg9 1, everything else 0, gives 3 × (10 + 20) = 90.
        player.h_Jingbi = 3 * (5 * fengong.fg1 + CIty.c1 * fengong.fg2 + CIty.c2 * 2 * fengong.fg3 + CIty.c3 * 2 * fengong.fg4 + 4 * fengong.fg6 +  4 * fengong.fg7 +  10 * fengong.fg8 + 20 * fengong.fg9 + 20 * fengong.fg10 )
             + 5 * fengong.fg11+ 5 * fengong.fg12 + 5 * fengong.fg13 
             + 3 * (5 * fengong_1.fg1 + CIty_1.c1 * fengong_1.fg2 + CIty_1.c2 * 2 * fengong_1.fg3 + CIty_1.c3 * 2 * fengong_1.fg4 + 4 * fengong_1.fg6 + 4 * fengong_1.fg7 + 10 * fengong_1.fg8 + 20 * fengong_1.fg9 + 20 * fengong_1.fg10) 
             + 3 * (5 * fengong_2.fg1 + CIty_2.c1 * fengong_2.fg2 + CIty_2.c2 * 2 * fengong_2.fg3 + CIty_2.c3 * 2 * fengong_2.fg4 + 4 * fengong_2.fg6 + 4 * fengong_2.fg7 + 10 * fengong_2.fg8 + 20 * fengong_2.fg9 + 20 * fengong_2.fg10) 
             + 3 * (5 * fengong_3.fg1 + CIty_3.c1 * fengong_3.fg2 + CIty_3.c2 * 2 * fengong_3.fg3 + CIty_3.c3 * 2 * fengong_3.fg4 + 4 * fengong_3.fg6 + 4 * fengong_3.fg7 + 10 * fengong_3.fg8 + 20 * fengong_3.fg9 + 20 * fengong_3.fg10) 
             + CIty.renkou_hua + CIty.jiaoyu_hua + CIty_1.renkou_hua + CIty_1.jiaoyu_hua + CIty_2.renkou_hua + CIty_2.jiaoyu_hua + CIty_3.renkou_hua + CIty_3.jiaoyu_hua;
        // Food upkeep, with no CIty weighting and no tripling: the first set weights fg7 by 4 and
        // fg8 to fg10 by 10 and adds 5 each for fg11 to fg13; the other three weight fg7 by 2, fg8
        // by 4 and fg9 to fg11 by 5. The last term is a fifth of all xint_zhu, truncated, so a
        // total of 23 adds (int)4.6 = 4.
        player.h_Food = 5 * fengong.fg1 + fengong.fg2 + 2 * fengong.fg3 + 2 * fengong.fg4 + fengong.fg5 + 4 * fengong.fg6 + 4 * fengong.fg7 + 10 * fengong.fg8 + 10 * fengong.fg9 + 10 * fengong.fg10
             + 5 * fengong.fg11 + 5 * fengong.fg12 + 5 * fengong.fg13
             + (5 * fengong_1.fg1 + fengong_1.fg2 + 2 * fengong_1.fg3 + 2 * fengong_1.fg4 + fengong_1.fg5 + 4 * fengong_1.fg6 + 2 * fengong_1.fg7 + 4 * fengong_1.fg8 + 5 * fengong_1.fg9 + 5 * fengong_1.fg10 + 5 * fengong_1.fg11) 
             + (5 * fengong_2.fg1 + fengong_2.fg2 + 2 * fengong_2.fg3 + 2 * fengong_2.fg4 + fengong_2.fg5 + 4 * fengong_2.fg6 + 2 * fengong_2.fg7 + 4 * fengong_2.fg8 + 5 * fengong_2.fg9 + 5 * fengong_2.fg10 + 5 * fengong_2.fg11) 
             + (5 * fengong_3.fg1 + fengong_3.fg2 + 2 * fengong_3.fg3 + 2 * fengong_3.fg4 + fengong_3.fg5 + 4 * fengong_3.fg6 + 2 * fengong_3.fg7 + 4 * fengong_3.fg8 + 5 * fengong_3.fg9 + 5 * fengong_3.fg10 + 5 * fengong_3.fg11)
             + (int)(0.2 * (xintu.xint_zhu + xintu_1.xint_zhu + xintu_2.xint_zhu + xintu_3.xint_zhu));
        // Believer growth per tick is the total fg1; it matches what player_Inf adds to the xint_4
        // counts only when every set passes its capacity and population check.
        player.Bliever_jia = fengong.fg1+ fengong_1.fg1+ fengong_2.fg1 + fengong_3.fg1;
        // Gold income covering all four classes, stored in xintu.xint_Jingbi: per class 5 per
        // xint_1, 2 per xint_2 and 1 per xint_3, plus 4 per fg5 of the matching fengong. Example:
        // 10, 20 and 30 with fg5 1 gives 50 + 40 + 30 + 4 = 124.
        xintu.xint_Jingbi = 5 * xintu.xint_1 + 2 * xintu.xint_2 + xintu.xint_3+4 * fengong.fg5 
                          + 5 * xintu_1.xint_1 + 2 * xintu_1.xint_2 + xintu_1.xint_3 + 4 * fengong_1.fg5
                          + 5 * xintu_2.xint_1 + 2 * xintu_2.xint_2 + xintu_2.xint_3 + 4 * fengong_2.fg5
                          + 5 * xintu_3.xint_1 + 2 * xintu_3.xint_2 + xintu_3.xint_3 + 4 * fengong_3.fg5;
        // Food production is a1 × 3 per fg2 for each city, with CIty_2's factor doubled to 6; e.g.
        // CIty.a1 2 and fengong.fg2 4 give 24.
        player.Food_jia = CIty.a1 * 3 * fengong.fg2+ CIty_1.a1 * 3 * fengong_1.fg2+ CIty_2.a1 * 3*2 * fengong_2.fg2+ CIty_3.a1 * 3 * fengong_3.fg2;
        // Wood production is a2 per fg3, doubled for CIty_1, minus 10 per fengong.fg7, the wood
        // that fg7 consumes.
        player.Wood_jia = CIty.a2 * fengong.fg3+ CIty_1.a2 * 2 * fengong_1.fg3+ CIty_2.a2 *  fengong_2.fg3 + CIty_3.a2 * fengong_3.fg3-10*fengong.fg7;
        // Stone production is a3 per fg4, doubled for CIty_3.
        player.Stone_jia = CIty.a3 * fengong.fg4 + CIty_1.a3 *  fengong_1.fg4 + CIty_2.a3 *  fengong_2.fg4 + CIty_3.a3 * 2 * fengong_3.fg4;
        // kuang gains every set's fg6 and loses 3 per fengong.fg8, the consumption Listen guards
        // against.
        player.kuang_jia = fengong.fg6 + fengong_1.fg6 + fengong_2.fg6 + fengong_3.fg6 - 3 * fengong.fg8;
        // Only the first fengong set drives this chain: tu gains fg7 and loses 5 per fg8 and 2
        // each per fg9 and fg10; tie gains fg8 and loses one each per fg9 and fg10; wu and fang
        // equal fg9 and fg10. Example: fg7 10, fg8 1, fg9 1, fg10 0 gives tu +3, tie 0, wu +1.
        player.tu_jia = fengong.fg7-5* fengong.fg8-2*fengong.fg9-2*fengong.fg10;
        player.tie_jia = fengong.fg8 - fengong.fg9 - fengong.fg10;
        player.wu_jia = fengong.fg9;
        player.fang_jia = fengong.fg10;
    }
    public void Awake()
    {


    }
    /// <summary>
    /// Adds fixed amounts straight to the first four stocks and to xintu.xint_2 and curr_xint_zhu,
    /// leaving every rate alone; since player_Inf adds positive income only while a stock is at or
    /// below its cap, a large grant can keep that stock from rising until it is spent back under.
    /// </summary>
    public void zuobi()
    {
        player.Jingbi += 300000;
        player.Food += 200000;
        player.Wood += 200000;
        player.Stone += 200000;
        xintu.xint_2 += 1000;
        xintu.curr_xint_zhu += 1000;
    }
    /// <summary>
    /// Adds wu and fang stock and raises xint_2 and curr_xint_zhu in the three other xintu classes,
    /// then sets CIty_1.flag and CIty_2.flag; Update's every-frame save_F writes these into the
    /// unprefixed slot on the next frame.
    /// </summary>
    public void zuobi2()
    {
        player.wu += 1000;
        player.fang += 1000;
        xintu_1.xint_2 += 5000;
        xintu_2.xint_2 += 5000;
        xintu_3.xint_2 += 5000;
        xintu_1.curr_xint_zhu += 1000;
        xintu_2.curr_xint_zhu += 1000;
        xintu_3.curr_xint_zhu += 1000;
        CIty_1.flag = true;
        CIty_2.flag = true;
    }
    /// <summary>
    /// Assigns a fixed starting state: the first four stocks, the first xintu class's tier and
    /// staff counts, one level of fenjiaotang, famuchang and nongtian, cangku 2, and populations
    /// with caps for all four CIty classes, then calls playerqishit.Init(). Only the listed fields
    /// are assigned; everything else keeps its current value.
    /// </summary>
    public static void RE()
    {
        // 999999999 still fits in an int and lies far above any cap reachable here, e.g. 10000 for
        // gold when panel2.cangku is the only level, so player_Inf adds no positive net to these
        // stocks until they drop back under their caps.
        player.Jingbi = 999999999;
        player.Food = 999999999;
        player.Wood = 999999999;
        player.Stone = 999999999;
        xintu.xint_2 = 10;
        xintu.xint_4 = 900;
        xintu.xint_3 = 90;

        xintu.curr_xint_zhu = 10;
        xintu.curr_xint_fen = 90;
        panel2.fenjiaotang = 1;
        // xint_all is rebuilt from the four tiers, including xint_1, which RE does not set and
        // which therefore keeps its prior value; with xint_1 at 0 the total is 10 + 900 + 90 =
        // 1000.
        xintu.xint_all = xintu.xint_1 + xintu.xint_2 + xintu.xint_3 + xintu.xint_4;
        panel2.famuchang = 1;
        panel2.cangku = 2;
        panel2.nongtian = 1;
        // CIty_3 gets the largest starting population and cap; every city starts at half its cap
        // or more, so Ob's growth step applies from the first tick.
        CIty.cfj = 1500;
        CIty.renkou = 100000;
        CIty.renkou_max = 200000;
        CIty_1.cfj = 3000;
        CIty_1.renkou = 100000;
        CIty_1.renkou_max = 200000;
        CIty_2.cfj = 3000;
        CIty_2.renkou = 100000;
        CIty_2.renkou_max = 200000;
        CIty_3.cfj = 6000;
        CIty_3.renkou = 300000;
        CIty_3.renkou_max = 500000;
        playerqishit.Init();
    }
    /// <summary>
    /// Derives the calendar from time0 with 4 weeks per month and 12 months, so 48 ticks, per year;
    /// week and month are 1-based and year 0-based. Example: time0 53 gives week 53 % 4 + 1 = 2,
    /// month (53 / 4 % 12) + 1 = 13 % 12 + 1 = 2, year 53 / 48 = 1.
    /// </summary>
    public static void time()
    {
        time3 = (time0 % 4) + 1;
        time2 = (time0 / 4 %12)+1;
        time1 = time0 / 48;
    }

    /// <summary>
    /// Runs one tick when t exceeds 5 and does nothing otherwise; Update passes the static timer,
    /// so at most one tick fires per frame.
    /// </summary>
    public static void Ob(float t)
    {
     if (t >5)
        {
            // Resetting to 0 rather than subtracting 5 drops any overshoot, so a long frame or a
            // high speed multiplier still yields only one tick.
            timer = 0;
            time0 += 1;
            time();

            // Month 10, week 2 recurs every 48 ticks (time0 37, 85, and so on), so the "01" slot
            // is rewritten once per in-game year, before this tick's income is applied.
            if (time2==10&& time3==2)
            {
                save_F_01();
            }
            // player_Inf uses the rates player_jia set in the previous frame, since Update calls
            // player_jia after Ob.
            player_Inf();
            // Each city grows only while below its cap; the check comes before the addition, so
            // the tick that crosses renkou_max can leave renkou above it. The change spreads
            // (sheng − si) over the 48 ticks of a year, truncated: renkou 100000 with sheng − si
            // at 0.024 gives (int)(2400 / 48) = 50.
            if (CIty.renkou < CIty.renkou_max)
            {
                CIty.renkou_jia = (int)(CIty.renkou*(CIty.sheng-CIty.si) / 48f);
                CIty.renkou +=CIty.renkou_jia;
            }
            if (CIty_1.renkou < CIty_1.renkou_max)
            {
                CIty_1.renkou_jia = (int)(CIty_1.renkou * (CIty_1.sheng - CIty_1.si) / 48f);
                CIty_1.renkou += CIty_1.renkou_jia; 
            }
            if (CIty_2.renkou < CIty_2.renkou_max)
            {
                CIty_2.renkou_jia = (int)(CIty_2.renkou * (CIty_2.sheng - CIty_2.si) / 48f);
                CIty_2.renkou += CIty_2.renkou_jia;
            }
            if (CIty_3.renkou < CIty_3.renkou_max)
            {
                CIty_3.renkou_jia = (int)(CIty_3.renkou * (CIty_3.sheng - CIty_3.si) / 48f);
                CIty_3.renkou += CIty_3.renkou_jia;
            }
            // The 30000-stone cost is checked before it is paid, so stone never goes negative
            // through this step; with less than 30000 the tick simply skips it.
            if (panel2.b_Q == true&&player.Stone>=30000)
            {
                player.Stone -= 30000;
                Q_1 += 1;
            }
            // Each xintu class runs its own per-tick update last, after income and population
            // growth have been applied.
            xintu.player_xintu();
            xintu_1.player_xintu();
            xintu_2.player_xintu();
            xintu_3.player_xintu();
        }
        
    }
    /// <summary>
    /// Instance wrapper around load_F, restoring the unprefixed slot that save_F keeps current.
    /// </summary>
    public void F()
    {
        load_F();
    }
    void Start()
    {
    }
    /// <summary>
    /// Per-frame driver whose order matters: timer advances before Ob so a tick fires in the frame
    /// the threshold is crossed, player_jia runs before DisplayInfor so labels show fresh rates,
    /// and save_F runs after every change so the unprefixed slot mirrors this frame's state,
    /// including right after a load.
    /// </summary>
    void Update()
    {
        // Time.deltaTime already includes Time.timeScale, so Stop's timeScale 0 freezes timer, and
        // panel1.Speed_x multiplies how fast ticks arrive; at Speed_x 2 a tick comes every 2.5
        // scaled seconds.
        timer += (panel1.Speed_x * Time.deltaTime);
        // The slider shows the fraction of the current tick; between ticks timer stays below or
        // just over 5, so the remainder tracks it directly.
        times.value = (timer%5);
        panel2.disfengong();
        Ob(timer);
        displayXintu();
        player_jia();
        DisplayInfor();
        save_F();
        CIty.S_1();
    }
    /// <summary>
    /// Shows the first xintu class's four tier counts plus its branch and main staff against
    /// panel2.fjtmax and panel2.zjtmax; the other three xintu classes are not shown by this method.
    /// </summary>
    public void displayXintu()
    {
        xintu1.text = "狂信徒：" + xintu.xint_1;
        xintu2.text = "虔诚信徒：" + xintu.xint_2;
        xintu3.text = "真信徒：" + xintu.xint_3;
        xintu4.text = "泛信徒：" + xintu.xint_4;
        xintu5.text = "分教堂人员：" + xintu.xint_fen+"/"+panel2.fjtmax;
        xintuuse.text = "主教堂人员：" + xintu.xint_zhu+"/"+panel2.zjtmax;
    }

    /// <summary>
    /// Writes the full game state under unprefixed keys, each key spelled as its field's name;
    /// Update calls this every frame and OnApplicationQuit once more. Integers and the float timer
    /// go through PlayerPrefs, booleans through booletr.SetBool. load_F reads by the same key
    /// strings, so a key renamed here has to be renamed there, or the load gets PlayerPrefs'
    /// default of 0.
    /// </summary>
    public static void save_F()
    {
        // Stocks come first; Bliever is stored even though player_jia rebuilds it from xint_all
        // every frame.
        PlayerPrefs.SetInt("player.Bliever", player.Bliever);
        PlayerPrefs.SetInt("player.Jingbi", player.Jingbi);
        PlayerPrefs.SetInt("player.Food", player.Food);
        PlayerPrefs.SetInt("player.Wood", player.Wood);
        PlayerPrefs.SetInt("player.Stone", player.Stone);
        PlayerPrefs.SetInt("player.kuang", player.kuang);
        PlayerPrefs.SetInt("player.tu", player.tu);
        PlayerPrefs.SetInt("player.tie", player.tie);
        PlayerPrefs.SetInt("player.wu", player.wu);
        PlayerPrefs.SetInt("player.fang", player.fang);
        // time1 to time3 are stored beside time0 though time() can rebuild them; timer goes under
        // the key "timeer", which every load method spells the same way.
        PlayerPrefs.SetInt("time0", time0);
        PlayerPrefs.SetInt("time1", time1);
        PlayerPrefs.SetInt("time2", time2);
        PlayerPrefs.SetInt("time3", time3);
        PlayerPrefs.SetFloat("timeer", timer);
        // Tier and staff counts for each xintu class, keyed with the class name so the four sets
        // do not collide.
        PlayerPrefs.SetInt("xintu.xint_1", xintu.xint_1);
        PlayerPrefs.SetInt("xintu.xint_2", xintu.xint_2);
        PlayerPrefs.SetInt("xintu.xint_3", xintu.xint_3);
        PlayerPrefs.SetInt("xintu.xint_4", xintu.xint_4);
        PlayerPrefs.SetInt("xintu.xint_fen", xintu.xint_fen);
        PlayerPrefs.SetInt("xintu.xint_zhu", xintu.xint_zhu);
        PlayerPrefs.SetInt("xintu.curr_xint_1", xintu.curr_xint_1);
        PlayerPrefs.SetInt("xintu_1.curr_xint_1", xintu_1.curr_xint_1);
        PlayerPrefs.SetInt("xintu_2.curr_xint_1", xintu_2.curr_xint_1);
        PlayerPrefs.SetInt("xintu_3.curr_xint_1", xintu_3.curr_xint_1);
        PlayerPrefs.SetInt("xintu_1.xint_1", xintu_1.xint_1);
        PlayerPrefs.SetInt("xintu_1.xint_2", xintu_1.xint_2);
        PlayerPrefs.SetInt("xintu_1.xint_3", xintu_1.xint_3);
        PlayerPrefs.SetInt("xintu_1.xint_4", xintu_1.xint_4);
        PlayerPrefs.SetInt("xintu_1.xint_fen", xintu_1.xint_fen);
        PlayerPrefs.SetInt("xintu_1.xint_zhu", xintu_1.xint_zhu);
        PlayerPrefs.SetInt("xintu_2.xint_1", xintu_2.xint_1);
        PlayerPrefs.SetInt("xintu_2.xint_2", xintu_2.xint_2);
        PlayerPrefs.SetInt("xintu_2.xint_3", xintu_2.xint_3);
        PlayerPrefs.SetInt("xintu_2.xint_4", xintu_2.xint_4);
        PlayerPrefs.SetInt("xintu_2.xint_fen", xintu_2.xint_fen);
        PlayerPrefs.SetInt("xintu_2.xint_zhu", xintu_2.xint_zhu);
        PlayerPrefs.SetInt("xintu_3.xint_1", xintu_3.xint_1);
        PlayerPrefs.SetInt("xintu_3.xint_2", xintu_3.xint_2);
        PlayerPrefs.SetInt("xintu_3.xint_3", xintu_3.xint_3);
        PlayerPrefs.SetInt("xintu_3.xint_4", xintu_3.xint_4);
        PlayerPrefs.SetInt("xintu_3.xint_fen", xintu_3.xint_fen);
        PlayerPrefs.SetInt("xintu_3.xint_zhu", xintu_3.xint_zhu);
        // curr_xint_max for each class is summed by DisplayInfor into the believer cap, so these
        // values must survive a reload for the cap to read the same.
        PlayerPrefs.SetInt("xintu.curr_xint_max", xintu.curr_xint_max);
        PlayerPrefs.SetInt("xintu.curr_xint_zhu", xintu.curr_xint_zhu);
        PlayerPrefs.SetInt("xintu.curr_xint_fen", xintu.curr_xint_fen);
        PlayerPrefs.SetInt("xintu.curr_xint_1", xintu.curr_xint_1);
        PlayerPrefs.SetInt("xintu_1.curr_xint_max", xintu_1.curr_xint_max);
        PlayerPrefs.SetInt("xintu_1.curr_xint_zhu", xintu_1.curr_xint_zhu);
        PlayerPrefs.SetInt("xintu_1.curr_xint_fen", xintu_1.curr_xint_fen);
        PlayerPrefs.SetInt("xintu_1.curr_xint_1", xintu_1.curr_xint_1);
        PlayerPrefs.SetInt("xintu_2.curr_xint_max", xintu_2.curr_xint_max);
        PlayerPrefs.SetInt("xintu_2.curr_xint_zhu", xintu_2.curr_xint_zhu);
        PlayerPrefs.SetInt("xintu_2.curr_xint_fen", xintu_2.curr_xint_fen);
        PlayerPrefs.SetInt("xintu_2.curr_xint_1", xintu_2.curr_xint_1);
        PlayerPrefs.SetInt("xintu_3.curr_xint_max", xintu_3.curr_xint_max);
        PlayerPrefs.SetInt("xintu_3.curr_xint_zhu", xintu_3.curr_xint_zhu);
        PlayerPrefs.SetInt("xintu_3.curr_xint_fen", xintu_3.curr_xint_fen);
        PlayerPrefs.SetInt("xintu_3.curr_xint_1", xintu_3.curr_xint_1);
        // The first fengong class stores fg1 to fg13 and the other three fg1 to fg11, matching the
        // fields player_jia reads from each.
        PlayerPrefs.SetInt("fengong.fg1", fengong.fg1);
        PlayerPrefs.SetInt("fengong.fg2", fengong.fg2);
        PlayerPrefs.SetInt("fengong.fg3", fengong.fg3);
        PlayerPrefs.SetInt("fengong.fg4", fengong.fg4);
        PlayerPrefs.SetInt("fengong.fg5", fengong.fg5);
        PlayerPrefs.SetInt("fengong.fg6", fengong.fg6);
        PlayerPrefs.SetInt("fengong.fg7", fengong.fg7);
        PlayerPrefs.SetInt("fengong.fg8", fengong.fg8);
        PlayerPrefs.SetInt("fengong.fg9", fengong.fg9);
        PlayerPrefs.SetInt("fengong.fg10", fengong.fg10);
        PlayerPrefs.SetInt("fengong.fg11", fengong.fg11);
        PlayerPrefs.SetInt("fengong.fg12", fengong.fg12);
        PlayerPrefs.SetInt("fengong.fg13", fengong.fg13);
        PlayerPrefs.SetInt("fengong_1.fg1", fengong_1.fg1);
        PlayerPrefs.SetInt("fengong_1.fg2", fengong_1.fg2);
        PlayerPrefs.SetInt("fengong_1.fg3", fengong_1.fg3);
        PlayerPrefs.SetInt("fengong_1.fg4", fengong_1.fg4);
        PlayerPrefs.SetInt("fengong_1.fg5", fengong_1.fg5);
        PlayerPrefs.SetInt("fengong_1.fg6", fengong_1.fg6);
        PlayerPrefs.SetInt("fengong_1.fg7", fengong_1.fg7);
        PlayerPrefs.SetInt("fengong_1.fg8", fengong_1.fg8);
        PlayerPrefs.SetInt("fengong_1.fg9", fengong_1.fg9);
        PlayerPrefs.SetInt("fengong_1.fg10", fengong_1.fg10);
        PlayerPrefs.SetInt("fengong_1.fg11", fengong_1.fg11);
        PlayerPrefs.SetInt("fengong_2.fg1", fengong_2.fg1);
        PlayerPrefs.SetInt("fengong_2.fg2", fengong_2.fg2);
        PlayerPrefs.SetInt("fengong_2.fg3", fengong_2.fg3);
        PlayerPrefs.SetInt("fengong_2.fg4", fengong_2.fg4);
        PlayerPrefs.SetInt("fengong_2.fg5", fengong_2.fg5);
        PlayerPrefs.SetInt("fengong_2.fg6", fengong_2.fg6);
        PlayerPrefs.SetInt("fengong_2.fg7", fengong_2.fg7);
        PlayerPrefs.SetInt("fengong_2.fg8", fengong_2.fg8);
        PlayerPrefs.SetInt("fengong_2.fg9", fengong_2.fg9);
        PlayerPrefs.SetInt("fengong_2.fg10", fengong_2.fg10);
        PlayerPrefs.SetInt("fengong_2.fg11", fengong_2.fg11);
        PlayerPrefs.SetInt("fengong_3.fg1", fengong_3.fg1);
        PlayerPrefs.SetInt("fengong_3.fg2", fengong_3.fg2);
        PlayerPrefs.SetInt("fengong_3.fg3", fengong_3.fg3);
        PlayerPrefs.SetInt("fengong_3.fg4", fengong_3.fg4);
        PlayerPrefs.SetInt("fengong_3.fg5", fengong_3.fg5);
        PlayerPrefs.SetInt("fengong_3.fg6", fengong_3.fg6);
        PlayerPrefs.SetInt("fengong_3.fg7", fengong_3.fg7);
        PlayerPrefs.SetInt("fengong_3.fg8", fengong_3.fg8);
        PlayerPrefs.SetInt("fengong_3.fg9", fengong_3.fg9);
        PlayerPrefs.SetInt("fengong_3.fg10", fengong_3.fg10);
        PlayerPrefs.SetInt("fengong_3.fg11", fengong_3.fg11);
        // Building levels for panel2; cangku here sets every storage cap in player_Inf and
        // DisplayInfor, and a cangku total of 0 makes every cap 0.
        PlayerPrefs.SetInt("panel2.zhujiaotang", panel2.zhujiaotang);
        PlayerPrefs.SetInt("panel2.chuanjiaozhongxin", panel2.chuanjiaozhongxin);
        PlayerPrefs.SetInt("panel2.fenjiaotang", panel2.fenjiaotang);
        PlayerPrefs.SetInt("panel2.nongtian", panel2.nongtian);
        PlayerPrefs.SetInt("panel2.famuchang", panel2.famuchang);
        PlayerPrefs.SetInt("panel2.caishichang", panel2.caishichang);
        PlayerPrefs.SetInt("panel2.cangku", panel2.cangku);
        // Booleans go through booletr rather than PlayerPrefs, whose standard API has setters only
        // for int, float and string.
        booletr.SetBool("panel2.flag", panel2.flag);
        booletr.SetBool("panel2.b_Q", panel2.b_Q);
        PlayerPrefs.SetInt("panel2.szq", panel2.szq);
        PlayerPrefs.SetInt("panel2.tu", panel2.tu);
        PlayerPrefs.SetInt("panel2.tie", panel2.tie);
        PlayerPrefs.SetInt("panel2.wu", panel2.wu);
        PlayerPrefs.SetInt("panel2.fang", panel2.fang);
        PlayerPrefs.SetInt("panel2.kuangchang", panel2.kuangchang);

        // The same field list for panel2_1, prefixed with its class name.
        PlayerPrefs.SetInt("panel2_1.zhujiaotang", panel2_1.zhujiaotang);
        PlayerPrefs.SetInt("panel2_1.chuanjiaozhongxin", panel2_1.chuanjiaozhongxin);
        PlayerPrefs.SetInt("panel2_1.fenjiaotang", panel2_1.fenjiaotang);
        PlayerPrefs.SetInt("panel2_1.nongtian", panel2_1.nongtian);
        PlayerPrefs.SetInt("panel2_1.famuchang", panel2_1.famuchang);
        PlayerPrefs.SetInt("panel2_1.caishichang", panel2_1.caishichang);
        PlayerPrefs.SetInt("panel2_1.cangku", panel2_1.cangku);
        booletr.SetBool("panel2_1.flag", panel2_1.flag);
        booletr.SetBool("panel2_1.b_Q", panel2_1.b_Q);
        PlayerPrefs.SetInt("panel2_1.szq", panel2_1.szq);
        PlayerPrefs.SetInt("panel2_1.tu", panel2_1.tu);
        PlayerPrefs.SetInt("panel2_1.tie", panel2_1.tie);
        PlayerPrefs.SetInt("panel2_1.wu", panel2_1.wu);
        PlayerPrefs.SetInt("panel2_1.fang", panel2_1.fang);
        PlayerPrefs.SetInt("panel2_1.kuangchang", panel2_1.kuangchang);

        // The same field list for panel2_2; its cangku adds to the caps of the first four stocks
        // only.
        PlayerPrefs.SetInt("panel2_2.zhujiaotang", panel2_2.zhujiaotang);
        PlayerPrefs.SetInt("panel2_2.chuanjiaozhongxin", panel2_2.chuanjiaozhongxin);
        PlayerPrefs.SetInt("panel2_2.fenjiaotang", panel2_2.fenjiaotang);
        PlayerPrefs.SetInt("panel2_2.nongtian", panel2_2.nongtian);
        PlayerPrefs.SetInt("panel2_2.famuchang", panel2_2.famuchang);
        PlayerPrefs.SetInt("panel2_2.caishichang", panel2_2.caishichang);
        PlayerPrefs.SetInt("panel2_2.cangku", panel2_2.cangku);
        booletr.SetBool("panel2_2.flag", panel2_2.flag);
        booletr.SetBool("panel2_2.b_Q", panel2_2.b_Q);
        PlayerPrefs.SetInt("panel2_2.szq", panel2_2.szq);
        PlayerPrefs.SetInt("panel2_2.tu", panel2_2.tu);
        PlayerPrefs.SetInt("panel2_2.tie", panel2_2.tie);
        PlayerPrefs.SetInt("panel2_2.wu", panel2_2.wu);
        PlayerPrefs.SetInt("panel2_2.fang", panel2_2.fang);
        PlayerPrefs.SetInt("panel2_2.kuangchang", panel2_2.kuangchang);

        // The same field list for panel2_3.
        PlayerPrefs.SetInt("panel2_3.zhujiaotang", panel2_3.zhujiaotang);
        PlayerPrefs.SetInt("panel2_3.chuanjiaozhongxin", panel2_3.chuanjiaozhongxin);
        PlayerPrefs.SetInt("panel2_3.fenjiaotang", panel2_3.fenjiaotang);
        PlayerPrefs.SetInt("panel2_3.nongtian", panel2_3.nongtian);
        PlayerPrefs.SetInt("panel2_3.famuchang", panel2_3.famuchang);
        PlayerPrefs.SetInt("panel2_3.caishichang", panel2_3.caishichang);
        PlayerPrefs.SetInt("panel2_3.cangku", panel2_3.cangku);
        booletr.SetBool("panel2_3.flag", panel2_3.flag);
        booletr.SetBool("panel2_3.b_Q", panel2_3.b_Q);
        PlayerPrefs.SetInt("panel2_3.szq", panel2_3.szq);
        PlayerPrefs.SetInt("panel2_3.tu", panel2_3.tu);
        PlayerPrefs.SetInt("panel2_3.tie", panel2_3.tie);
        PlayerPrefs.SetInt("panel2_3.wu", panel2_3.wu);
        PlayerPrefs.SetInt("panel2_3.fang", panel2_3.fang);
        PlayerPrefs.SetInt("panel2_3.kuangchang", panel2_3.kuangchang);
        // Toggle flags of the four panel1 classes, three per class.
        booletr.SetBool("panel1.cityclick", panel1.cityclick);
        booletr.SetBool("panel1.kuang", panel1.kuang);
        booletr.SetBool("panel1.qishi", panel1.qishi);
        booletr.SetBool("panel1_1.cityclick", panel1_1.cityclick);
        booletr.SetBool("panel1_1.kuang", panel1_1.kuang);
        booletr.SetBool("panel1_1.qishi", panel1_1.qishi);
        booletr.SetBool("panel1_2.cityclick", panel1_2.cityclick);
        booletr.SetBool("panel1_2.kuang", panel1_2.kuang);
        booletr.SetBool("panel1_2.qishi", panel1_2.qishi);
        booletr.SetBool("panel1_3.cityclick", panel1_3.cityclick);
        booletr.SetBool("panel1_3.kuang", panel1_3.kuang);
        booletr.SetBool("panel1_3.qishi", panel1_3.qishi);
        // Population, population cap and gz per city, plus each city's flag; renkou and renkou_max
        // are the values Ob compares and grows every tick.
        PlayerPrefs.SetInt("CIty.renkou", CIty.renkou);
        PlayerPrefs.SetInt("CIty.renkou_max", CIty.renkou_max);
        PlayerPrefs.SetInt("CIty.gz", CIty.gz);
        booletr.SetBool("CIty.flag", CIty.flag);
        booletr.SetBool("CIty_1.flag", CIty_1.flag);
        booletr.SetBool("CIty_2.flag", CIty_2.flag);
        booletr.SetBool("CIty_3.flag", CIty_3.flag);
        PlayerPrefs.SetInt("CIty_1.renkou", CIty_1.renkou);
        PlayerPrefs.SetInt("CIty_1.renkou_max", CIty_1.renkou_max);
        PlayerPrefs.SetInt("CIty_1.gz", CIty_1.gz);
        booletr.SetBool("CIty_1.flag", CIty_1.flag);
        PlayerPrefs.SetInt("CIty_2.renkou", CIty_2.renkou);
        PlayerPrefs.SetInt("CIty_2.renkou_max", CIty_2.renkou_max);
        PlayerPrefs.SetInt("CIty_2.gz", CIty_2.gz);
        booletr.SetBool("CIty_2.flag", CIty_2.flag);
        PlayerPrefs.SetInt("CIty_3.renkou", CIty_3.renkou);
        PlayerPrefs.SetInt("CIty_3.renkou_max", CIty_3.renkou_max);
        PlayerPrefs.SetInt("CIty_3.gz", CIty_3.gz);
        booletr.SetBool("CIty_3.flag", CIty_3.flag);

        // Three playerqishit entries, indices 0 to 2, with seven stats each; the arrays must exist
        // with at least three elements, or this indexing throws.
        PlayerPrefs.SetInt("playerqishit.attack[0]", playerqishit.attack[0]);
        PlayerPrefs.SetInt("playerqishit.defence[0]", playerqishit.defence[0]);
        PlayerPrefs.SetInt("playerqishit.Speed[0]", playerqishit.Speed[0]);
        PlayerPrefs.SetInt("playerqishit.hp[0]", playerqishit.hp[0]);
        PlayerPrefs.SetInt("playerqishit.humen[0]", playerqishit.humen[0]);
        PlayerPrefs.SetInt("playerqishit.xp[0]", playerqishit.xp[0]);
        PlayerPrefs.SetInt("playerqishit.level[0]", playerqishit.level[0]);
        PlayerPrefs.SetInt("playerqishit.attack[1]", playerqishit.attack[1]);
        PlayerPrefs.SetInt("playerqishit.defence[1]", playerqishit.defence[1]);
        PlayerPrefs.SetInt("playerqishit.Speed[1]", playerqishit.Speed[1]);
        PlayerPrefs.SetInt("playerqishit.hp[1]", playerqishit.hp[1]);
        PlayerPrefs.SetInt("playerqishit.humen[1]", playerqishit.humen[1]);
        PlayerPrefs.SetInt("playerqishit.xp[1]", playerqishit.xp[1]);
        PlayerPrefs.SetInt("playerqishit.level[1]", playerqishit.level[1]);
        PlayerPrefs.SetInt("playerqishit.attack[2]", playerqishit.attack[2]);
        PlayerPrefs.SetInt("playerqishit.defence[2]", playerqishit.defence[2]);
        PlayerPrefs.SetInt("playerqishit.Speed[2]", playerqishit.Speed[2]);
        PlayerPrefs.SetInt("playerqishit.hp[2]", playerqishit.hp[2]);
        PlayerPrefs.SetInt("playerqishit.humen[2]", playerqishit.humen[2]);
        PlayerPrefs.SetInt("playerqishit.xp[2]", playerqishit.xp[2]);
        PlayerPrefs.SetInt("playerqishit.level[2]", playerqishit.level[2]);
        // Per-city coefficients: player_jia uses a1 to a3 to scale food, wood and stone output and
        // c1 to c3 to weight gold upkeep.
        PlayerPrefs.SetInt("CIty.a1", CIty.a1);
        PlayerPrefs.SetInt("CIty.a2", CIty.a2);
        PlayerPrefs.SetInt("CIty.a3", CIty.a3);
        PlayerPrefs.SetInt("CIty.a4", CIty.a4);
        PlayerPrefs.SetInt("CIty.c1", CIty.c1);
        PlayerPrefs.SetInt("CIty.c2", CIty.c2);
        PlayerPrefs.SetInt("CIty.c3", CIty.c3);
        PlayerPrefs.SetInt("CIty.c4", CIty.c4);
        booletr.SetBool("CIty.b1", CIty.b1);
        booletr.SetBool("CIty.b2", CIty.b2);
        booletr.SetBool("CIty.b3", CIty.b3);
        booletr.SetBool("CIty.b4", CIty.b4);
        PlayerPrefs.SetInt("CIty_1.a1", CIty_1.a1);
        PlayerPrefs.SetInt("CIty_1.a2", CIty_1.a2);
        PlayerPrefs.SetInt("CIty_1.a3", CIty_1.a3);
        PlayerPrefs.SetInt("CIty_1.a4", CIty_1.a4);
        PlayerPrefs.SetInt("CIty_1.c1", CIty_1.c1);
        PlayerPrefs.SetInt("CIty_1.c2", CIty_1.c2);
        PlayerPrefs.SetInt("CIty_1.c3", CIty_1.c3);
        PlayerPrefs.SetInt("CIty_1.c4", CIty_1.c4);
        booletr.SetBool("CIty_1.b1", CIty_1.b1);
        booletr.SetBool("CIty_1.b2", CIty_1.b2);
        booletr.SetBool("CIty_1.b3", CIty_1.b3);
        booletr.SetBool("CIty_1.b4", CIty_1.b4);
        PlayerPrefs.SetInt("CIty_2.a1", CIty_2.a1);
        PlayerPrefs.SetInt("CIty_2.a2", CIty_2.a2);
        PlayerPrefs.SetInt("CIty_2.a3", CIty_2.a3);
        PlayerPrefs.SetInt("CIty_2.a4", CIty_2.a4);
        PlayerPrefs.SetInt("CIty_2.c1", CIty_2.c1);
        PlayerPrefs.SetInt("CIty_2.c2", CIty_2.c2);
        PlayerPrefs.SetInt("CIty_2.c3", CIty_2.c3);
        PlayerPrefs.SetInt("CIty_2.c4", CIty_2.c4);
        booletr.SetBool("CIty_2.b1", CIty_2.b1);
        booletr.SetBool("CIty_2.b2", CIty_2.b2);
        booletr.SetBool("CIty_2.b3", CIty_2.b3);
        booletr.SetBool("CIty_2.b4", CIty_2.b4);
        PlayerPrefs.SetInt("CIty_3.a1", CIty_3.a1);
        PlayerPrefs.SetInt("CIty_3.a2", CIty_3.a2);
        PlayerPrefs.SetInt("CIty_3.a3", CIty_3.a3);
        PlayerPrefs.SetInt("CIty_3.a4", CIty_3.a4);
        PlayerPrefs.SetInt("CIty_3.c1", CIty_3.c1);
        PlayerPrefs.SetInt("CIty_3.c2", CIty_3.c2);
        PlayerPrefs.SetInt("CIty_3.c3", CIty_3.c3);
        PlayerPrefs.SetInt("CIty_3.c4", CIty_3.c4);
        booletr.SetBool("CIty_3.b1", CIty_3.b1);
        booletr.SetBool("CIty_3.b2", CIty_3.b2);
        booletr.SetBool("CIty_3.b3", CIty_3.b3);
        booletr.SetBool("CIty_3.b4", CIty_3.b4);
        // playerqishit's d0 to d2 flags and l0 to l2 values, stored one key per field.
        booletr.SetBool("playerqishit.d0", playerqishit.d0);
        booletr.SetBool("playerqishit.d1", playerqishit.d1);
        booletr.SetBool("playerqishit.d2", playerqishit.d2);
        PlayerPrefs.SetInt("playerqishit.l0", playerqishit.l0);
        PlayerPrefs.SetInt("playerqishit.l1", playerqishit.l1);
        PlayerPrefs.SetInt("playerqishit.l2", playerqishit.l2);
        // Q_1, kuangye and shengli_flag close the slot.
        PlayerPrefs.SetInt("Q_1", Q_1);
        PlayerPrefs.SetInt("kuangye", kuangye);
        booletr.SetBool("shengli_flag", shengli_flag);
    }
    /// <summary>
    /// Mirrors save_F with "01" prefixed to every key; Ob calls it once per in-game year, at month
    /// 10 week 2, so this slot holds a yearly snapshot that stays put while the unprefixed slot
    /// changes every frame.
    /// </summary>
    public static void save_F_01()
    {
        // kuangye and shengli_flag come first here and last in save_F; PlayerPrefs looks values up
        // by key string, so the write order has no effect on loading.
        PlayerPrefs.SetInt("01kuangye", kuangye);
        booletr.SetBool("01shengli_flag", shengli_flag);
        PlayerPrefs.SetInt("01player.Bliever", player.Bliever);
        PlayerPrefs.SetInt("01player.Jingbi", player.Jingbi);
        PlayerPrefs.SetInt("01player.Food", player.Food);
        PlayerPrefs.SetInt("01player.Wood", player.Wood);
        PlayerPrefs.SetInt("01player.Stone", player.Stone);
        PlayerPrefs.SetInt("01player.kuang", player.kuang);
        PlayerPrefs.SetInt("01player.tu", player.tu);
        PlayerPrefs.SetInt("01player.tie", player.tie);
        PlayerPrefs.SetInt("01player.wu", player.wu);
        PlayerPrefs.SetInt("01player.fang", player.fang);
        // The snapshot is taken before player_Inf in the same tick, so time0 already counts this
        // tick while the stocks do not yet include its income.
        PlayerPrefs.SetInt("01time0", time0);
        PlayerPrefs.SetInt("01time1", time1);
        PlayerPrefs.SetInt("01time2", time2);
        PlayerPrefs.SetInt("01time3", time3);
        // timer is always 0 here, because Ob resets it just before calling save_F_01.
        PlayerPrefs.SetFloat("01timeer", timer);
        // Tier and staff counts of the four xintu classes under "01" keys.
        PlayerPrefs.SetInt("01xintu.xint_1", xintu.xint_1);
        PlayerPrefs.SetInt("01xintu.xint_2", xintu.xint_2);
        PlayerPrefs.SetInt("01xintu.xint_3", xintu.xint_3);
        PlayerPrefs.SetInt("01xintu.xint_4", xintu.xint_4);
        PlayerPrefs.SetInt("01xintu.xint_fen", xintu.xint_fen);
        PlayerPrefs.SetInt("01xintu.xint_zhu", xintu.xint_zhu);
        PlayerPrefs.SetInt("01xintu.curr_xint_1", xintu.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_1.curr_xint_1", xintu_1.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_2.curr_xint_1", xintu_2.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_3.curr_xint_1", xintu_3.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_1.xint_1", xintu_1.xint_1);
        PlayerPrefs.SetInt("01xintu_1.xint_2", xintu_1.xint_2);
        PlayerPrefs.SetInt("01xintu_1.xint_3", xintu_1.xint_3);
        PlayerPrefs.SetInt("01xintu_1.xint_4", xintu_1.xint_4);
        PlayerPrefs.SetInt("01xintu_1.xint_fen", xintu_1.xint_fen);
        PlayerPrefs.SetInt("01xintu_1.xint_zhu", xintu_1.xint_zhu);
        PlayerPrefs.SetInt("01xintu_2.xint_1", xintu_2.xint_1);
        PlayerPrefs.SetInt("01xintu_2.xint_2", xintu_2.xint_2);
        PlayerPrefs.SetInt("01xintu_2.xint_3", xintu_2.xint_3);
        PlayerPrefs.SetInt("01xintu_2.xint_4", xintu_2.xint_4);
        PlayerPrefs.SetInt("01xintu_2.xint_fen", xintu_2.xint_fen);
        PlayerPrefs.SetInt("01xintu_2.xint_zhu", xintu_2.xint_zhu);
        PlayerPrefs.SetInt("01xintu_3.xint_1", xintu_3.xint_1);
        PlayerPrefs.SetInt("01xintu_3.xint_2", xintu_3.xint_2);
        PlayerPrefs.SetInt("01xintu_3.xint_3", xintu_3.xint_3);
        PlayerPrefs.SetInt("01xintu_3.xint_4", xintu_3.xint_4);
        PlayerPrefs.SetInt("01xintu_3.xint_fen", xintu_3.xint_fen);
        PlayerPrefs.SetInt("01xintu_3.xint_zhu", xintu_3.xint_zhu);
        // Per-class caps and current counts; curr_xint_max again feeds DisplayInfor's believer cap
        // after a load.
        PlayerPrefs.SetInt("01xintu.curr_xint_max", xintu.curr_xint_max);
        PlayerPrefs.SetInt("01xintu.curr_xint_zhu", xintu.curr_xint_zhu);
        PlayerPrefs.SetInt("01xintu.curr_xint_fen", xintu.curr_xint_fen);
        PlayerPrefs.SetInt("01xintu.curr_xint_1", xintu.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_1.curr_xint_max", xintu_1.curr_xint_max);
        PlayerPrefs.SetInt("01xintu_1.curr_xint_zhu", xintu_1.curr_xint_zhu);
        PlayerPrefs.SetInt("01xintu_1.curr_xint_fen", xintu_1.curr_xint_fen);
        PlayerPrefs.SetInt("01xintu_1.curr_xint_1", xintu_1.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_2.curr_xint_max", xintu_2.curr_xint_max);
        PlayerPrefs.SetInt("01xintu_2.curr_xint_zhu", xintu_2.curr_xint_zhu);
        PlayerPrefs.SetInt("01xintu_2.curr_xint_fen", xintu_2.curr_xint_fen);
        PlayerPrefs.SetInt("01xintu_2.curr_xint_1", xintu_2.curr_xint_1);
        PlayerPrefs.SetInt("01xintu_3.curr_xint_max", xintu_3.curr_xint_max);
        PlayerPrefs.SetInt("01xintu_3.curr_xint_zhu", xintu_3.curr_xint_zhu);
        PlayerPrefs.SetInt("01xintu_3.curr_xint_fen", xintu_3.curr_xint_fen);
        PlayerPrefs.SetInt("01xintu_3.curr_xint_1", xintu_3.curr_xint_1);
        // fengong counts under "01" keys, fg1 to fg13 for the first class and fg1 to fg11 for the
        // others.
        PlayerPrefs.SetInt("01fengong.fg1", fengong.fg1);
        PlayerPrefs.SetInt("01fengong.fg2", fengong.fg2);
        PlayerPrefs.SetInt("01fengong.fg3", fengong.fg3);
        PlayerPrefs.SetInt("01fengong.fg4", fengong.fg4);
        PlayerPrefs.SetInt("01fengong.fg5", fengong.fg5);
        PlayerPrefs.SetInt("01fengong.fg6", fengong.fg6);
        PlayerPrefs.SetInt("01fengong.fg7", fengong.fg7);
        PlayerPrefs.SetInt("01fengong.fg8", fengong.fg8);
        PlayerPrefs.SetInt("01fengong.fg9", fengong.fg9);
        PlayerPrefs.SetInt("01fengong.fg10", fengong.fg10);
        PlayerPrefs.SetInt("01fengong.fg11", fengong.fg11);
        PlayerPrefs.SetInt("01fengong.fg12", fengong.fg12);
        PlayerPrefs.SetInt("01fengong.fg13", fengong.fg13);
        PlayerPrefs.SetInt("01fengong_1.fg1", fengong_1.fg1);
        PlayerPrefs.SetInt("01fengong_1.fg2", fengong_1.fg2);
        PlayerPrefs.SetInt("01fengong_1.fg3", fengong_1.fg3);
        PlayerPrefs.SetInt("01fengong_1.fg4", fengong_1.fg4);
        PlayerPrefs.SetInt("01fengong_1.fg5", fengong_1.fg5);
        PlayerPrefs.SetInt("01fengong_1.fg6", fengong_1.fg6);
        PlayerPrefs.SetInt("01fengong_1.fg7", fengong_1.fg7);
        PlayerPrefs.SetInt("01fengong_1.fg8", fengong_1.fg8);
        PlayerPrefs.SetInt("01fengong_1.fg9", fengong_1.fg9);
        PlayerPrefs.SetInt("01fengong_1.fg10", fengong_1.fg10);
        PlayerPrefs.SetInt("01fengong_1.fg11", fengong_1.fg11);
        PlayerPrefs.SetInt("01fengong_2.fg1", fengong_2.fg1);
        PlayerPrefs.SetInt("01fengong_2.fg2", fengong_2.fg2);
        PlayerPrefs.SetInt("01fengong_2.fg3", fengong_2.fg3);
        PlayerPrefs.SetInt("01fengong_2.fg4", fengong_2.fg4);
        PlayerPrefs.SetInt("01fengong_2.fg5", fengong_2.fg5);
        PlayerPrefs.SetInt("01fengong_2.fg6", fengong_2.fg6);
        PlayerPrefs.SetInt("01fengong_2.fg7", fengong_2.fg7);
        PlayerPrefs.SetInt("01fengong_2.fg8", fengong_2.fg8);
        PlayerPrefs.SetInt("01fengong_2.fg9", fengong_2.fg9);
        PlayerPrefs.SetInt("01fengong_2.fg10", fengong_2.fg10);
        PlayerPrefs.SetInt("01fengong_2.fg11", fengong_2.fg11);
        PlayerPrefs.SetInt("01fengong_3.fg1", fengong_3.fg1);
        PlayerPrefs.SetInt("01fengong_3.fg2", fengong_3.fg2);
        PlayerPrefs.SetInt("01fengong_3.fg3", fengong_3.fg3);
        PlayerPrefs.SetInt("01fengong_3.fg4", fengong_3.fg4);
        PlayerPrefs.SetInt("01fengong_3.fg5", fengong_3.fg5);
        PlayerPrefs.SetInt("01fengong_3.fg6", fengong_3.fg6);
        PlayerPrefs.SetInt("01fengong_3.fg7", fengong_3.fg7);
        PlayerPrefs.SetInt("01fengong_3.fg8", fengong_3.fg8);
        PlayerPrefs.SetInt("01fengong_3.fg9", fengong_3.fg9);
        PlayerPrefs.SetInt("01fengong_3.fg10", fengong_3.fg10);
        PlayerPrefs.SetInt("01fengong_3.fg11", fengong_3.fg11);
        // panel2 building levels and flags under "01" keys; cangku restores the storage caps.
        PlayerPrefs.SetInt("01panel2.zhujiaotang", panel2.zhujiaotang);
        PlayerPrefs.SetInt("01panel2.chuanjiaozhongxin", panel2.chuanjiaozhongxin);
        PlayerPrefs.SetInt("01panel2.fenjiaotang", panel2.fenjiaotang);
        PlayerPrefs.SetInt("01panel2.nongtian", panel2.nongtian);
        PlayerPrefs.SetInt("01panel2.famuchang", panel2.famuchang);
        PlayerPrefs.SetInt("01panel2.caishichang", panel2.caishichang);
        PlayerPrefs.SetInt("01panel2.cangku", panel2.cangku);
        booletr.SetBool("01panel2.flag", panel2.flag);
        booletr.SetBool("01panel2.b_Q", panel2.b_Q);
        PlayerPrefs.SetInt("01panel2.szq", panel2.szq);
        PlayerPrefs.SetInt("01panel2.tu", panel2.tu);
        PlayerPrefs.SetInt("01panel2.tie", panel2.tie);
        PlayerPrefs.SetInt("01panel2.wu", panel2.wu);
        PlayerPrefs.SetInt("01panel2.fang", panel2.fang);
        PlayerPrefs.SetInt("01panel2.kuangchang", panel2.kuangchang);

        // The same for panel2_1.
        PlayerPrefs.SetInt("01panel2_1.zhujiaotang", panel2_1.zhujiaotang);
        PlayerPrefs.SetInt("01panel2_1.chuanjiaozhongxin", panel2_1.chuanjiaozhongxin);
        PlayerPrefs.SetInt("01panel2_1.fenjiaotang", panel2_1.fenjiaotang);
        PlayerPrefs.SetInt("01panel2_1.nongtian", panel2_1.nongtian);
        PlayerPrefs.SetInt("01panel2_1.famuchang", panel2_1.famuchang);
        PlayerPrefs.SetInt("01panel2_1.caishichang", panel2_1.caishichang);
        PlayerPrefs.SetInt("01panel2_1.cangku", panel2_1.cangku);
        booletr.SetBool("01panel2_1.flag", panel2_1.flag);
        booletr.SetBool("01panel2_1.b_Q", panel2_1.b_Q);
        PlayerPrefs.SetInt("01panel2_1.szq", panel2_1.szq);
        PlayerPrefs.SetInt("01panel2_1.tu", panel2_1.tu);
        PlayerPrefs.SetInt("01panel2_1.tie", panel2_1.tie);
        PlayerPrefs.SetInt("01panel2_1.wu", panel2_1.wu);
        PlayerPrefs.SetInt("01panel2_1.fang", panel2_1.fang);
        PlayerPrefs.SetInt("01panel2_1.kuangchang", panel2_1.kuangchang);

        // The same for panel2_2.
        PlayerPrefs.SetInt("01panel2_2.zhujiaotang", panel2_2.zhujiaotang);
        PlayerPrefs.SetInt("01panel2_2.chuanjiaozhongxin", panel2_2.chuanjiaozhongxin);
        PlayerPrefs.SetInt("01panel2_2.fenjiaotang", panel2_2.fenjiaotang);
        PlayerPrefs.SetInt("01panel2_2.nongtian", panel2_2.nongtian);
        PlayerPrefs.SetInt("01panel2_2.famuchang", panel2_2.famuchang);
        PlayerPrefs.SetInt("01panel2_2.caishichang", panel2_2.caishichang);
        PlayerPrefs.SetInt("01panel2_2.cangku", panel2_2.cangku);
        booletr.SetBool("01panel2_2.flag", panel2_2.flag);
        booletr.SetBool("01panel2_2.b_Q", panel2_2.b_Q);
        PlayerPrefs.SetInt("01panel2_2.szq", panel2_2.szq);
        PlayerPrefs.SetInt("01panel2_2.tu", panel2_2.tu);
        PlayerPrefs.SetInt("01panel2_2.tie", panel2_2.tie);
        PlayerPrefs.SetInt("01panel2_2.wu", panel2_2.wu);
        PlayerPrefs.SetInt("01panel2_2.fang", panel2_2.fang);
        PlayerPrefs.SetInt("01panel2_2.kuangchang", panel2_2.kuangchang);

        // The same for panel2_3.
        PlayerPrefs.SetInt("01panel2_3.zhujiaotang", panel2_3.zhujiaotang);
        PlayerPrefs.SetInt("01panel2_3.chuanjiaozhongxin", panel2_3.chuanjiaozhongxin);
        PlayerPrefs.SetInt("01panel2_3.fenjiaotang", panel2_3.fenjiaotang);
        PlayerPrefs.SetInt("01panel2_3.nongtian", panel2_3.nongtian);
        PlayerPrefs.SetInt("01panel2_3.famuchang", panel2_3.famuchang);
        PlayerPrefs.SetInt("01panel2_3.caishichang", panel2_3.caishichang);
        PlayerPrefs.SetInt("01panel2_3.cangku", panel2_3.cangku);
        booletr.SetBool("01panel2_3.flag", panel2_3.flag);
        booletr.SetBool("01panel2_3.b_Q", panel2_3.b_Q);
        PlayerPrefs.SetInt("01panel2_3.szq", panel2_3.szq);
        PlayerPrefs.SetInt("01panel2_3.tu", panel2_3.tu);
        PlayerPrefs.SetInt("01panel2_3.tie", panel2_3.tie);
        PlayerPrefs.SetInt("01panel2_3.wu", panel2_3.wu);
        PlayerPrefs.SetInt("01panel2_3.fang", panel2_3.fang);
        PlayerPrefs.SetInt("01panel2_3.kuangchang", panel2_3.kuangchang);
        // The four panel1 classes' toggle flags under "01" keys.
        booletr.SetBool("01panel1.cityclick", panel1.cityclick);
        booletr.SetBool("01panel1.kuang", panel1.kuang);
        booletr.SetBool("01panel1.qishi", panel1.qishi);
        booletr.SetBool("01panel1_1.cityclick", panel1_1.cityclick);
        booletr.SetBool("01panel1_1.kuang", panel1_1.kuang);
        booletr.SetBool("01panel1_1.qishi", panel1_1.qishi);
        booletr.SetBool("01panel1_2.cityclick", panel1_2.cityclick);
        booletr.SetBool("01panel1_2.kuang", panel1_2.kuang);
        booletr.SetBool("01panel1_2.qishi", panel1_2.qishi);
        booletr.SetBool("01panel1_3.cityclick", panel1_3.cityclick);
        booletr.SetBool("01panel1_3.kuang", panel1_3.kuang);
        booletr.SetBool("01panel1_3.qishi", panel1_3.qishi);
        // City populations, caps, gz and flags under "01" keys.
        PlayerPrefs.SetInt("01CIty.renkou", CIty.renkou);
        PlayerPrefs.SetInt("01CIty.renkou_max", CIty.renkou_max);
        PlayerPrefs.SetInt("01CIty.gz", CIty.gz);
        booletr.SetBool("01CIty.flag", CIty.flag);
        booletr.SetBool("01CIty_1.flag", CIty_1.flag);
        booletr.SetBool("01CIty_2.flag", CIty_2.flag);
        booletr.SetBool("01CIty_3.flag", CIty_3.flag);
        PlayerPrefs.SetInt("01CIty_1.renkou", CIty_1.renkou);
        PlayerPrefs.SetInt("01CIty_1.renkou_max", CIty_1.renkou_max);
        PlayerPrefs.SetInt("01CIty_1.gz", CIty_1.gz);
        booletr.SetBool("01CIty_1.flag", CIty_1.flag);
        PlayerPrefs.SetInt("01CIty_2.renkou", CIty_2.renkou);
        PlayerPrefs.SetInt("01CIty_2.renkou_max", CIty_2.renkou_max);
        PlayerPrefs.SetInt("01CIty_2.gz", CIty_2.gz);
        booletr.SetBool("01CIty_2.flag", CIty_2.flag);
        PlayerPrefs.SetInt("01CIty_3.renkou", CIty_3.renkou);
        PlayerPrefs.SetInt("01CIty_3.renkou_max", CIty_3.renkou_max);
        PlayerPrefs.SetInt("01CIty_3.gz", CIty_3.gz);
        booletr.SetBool("01CIty_3.flag", CIty_3.flag);

        // Seven stats for each of the three playerqishit entries; indices 0 to 2 must exist in
        // every array.
        PlayerPrefs.SetInt("01playerqishit.attack[0]", playerqishit.attack[0]);
        PlayerPrefs.SetInt("01playerqishit.defence[0]", playerqishit.defence[0]);
        PlayerPrefs.SetInt("01playerqishit.Speed[0]", playerqishit.Speed[0]);
        PlayerPrefs.SetInt("01playerqishit.hp[0]", playerqishit.hp[0]);
        PlayerPrefs.SetInt("01playerqishit.humen[0]", playerqishit.humen[0]);
        PlayerPrefs.SetInt("01playerqishit.xp[0]", playerqishit.xp[0]);
        PlayerPrefs.SetInt("01playerqishit.level[0]", playerqishit.level[0]);
        PlayerPrefs.SetInt("01playerqishit.attack[1]", playerqishit.attack[1]);
        PlayerPrefs.SetInt("01playerqishit.defence[1]", playerqishit.defence[1]);
        PlayerPrefs.SetInt("01playerqishit.Speed[1]", playerqishit.Speed[1]);
        PlayerPrefs.SetInt("01playerqishit.hp[1]", playerqishit.hp[1]);
        PlayerPrefs.SetInt("01playerqishit.humen[1]", playerqishit.humen[1]);
        PlayerPrefs.SetInt("01playerqishit.xp[1]", playerqishit.xp[1]);
        PlayerPrefs.SetInt("01playerqishit.level[1]", playerqishit.level[1]);
        PlayerPrefs.SetInt("01playerqishit.attack[2]", playerqishit.attack[2]);
        PlayerPrefs.SetInt("01playerqishit.defence[2]", playerqishit.defence[2]);
        PlayerPrefs.SetInt("01playerqishit.Speed[2]", playerqishit.Speed[2]);
        PlayerPrefs.SetInt("01playerqishit.hp[2]", playerqishit.hp[2]);
        PlayerPrefs.SetInt("01playerqishit.humen[2]", playerqishit.humen[2]);
        PlayerPrefs.SetInt("01playerqishit.xp[2]", playerqishit.xp[2]);
        PlayerPrefs.SetInt("01playerqishit.level[2]", playerqishit.level[2]);
        // Per-city a, c and b values under "01" keys.
        PlayerPrefs.SetInt("01CIty.a1", CIty.a1);
        PlayerPrefs.SetInt("01CIty.a2", CIty.a2);
        PlayerPrefs.SetInt("01CIty.a3", CIty.a3);
        PlayerPrefs.SetInt("01CIty.a4", CIty.a4);
        PlayerPrefs.SetInt("01CIty.c1", CIty.c1);
        PlayerPrefs.SetInt("01CIty.c2", CIty.c2);
        PlayerPrefs.SetInt("01CIty.c3", CIty.c3);
        PlayerPrefs.SetInt("01CIty.c4", CIty.c4);
        booletr.SetBool("01CIty.b1", CIty.b1);
        booletr.SetBool("01CIty.b2", CIty.b2);
        booletr.SetBool("01CIty.b3", CIty.b3);
        booletr.SetBool("01CIty.b4", CIty.b4);
        PlayerPrefs.SetInt("01CIty_1.a1", CIty_1.a1);
        PlayerPrefs.SetInt("01CIty_1.a2", CIty_1.a2);
        PlayerPrefs.SetInt("01CIty_1.a3", CIty_1.a3);
        PlayerPrefs.SetInt("01CIty_1.a4", CIty_1.a4);
        PlayerPrefs.SetInt("01CIty_1.c1", CIty_1.c1);
        PlayerPrefs.SetInt("01CIty_1.c2", CIty_1.c2);
        PlayerPrefs.SetInt("01CIty_1.c3", CIty_1.c3);
        PlayerPrefs.SetInt("01CIty_1.c4", CIty_1.c4);
        booletr.SetBool("01CIty_1.b1", CIty_1.b1);
        booletr.SetBool("01CIty_1.b2", CIty_1.b2);
        booletr.SetBool("01CIty_1.b3", CIty_1.b3);
        booletr.SetBool("01CIty_1.b4", CIty_1.b4);
        PlayerPrefs.SetInt("01CIty_2.a1", CIty_2.a1);
        PlayerPrefs.SetInt("01CIty_2.a2", CIty_2.a2);
        PlayerPrefs.SetInt("01CIty_2.a3", CIty_2.a3);
        PlayerPrefs.SetInt("01CIty_2.a4", CIty_2.a4);
        PlayerPrefs.SetInt("01CIty_2.c1", CIty_2.c1);
        PlayerPrefs.SetInt("01CIty_2.c2", CIty_2.c2);
        PlayerPrefs.SetInt("01CIty_2.c3", CIty_2.c3);
        PlayerPrefs.SetInt("01CIty_2.c4", CIty_2.c4);
        booletr.SetBool("01CIty_2.b1", CIty_2.b1);
        booletr.SetBool("01CIty_2.b2", CIty_2.b2);
        booletr.SetBool("01CIty_2.b3", CIty_2.b3);
        booletr.SetBool("01CIty_2.b4", CIty_2.b4);
        PlayerPrefs.SetInt("01CIty_3.a1", CIty_3.a1);
        PlayerPrefs.SetInt("01CIty_3.a2", CIty_3.a2);
        PlayerPrefs.SetInt("01CIty_3.a3", CIty_3.a3);
        PlayerPrefs.SetInt("01CIty_3.a4", CIty_3.a4);
        PlayerPrefs.SetInt("01CIty_3.c1", CIty_3.c1);
        PlayerPrefs.SetInt("01CIty_3.c2", CIty_3.c2);
        PlayerPrefs.SetInt("01CIty_3.c3", CIty_3.c3);
        PlayerPrefs.SetInt("01CIty_3.c4", CIty_3.c4);
        booletr.SetBool("01CIty_3.b1", CIty_3.b1);
        booletr.SetBool("01CIty_3.b2", CIty_3.b2);
        booletr.SetBool("01CIty_3.b3", CIty_3.b3);
        booletr.SetBool("01CIty_3.b4", CIty_3.b4);
        // playerqishit's d and l values, then Q_1 last.
        booletr.SetBool("01playerqishit.d0", playerqishit.d0);
        booletr.SetBool("01playerqishit.d1", playerqishit.d1);
        booletr.SetBool("01playerqishit.d2", playerqishit.d2);
        PlayerPrefs.SetInt("01playerqishit.l0", playerqishit.l0);
        PlayerPrefs.SetInt("01playerqishit.l1", playerqishit.l1);
        PlayerPrefs.SetInt("01playerqishit.l2", playerqishit.l2);
        PlayerPrefs.SetInt("01Q_1", Q_1);
    }

    /// <summary>
    /// Mirrors save_F with "10" prefixed to every key, a third slot that load_F_10 reads back;
    /// writing it leaves the unprefixed and "01" keys untouched.
    /// </summary>
    public static void save_F_10()
    {
        // Stocks under "10" keys.
        PlayerPrefs.SetInt("10player.Bliever", player.Bliever);
        PlayerPrefs.SetInt("10player.Jingbi", player.Jingbi);
        PlayerPrefs.SetInt("10player.Food", player.Food);
        PlayerPrefs.SetInt("10player.Wood", player.Wood);
        PlayerPrefs.SetInt("10player.Stone", player.Stone);
        PlayerPrefs.SetInt("10player.kuang", player.kuang);
        PlayerPrefs.SetInt("10player.tu", player.tu);
        PlayerPrefs.SetInt("10player.tie", player.tie);
        PlayerPrefs.SetInt("10player.wu", player.wu);
        PlayerPrefs.SetInt("10player.fang", player.fang);
        // The calendar and the current timer fraction, so loading this slot resumes partway
        // through a tick.
        PlayerPrefs.SetInt("10time0", time0);
        PlayerPrefs.SetInt("10time1", time1);
        PlayerPrefs.SetInt("10time2", time2);
        PlayerPrefs.SetInt("10time3", time3);
        PlayerPrefs.SetFloat("10timeer", timer);
        // Tier and staff counts of all four xintu classes under "10" keys.
        PlayerPrefs.SetInt("10xintu.xint_1", xintu.xint_1);
        PlayerPrefs.SetInt("10xintu.xint_2", xintu.xint_2);
        PlayerPrefs.SetInt("10xintu.xint_3", xintu.xint_3);
        PlayerPrefs.SetInt("10xintu.xint_4", xintu.xint_4);
        PlayerPrefs.SetInt("10xintu.xint_fen", xintu.xint_fen);
        PlayerPrefs.SetInt("10xintu.xint_zhu", xintu.xint_zhu);
        PlayerPrefs.SetInt("10xintu.curr_xint_1", xintu.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_1.curr_xint_1", xintu_1.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_2.curr_xint_1", xintu_2.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_3.curr_xint_1", xintu_3.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_1.xint_1", xintu_1.xint_1);
        PlayerPrefs.SetInt("10xintu_1.xint_2", xintu_1.xint_2);
        PlayerPrefs.SetInt("10xintu_1.xint_3", xintu_1.xint_3);
        PlayerPrefs.SetInt("10xintu_1.xint_4", xintu_1.xint_4);
        PlayerPrefs.SetInt("10xintu_1.xint_fen", xintu_1.xint_fen);
        PlayerPrefs.SetInt("10xintu_1.xint_zhu", xintu_1.xint_zhu);
        PlayerPrefs.SetInt("10xintu_2.xint_1", xintu_2.xint_1);
        PlayerPrefs.SetInt("10xintu_2.xint_2", xintu_2.xint_2);
        PlayerPrefs.SetInt("10xintu_2.xint_3", xintu_2.xint_3);
        PlayerPrefs.SetInt("10xintu_2.xint_4", xintu_2.xint_4);
        PlayerPrefs.SetInt("10xintu_2.xint_fen", xintu_2.xint_fen);
        PlayerPrefs.SetInt("10xintu_2.xint_zhu", xintu_2.xint_zhu);
        PlayerPrefs.SetInt("10xintu_3.xint_1", xintu_3.xint_1);
        PlayerPrefs.SetInt("10xintu_3.xint_2", xintu_3.xint_2);
        PlayerPrefs.SetInt("10xintu_3.xint_3", xintu_3.xint_3);
        PlayerPrefs.SetInt("10xintu_3.xint_4", xintu_3.xint_4);
        PlayerPrefs.SetInt("10xintu_3.xint_fen", xintu_3.xint_fen);
        PlayerPrefs.SetInt("10xintu_3.xint_zhu", xintu_3.xint_zhu);
        // Per-class caps and counts; curr_xint_max feeds the believer cap shown after a load.
        PlayerPrefs.SetInt("10xintu.curr_xint_max", xintu.curr_xint_max);
        PlayerPrefs.SetInt("10xintu.curr_xint_zhu", xintu.curr_xint_zhu);
        PlayerPrefs.SetInt("10xintu.curr_xint_fen", xintu.curr_xint_fen);
        PlayerPrefs.SetInt("10xintu.curr_xint_1", xintu.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_1.curr_xint_max", xintu_1.curr_xint_max);
        PlayerPrefs.SetInt("10xintu_1.curr_xint_zhu", xintu_1.curr_xint_zhu);
        PlayerPrefs.SetInt("10xintu_1.curr_xint_fen", xintu_1.curr_xint_fen);
        PlayerPrefs.SetInt("10xintu_1.curr_xint_1", xintu_1.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_2.curr_xint_max", xintu_2.curr_xint_max);
        PlayerPrefs.SetInt("10xintu_2.curr_xint_zhu", xintu_2.curr_xint_zhu);
        PlayerPrefs.SetInt("10xintu_2.curr_xint_fen", xintu_2.curr_xint_fen);
        PlayerPrefs.SetInt("10xintu_2.curr_xint_1", xintu_2.curr_xint_1);
        PlayerPrefs.SetInt("10xintu_3.curr_xint_max", xintu_3.curr_xint_max);
        PlayerPrefs.SetInt("10xintu_3.curr_xint_zhu", xintu_3.curr_xint_zhu);
        PlayerPrefs.SetInt("10xintu_3.curr_xint_fen", xintu_3.curr_xint_fen);
        PlayerPrefs.SetInt("10xintu_3.curr_xint_1", xintu_3.curr_xint_1);
        // fengong counts, fg1 to fg13 for the first class and fg1 to fg11 for the other three.
        PlayerPrefs.SetInt("10fengong.fg1", fengong.fg1);
        PlayerPrefs.SetInt("10fengong.fg2", fengong.fg2);
        PlayerPrefs.SetInt("10fengong.fg3", fengong.fg3);
        PlayerPrefs.SetInt("10fengong.fg4", fengong.fg4);
        PlayerPrefs.SetInt("10fengong.fg5", fengong.fg5);
        PlayerPrefs.SetInt("10fengong.fg6", fengong.fg6);
        PlayerPrefs.SetInt("10fengong.fg7", fengong.fg7);
        PlayerPrefs.SetInt("10fengong.fg8", fengong.fg8);
        PlayerPrefs.SetInt("10fengong.fg9", fengong.fg9);
        PlayerPrefs.SetInt("10fengong.fg10", fengong.fg10);
        PlayerPrefs.SetInt("10fengong.fg11", fengong.fg11);
        PlayerPrefs.SetInt("10fengong.fg12", fengong.fg12);
        PlayerPrefs.SetInt("10fengong.fg13", fengong.fg13);
        PlayerPrefs.SetInt("10fengong_1.fg1", fengong_1.fg1);
        PlayerPrefs.SetInt("10fengong_1.fg2", fengong_1.fg2);
        PlayerPrefs.SetInt("10fengong_1.fg3", fengong_1.fg3);
        PlayerPrefs.SetInt("10fengong_1.fg4", fengong_1.fg4);
        PlayerPrefs.SetInt("10fengong_1.fg5", fengong_1.fg5);
        PlayerPrefs.SetInt("10fengong_1.fg6", fengong_1.fg6);
        PlayerPrefs.SetInt("10fengong_1.fg7", fengong_1.fg7);
        PlayerPrefs.SetInt("10fengong_1.fg8", fengong_1.fg8);
        PlayerPrefs.SetInt("10fengong_1.fg9", fengong_1.fg9);
        PlayerPrefs.SetInt("10fengong_1.fg10", fengong_1.fg10);
        PlayerPrefs.SetInt("10fengong_1.fg11", fengong_1.fg11);
        PlayerPrefs.SetInt("10fengong_2.fg1", fengong_2.fg1);
        PlayerPrefs.SetInt("10fengong_2.fg2", fengong_2.fg2);
        PlayerPrefs.SetInt("10fengong_2.fg3", fengong_2.fg3);
        PlayerPrefs.SetInt("10fengong_2.fg4", fengong_2.fg4);
        PlayerPrefs.SetInt("10fengong_2.fg5", fengong_2.fg5);
        PlayerPrefs.SetInt("10fengong_2.fg6", fengong_2.fg6);
        PlayerPrefs.SetInt("10fengong_2.fg7", fengong_2.fg7);
        PlayerPrefs.SetInt("10fengong_2.fg8", fengong_2.fg8);
        PlayerPrefs.SetInt("10fengong_2.fg9", fengong_2.fg9);
        PlayerPrefs.SetInt("10fengong_2.fg10", fengong_2.fg10);
        PlayerPrefs.SetInt("10fengong_2.fg11", fengong_2.fg11);
        PlayerPrefs.SetInt("10fengong_3.fg1", fengong_3.fg1);
        PlayerPrefs.SetInt("10fengong_3.fg2", fengong_3.fg2);
        PlayerPrefs.SetInt("10fengong_3.fg3", fengong_3.fg3);
        PlayerPrefs.SetInt("10fengong_3.fg4", fengong_3.fg4);
        PlayerPrefs.SetInt("10fengong_3.fg5", fengong_3.fg5);
        PlayerPrefs.SetInt("10fengong_3.fg6", fengong_3.fg6);
        PlayerPrefs.SetInt("10fengong_3.fg7", fengong_3.fg7);
        PlayerPrefs.SetInt("10fengong_3.fg8", fengong_3.fg8);
        PlayerPrefs.SetInt("10fengong_3.fg9", fengong_3.fg9);
        PlayerPrefs.SetInt("10fengong_3.fg10", fengong_3.fg10);
        PlayerPrefs.SetInt("10fengong_3.fg11", fengong_3.fg11);
        // panel2 building levels and flags under "10" keys.
        PlayerPrefs.SetInt("10panel2.zhujiaotang", panel2.zhujiaotang);
        PlayerPrefs.SetInt("10panel2.chuanjiaozhongxin", panel2.chuanjiaozhongxin);
        PlayerPrefs.SetInt("10panel2.fenjiaotang", panel2.fenjiaotang);
        PlayerPrefs.SetInt("10panel2.nongtian", panel2.nongtian);
        PlayerPrefs.SetInt("10panel2.famuchang", panel2.famuchang);
        PlayerPrefs.SetInt("10panel2.caishichang", panel2.caishichang);
        PlayerPrefs.SetInt("10panel2.cangku", panel2.cangku);
        booletr.SetBool("10panel2.flag", panel2.flag);
        booletr.SetBool("10panel2.b_Q", panel2.b_Q);
        PlayerPrefs.SetInt("10panel2.szq", panel2.szq);
        PlayerPrefs.SetInt("10panel2.tu", panel2.tu);
        PlayerPrefs.SetInt("10panel2.tie", panel2.tie);
        PlayerPrefs.SetInt("10panel2.wu", panel2.wu);
        PlayerPrefs.SetInt("10panel2.fang", panel2.fang);
        PlayerPrefs.SetInt("10panel2.kuangchang", panel2.kuangchang);

        // The same for panel2_1.
        PlayerPrefs.SetInt("10panel2_1.zhujiaotang", panel2_1.zhujiaotang);
        PlayerPrefs.SetInt("10panel2_1.chuanjiaozhongxin", panel2_1.chuanjiaozhongxin);
        PlayerPrefs.SetInt("10panel2_1.fenjiaotang", panel2_1.fenjiaotang);
        PlayerPrefs.SetInt("10panel2_1.nongtian", panel2_1.nongtian);
        PlayerPrefs.SetInt("10panel2_1.famuchang", panel2_1.famuchang);
        PlayerPrefs.SetInt("10panel2_1.caishichang", panel2_1.caishichang);
        PlayerPrefs.SetInt("10panel2_1.cangku", panel2_1.cangku);
        booletr.SetBool("10panel2_1.flag", panel2_1.flag);
        booletr.SetBool("10panel2_1.b_Q", panel2_1.b_Q);
        PlayerPrefs.SetInt("10panel2_1.szq", panel2_1.szq);
        PlayerPrefs.SetInt("10panel2_1.tu", panel2_1.tu);
        PlayerPrefs.SetInt("10panel2_1.tie", panel2_1.tie);
        PlayerPrefs.SetInt("10panel2_1.wu", panel2_1.wu);
        PlayerPrefs.SetInt("10panel2_1.fang", panel2_1.fang);
        PlayerPrefs.SetInt("10panel2_1.kuangchang", panel2_1.kuangchang);

        // The same for panel2_2.
        PlayerPrefs.SetInt("10panel2_2.zhujiaotang", panel2_2.zhujiaotang);
        PlayerPrefs.SetInt("10panel2_2.chuanjiaozhongxin", panel2_2.chuanjiaozhongxin);
        PlayerPrefs.SetInt("10panel2_2.fenjiaotang", panel2_2.fenjiaotang);
        PlayerPrefs.SetInt("10panel2_2.nongtian", panel2_2.nongtian);
        PlayerPrefs.SetInt("10panel2_2.famuchang", panel2_2.famuchang);
        PlayerPrefs.SetInt("10panel2_2.caishichang", panel2_2.caishichang);
        PlayerPrefs.SetInt("10panel2_2.cangku", panel2_2.cangku);
        booletr.SetBool("10panel2_2.flag", panel2_2.flag);
        booletr.SetBool("10panel2_2.b_Q", panel2_2.b_Q);
        PlayerPrefs.SetInt("10panel2_2.szq", panel2_2.szq);
        PlayerPrefs.SetInt("10panel2_2.tu", panel2_2.tu);
        PlayerPrefs.SetInt("10panel2_2.tie", panel2_2.tie);
        PlayerPrefs.SetInt("10panel2_2.wu", panel2_2.wu);
        PlayerPrefs.SetInt("10panel2_2.fang", panel2_2.fang);
        PlayerPrefs.SetInt("10panel2_2.kuangchang", panel2_2.kuangchang);

        // The same for panel2_3.
        PlayerPrefs.SetInt("10panel2_3.zhujiaotang", panel2_3.zhujiaotang);
        PlayerPrefs.SetInt("10panel2_3.chuanjiaozhongxin", panel2_3.chuanjiaozhongxin);
        PlayerPrefs.SetInt("10panel2_3.fenjiaotang", panel2_3.fenjiaotang);
        PlayerPrefs.SetInt("10panel2_3.nongtian", panel2_3.nongtian);
        PlayerPrefs.SetInt("10panel2_3.famuchang", panel2_3.famuchang);
        PlayerPrefs.SetInt("10panel2_3.caishichang", panel2_3.caishichang);
        PlayerPrefs.SetInt("10panel2_3.cangku", panel2_3.cangku);
        booletr.SetBool("10panel2_3.flag", panel2_3.flag);
        booletr.SetBool("10panel2_3.b_Q", panel2_3.b_Q);
        PlayerPrefs.SetInt("10panel2_3.szq", panel2_3.szq);
        PlayerPrefs.SetInt("10panel2_3.tu", panel2_3.tu);
        PlayerPrefs.SetInt("10panel2_3.tie", panel2_3.tie);
        PlayerPrefs.SetInt("10panel2_3.wu", panel2_3.wu);
        PlayerPrefs.SetInt("10panel2_3.fang", panel2_3.fang);
        PlayerPrefs.SetInt("10panel2_3.kuangchang", panel2_3.kuangchang);
        // The four panel1 classes' toggle flags.
        booletr.SetBool("10panel1.cityclick", panel1.cityclick);
        booletr.SetBool("10panel1.kuang", panel1.kuang);
        booletr.SetBool("10panel1.qishi", panel1.qishi);
        booletr.SetBool("10panel1_1.cityclick", panel1_1.cityclick);
        booletr.SetBool("10panel1_1.kuang", panel1_1.kuang);
        booletr.SetBool("10panel1_1.qishi", panel1_1.qishi);
        booletr.SetBool("10panel1_2.cityclick", panel1_2.cityclick);
        booletr.SetBool("10panel1_2.kuang", panel1_2.kuang);
        booletr.SetBool("10panel1_2.qishi", panel1_2.qishi);
        booletr.SetBool("10panel1_3.cityclick", panel1_3.cityclick);
        booletr.SetBool("10panel1_3.kuang", panel1_3.kuang);
        booletr.SetBool("10panel1_3.qishi", panel1_3.qishi);
        // City populations, caps, gz and flags under "10" keys.
        PlayerPrefs.SetInt("10CIty.renkou", CIty.renkou);
        PlayerPrefs.SetInt("10CIty.renkou_max", CIty.renkou_max);
        PlayerPrefs.SetInt("10CIty.gz", CIty.gz);
        booletr.SetBool("10CIty.flag", CIty.flag);
        booletr.SetBool("10CIty_1.flag", CIty_1.flag);
        booletr.SetBool("10CIty_2.flag", CIty_2.flag);
        booletr.SetBool("10CIty_3.flag", CIty_3.flag);
        PlayerPrefs.SetInt("10CIty_1.renkou", CIty_1.renkou);
        PlayerPrefs.SetInt("10CIty_1.renkou_max", CIty_1.renkou_max);
        PlayerPrefs.SetInt("10CIty_1.gz", CIty_1.gz);
        booletr.SetBool("10CIty_1.flag", CIty_1.flag);
        PlayerPrefs.SetInt("10CIty_2.renkou", CIty_2.renkou);
        PlayerPrefs.SetInt("10CIty_2.renkou_max", CIty_2.renkou_max);
        PlayerPrefs.SetInt("10CIty_2.gz", CIty_2.gz);
        booletr.SetBool("10CIty_2.flag", CIty_2.flag);
        PlayerPrefs.SetInt("10CIty_3.renkou", CIty_3.renkou);
        PlayerPrefs.SetInt("10CIty_3.renkou_max", CIty_3.renkou_max);
        PlayerPrefs.SetInt("10CIty_3.gz", CIty_3.gz);
        booletr.SetBool("10CIty_3.flag", CIty_3.flag);

        // Three playerqishit entries with seven stats each.
        PlayerPrefs.SetInt("10playerqishit.attack[0]", playerqishit.attack[0]);
        PlayerPrefs.SetInt("10playerqishit.defence[0]", playerqishit.defence[0]);
        PlayerPrefs.SetInt("10playerqishit.Speed[0]", playerqishit.Speed[0]);
        PlayerPrefs.SetInt("10playerqishit.hp[0]", playerqishit.hp[0]);
        PlayerPrefs.SetInt("10playerqishit.humen[0]", playerqishit.humen[0]);
        PlayerPrefs.SetInt("10playerqishit.xp[0]", playerqishit.xp[0]);
        PlayerPrefs.SetInt("10playerqishit.level[0]", playerqishit.level[0]);
        PlayerPrefs.SetInt("10playerqishit.attack[1]", playerqishit.attack[1]);
        PlayerPrefs.SetInt("10playerqishit.defence[1]", playerqishit.defence[1]);
        PlayerPrefs.SetInt("10playerqishit.Speed[1]", playerqishit.Speed[1]);
        PlayerPrefs.SetInt("10playerqishit.hp[1]", playerqishit.hp[1]);
        PlayerPrefs.SetInt("10playerqishit.humen[1]", playerqishit.humen[1]);
        PlayerPrefs.SetInt("10playerqishit.xp[1]", playerqishit.xp[1]);
        PlayerPrefs.SetInt("10playerqishit.level[1]", playerqishit.level[1]);
        PlayerPrefs.SetInt("10playerqishit.attack[2]", playerqishit.attack[2]);
        PlayerPrefs.SetInt("10playerqishit.defence[2]", playerqishit.defence[2]);
        PlayerPrefs.SetInt("10playerqishit.Speed[2]", playerqishit.Speed[2]);
        PlayerPrefs.SetInt("10playerqishit.hp[2]", playerqishit.hp[2]);
        PlayerPrefs.SetInt("10playerqishit.humen[2]", playerqishit.humen[2]);
        PlayerPrefs.SetInt("10playerqishit.xp[2]", playerqishit.xp[2]);
        PlayerPrefs.SetInt("10playerqishit.level[2]", playerqishit.level[2]);
        // Per-city a, c and b values under "10" keys.
        PlayerPrefs.SetInt("10CIty.a1", CIty.a1);
        PlayerPrefs.SetInt("10CIty.a2", CIty.a2);
        PlayerPrefs.SetInt("10CIty.a3", CIty.a3);
        PlayerPrefs.SetInt("10CIty.a4", CIty.a4);
        PlayerPrefs.SetInt("10CIty.c1", CIty.c1);
        PlayerPrefs.SetInt("10CIty.c2", CIty.c2);
        PlayerPrefs.SetInt("10CIty.c3", CIty.c3);
        PlayerPrefs.SetInt("10CIty.c4", CIty.c4);
        booletr.SetBool("10CIty.b1", CIty.b1);
        booletr.SetBool("10CIty.b2", CIty.b2);
        booletr.SetBool("10CIty.b3", CIty.b3);
        booletr.SetBool("10CIty.b4", CIty.b4);
        PlayerPrefs.SetInt("10CIty_1.a1", CIty_1.a1);
        PlayerPrefs.SetInt("10CIty_1.a2", CIty_1.a2);
        PlayerPrefs.SetInt("10CIty_1.a3", CIty_1.a3);
        PlayerPrefs.SetInt("10CIty_1.a4", CIty_1.a4);
        PlayerPrefs.SetInt("10CIty_1.c1", CIty_1.c1);
        PlayerPrefs.SetInt("10CIty_1.c2", CIty_1.c2);
        PlayerPrefs.SetInt("10CIty_1.c3", CIty_1.c3);
        PlayerPrefs.SetInt("10CIty_1.c4", CIty_1.c4);
        booletr.SetBool("10CIty_1.b1", CIty_1.b1);
        booletr.SetBool("10CIty_1.b2", CIty_1.b2);
        booletr.SetBool("10CIty_1.b3", CIty_1.b3);
        booletr.SetBool("10CIty_1.b4", CIty_1.b4);
        PlayerPrefs.SetInt("10CIty_2.a1", CIty_2.a1);
        PlayerPrefs.SetInt("10CIty_2.a2", CIty_2.a2);
        PlayerPrefs.SetInt("10CIty_2.a3", CIty_2.a3);
        PlayerPrefs.SetInt("10CIty_2.a4", CIty_2.a4);
        PlayerPrefs.SetInt("10CIty_2.c1", CIty_2.c1);
        PlayerPrefs.SetInt("10CIty_2.c2", CIty_2.c2);
        PlayerPrefs.SetInt("10CIty_2.c3", CIty_2.c3);
        PlayerPrefs.SetInt("10CIty_2.c4", CIty_2.c4);
        booletr.SetBool("10CIty_2.b1", CIty_2.b1);
        booletr.SetBool("10CIty_2.b2", CIty_2.b2);
        booletr.SetBool("10CIty_2.b3", CIty_2.b3);
        booletr.SetBool("10CIty_2.b4", CIty_2.b4);
        PlayerPrefs.SetInt("10CIty_3.a1", CIty_3.a1);
        PlayerPrefs.SetInt("10CIty_3.a2", CIty_3.a2);
        PlayerPrefs.SetInt("10CIty_3.a3", CIty_3.a3);
        PlayerPrefs.SetInt("10CIty_3.a4", CIty_3.a4);
        PlayerPrefs.SetInt("10CIty_3.c1", CIty_3.c1);
        PlayerPrefs.SetInt("10CIty_3.c2", CIty_3.c2);
        PlayerPrefs.SetInt("10CIty_3.c3", CIty_3.c3);
        PlayerPrefs.SetInt("10CIty_3.c4", CIty_3.c4);
        booletr.SetBool("10CIty_3.b1", CIty_3.b1);
        booletr.SetBool("10CIty_3.b2", CIty_3.b2);
        booletr.SetBool("10CIty_3.b3", CIty_3.b3);
        booletr.SetBool("10CIty_3.b4", CIty_3.b4);
        // playerqishit d and l values, then Q_1, kuangye and shengli_flag.
        booletr.SetBool("10playerqishit.d0", playerqishit.d0);
        booletr.SetBool("10playerqishit.d1", playerqishit.d1);
        booletr.SetBool("10playerqishit.d2", playerqishit.d2);
        PlayerPrefs.SetInt("10playerqishit.l0", playerqishit.l0);
        PlayerPrefs.SetInt("10playerqishit.l1", playerqishit.l1);
        PlayerPrefs.SetInt("10playerqishit.l2", playerqishit.l2);
        PlayerPrefs.SetInt("10Q_1", Q_1);
        PlayerPrefs.SetInt("10kuangye", kuangye);
        booletr.SetBool("10shengli_flag", shengli_flag);
    }
    /// <summary>
    /// Saves once more on quit so the final frame's changes reach the unprefixed slot, then calls
    /// CIty.S_1, the same pair Update ends each frame with.
    /// </summary>
    void OnApplicationQuit()
    {
        save_F();
        CIty.S_1();
    }
    /// <summary>
    /// Reads the unprefixed keys written by save_F back into the same static fields. Missing
    /// integer and float keys read as 0, so on a first run with no save every stock, count and
    /// building level, cangku included, comes back 0. Update's next save_F writes the loaded state
    /// straight back to these keys.
    /// </summary>
    public static void load_F()
    {
        shengli_flag = booletr.GetBool("shengli_flag");
        kuangye = PlayerPrefs.GetInt("kuangye");
        // Bliever is restored, but player_jia recomputes it from xint_all on the same frame.
        player.Bliever = PlayerPrefs.GetInt("player.Bliever");
        player.Jingbi = PlayerPrefs.GetInt("player.Jingbi");
        player.Food = PlayerPrefs.GetInt("player.Food");
        player.Wood = PlayerPrefs.GetInt("player.Wood");
        player.Stone = PlayerPrefs.GetInt("player.Stone");
        player.kuang = PlayerPrefs.GetInt("player.kuang");
        player.tu = PlayerPrefs.GetInt("player.tu");
        player.tie = PlayerPrefs.GetInt("player.tie");
        player.wu = PlayerPrefs.GetInt("player.wu");
        player.fang = PlayerPrefs.GetInt("player.fang");
        // time1 to time3 are read as stored; the next tick recomputes them from time0 anyway.
        Q_1= PlayerPrefs.GetInt("Q_1");
        time0 = PlayerPrefs.GetInt("time0");
        time1 = PlayerPrefs.GetInt("time1");
        time2 = PlayerPrefs.GetInt("time2");
        time3 = PlayerPrefs.GetInt("time3");
        // timer resumes from the saved fraction, so a save taken at 4.9 fires its next tick about
        // 0.1 scaled seconds after loading at Speed_x 1.
        timer = PlayerPrefs.GetFloat("timeer");
        // Tier, staff and cap values of the four xintu classes.
        xintu.xint_1 = PlayerPrefs.GetInt("xintu.xint_1");
        xintu.xint_2 = PlayerPrefs.GetInt("xintu.xint_2");
        xintu.xint_3 = PlayerPrefs.GetInt("xintu.xint_3");
        xintu.xint_4 = PlayerPrefs.GetInt("xintu.xint_4");
        xintu.xint_fen = PlayerPrefs.GetInt("xintu.xint_fen");
        xintu.xint_zhu = PlayerPrefs.GetInt("xintu.xint_zhu");
        xintu.curr_xint_max = PlayerPrefs.GetInt("xintu.curr_xint_max");
        xintu.curr_xint_zhu = PlayerPrefs.GetInt("xintu.curr_xint_zhu");
        xintu.curr_xint_fen = PlayerPrefs.GetInt("xintu.curr_xint_fen");
        xintu.curr_xint_1 = PlayerPrefs.GetInt("xintu.curr_xint_1");
        xintu_1.xint_1 = PlayerPrefs.GetInt("xintu_1.xint_1");
        xintu_1.xint_2 = PlayerPrefs.GetInt("xintu_1.xint_2");
        xintu_1.xint_3 = PlayerPrefs.GetInt("xintu_1.xint_3");
        xintu_1.xint_4 = PlayerPrefs.GetInt("xintu_1.xint_4");
        xintu_1.xint_fen = PlayerPrefs.GetInt("xintu_1.xint_fen");
        xintu_1.xint_zhu = PlayerPrefs.GetInt("xintu_1.xint_zhu");
        xintu_1.curr_xint_max = PlayerPrefs.GetInt("xintu_1.curr_xint_max");
        xintu_1.curr_xint_zhu = PlayerPrefs.GetInt("xintu_1.curr_xint_zhu");
        xintu_1.curr_xint_fen = PlayerPrefs.GetInt("xintu_1.curr_xint_fen");
        xintu_1.curr_xint_1 = PlayerPrefs.GetInt("xintu_1.curr_xint_1");
        xintu_2.xint_1 = PlayerPrefs.GetInt("xintu_2.xint_1");
        xintu_2.xint_2 = PlayerPrefs.GetInt("xintu_2.xint_2");
        xintu_2.xint_3 = PlayerPrefs.GetInt("xintu_2.xint_3");
        xintu_2.xint_4 = PlayerPrefs.GetInt("xintu_2.xint_4");
        xintu_2.xint_fen = PlayerPrefs.GetInt("xintu_2.xint_fen");
        xintu_2.xint_zhu = PlayerPrefs.GetInt("xintu_2.xint_zhu");
        xintu_2.curr_xint_max = PlayerPrefs.GetInt("xintu_2.curr_xint_max");
        xintu_2.curr_xint_zhu = PlayerPrefs.GetInt("xintu_2.curr_xint_zhu");
        xintu_2.curr_xint_fen = PlayerPrefs.GetInt("xintu_2.curr_xint_fen");
        xintu_2.curr_xint_1 = PlayerPrefs.GetInt("xintu_2.curr_xint_1");
        xintu_3.xint_1 = PlayerPrefs.GetInt("xintu_3.xint_1");
        xintu_3.xint_2 = PlayerPrefs.GetInt("xintu_3.xint_2");
        xintu_3.xint_3 = PlayerPrefs.GetInt("xintu_3.xint_3");
        xintu_3.xint_4 = PlayerPrefs.GetInt("xintu_3.xint_4");
        xintu_3.xint_fen = PlayerPrefs.GetInt("xintu_3.xint_fen");
        xintu_3.xint_zhu = PlayerPrefs.GetInt("xintu_3.xint_zhu");
        xintu_3.curr_xint_max = PlayerPrefs.GetInt("xintu_3.curr_xint_max");
        xintu_3.curr_xint_zhu = PlayerPrefs.GetInt("xintu_3.curr_xint_zhu");
        xintu_3.curr_xint_fen = PlayerPrefs.GetInt("xintu_3.curr_xint_fen");
        xintu_3.curr_xint_1 = PlayerPrefs.GetInt("xintu_3.curr_xint_1");

        // fengong counts, which player_jia turns into rates on the next frame.
        fengong.fg1 = PlayerPrefs.GetInt("fengong.fg1") ;
        fengong.fg2 = PlayerPrefs.GetInt("fengong.fg2") ;
        fengong.fg3 = PlayerPrefs.GetInt("fengong.fg3") ;
        fengong.fg4 = PlayerPrefs.GetInt("fengong.fg4") ;
        fengong.fg5 = PlayerPrefs.GetInt("fengong.fg5") ;
        fengong.fg6 = PlayerPrefs.GetInt("fengong.fg6") ;
        fengong.fg7 = PlayerPrefs.GetInt("fengong.fg7") ;
        fengong.fg8 = PlayerPrefs.GetInt("fengong.fg8") ;
        fengong.fg9 = PlayerPrefs.GetInt("fengong.fg9") ;
        fengong.fg10 = PlayerPrefs.GetInt("fengong.fg10") ;
        fengong.fg11 = PlayerPrefs.GetInt("fengong.fg11") ;
        fengong.fg12 = PlayerPrefs.GetInt("fengong.fg12") ;
        fengong.fg13 = PlayerPrefs.GetInt("fengong.fg13") ;
        fengong_1.fg1 = PlayerPrefs.GetInt("fengong_1.fg1") ;
        fengong_1.fg2 = PlayerPrefs.GetInt("fengong_1.fg2") ;
        fengong_1.fg3 = PlayerPrefs.GetInt("fengong_1.fg3") ;
        fengong_1.fg4 = PlayerPrefs.GetInt("fengong_1.fg4") ;
        fengong_1.fg5 = PlayerPrefs.GetInt("fengong_1.fg5") ;
        fengong_1.fg6 = PlayerPrefs.GetInt("fengong_1.fg6") ;
        fengong_1.fg7 = PlayerPrefs.GetInt("fengong_1.fg7") ;
        fengong_1.fg8 = PlayerPrefs.GetInt("fengong_1.fg8") ;
        fengong_1.fg9 = PlayerPrefs.GetInt("fengong_1.fg9") ;
        fengong_1.fg10 = PlayerPrefs.GetInt("fengong_1.fg10") ;
        fengong_1.fg11 = PlayerPrefs.GetInt("fengong_1.fg11") ;
        fengong_2.fg1 = PlayerPrefs.GetInt("fengong_2.fg1") ;
        fengong_2.fg2 = PlayerPrefs.GetInt("fengong_2.fg2") ;
        fengong_2.fg3 = PlayerPrefs.GetInt("fengong_2.fg3") ;
        fengong_2.fg4 = PlayerPrefs.GetInt("fengong_2.fg4") ;
        fengong_2.fg5 = PlayerPrefs.GetInt("fengong_2.fg5") ;
        fengong_2.fg6 = PlayerPrefs.GetInt("fengong_2.fg6") ;
        fengong_2.fg7 = PlayerPrefs.GetInt("fengong_2.fg7") ;
        fengong_2.fg8 = PlayerPrefs.GetInt("fengong_2.fg8") ;
        fengong_2.fg9 = PlayerPrefs.GetInt("fengong_2.fg9") ;
        fengong_2.fg10 = PlayerPrefs.GetInt("fengong_2.fg10") ;
        fengong_2.fg11 = PlayerPrefs.GetInt("fengong_2.fg11") ;
        fengong_3.fg1 = PlayerPrefs.GetInt("fengong_3.fg1") ;
        fengong_3.fg2 = PlayerPrefs.GetInt("fengong_3.fg2") ;
        fengong_3.fg3 = PlayerPrefs.GetInt("fengong_3.fg3") ;
        fengong_3.fg4 = PlayerPrefs.GetInt("fengong_3.fg4") ;
        fengong_3.fg5 = PlayerPrefs.GetInt("fengong_3.fg5") ;
        fengong_3.fg6 = PlayerPrefs.GetInt("fengong_3.fg6") ;
        fengong_3.fg7 = PlayerPrefs.GetInt("fengong_3.fg7") ;
        fengong_3.fg8 = PlayerPrefs.GetInt("fengong_3.fg8") ;
        fengong_3.fg9 = PlayerPrefs.GetInt("fengong_3.fg9") ;
        fengong_3.fg10 = PlayerPrefs.GetInt("fengong_3.fg10") ;
        fengong_3.fg11 = PlayerPrefs.GetInt("fengong_3.fg11") ;

        // panel2 building levels; cangku restores the storage caps player_Inf checks.
        panel2.zhujiaotang = PlayerPrefs.GetInt("panel2.zhujiaotang");
        panel2.chuanjiaozhongxin = PlayerPrefs.GetInt("panel2.chuanjiaozhongxin");
        panel2.fenjiaotang = PlayerPrefs.GetInt("panel2.fenjiaotang");
        panel2.nongtian = PlayerPrefs.GetInt("panel2.nongtian");
        panel2.famuchang = PlayerPrefs.GetInt("panel2.famuchang");
        panel2.caishichang = PlayerPrefs.GetInt("panel2.caishichang");
        panel2.cangku = PlayerPrefs.GetInt("panel2.cangku");
        panel2.tu = PlayerPrefs.GetInt("panel2.tu");
        panel2.szq = PlayerPrefs.GetInt("panel2.szq");
        panel2.tie = PlayerPrefs.GetInt("panel2.tie");
        panel2.wu = PlayerPrefs.GetInt("panel2.wu");
        panel2.fang = PlayerPrefs.GetInt("panel2.fang");
        panel2.kuangchang = PlayerPrefs.GetInt("panel2.kuangchang");

        // The same for panel2_1.
        panel2_1.zhujiaotang = PlayerPrefs.GetInt("panel2_1.zhujiaotang");
        panel2_1.chuanjiaozhongxin = PlayerPrefs.GetInt("panel2_1.chuanjiaozhongxin");
        panel2_1.fenjiaotang = PlayerPrefs.GetInt("panel2_1.fenjiaotang");
        panel2_1.nongtian = PlayerPrefs.GetInt("panel2_1.nongtian");
        panel2_1.famuchang = PlayerPrefs.GetInt("panel2_1.famuchang");
        panel2_1.caishichang = PlayerPrefs.GetInt("panel2_1.caishichang");
        panel2_1.cangku = PlayerPrefs.GetInt("panel2_1.cangku");
        panel2_1.tu = PlayerPrefs.GetInt("panel2_1.tu");
        panel2_1.szq = PlayerPrefs.GetInt("panel2_1.szq");
        panel2_1.tie = PlayerPrefs.GetInt("panel2_1.tie");
        panel2_1.wu = PlayerPrefs.GetInt("panel2_1.wu");
        panel2_1.fang = PlayerPrefs.GetInt("panel2_1.fang");
        panel2_1.kuangchang = PlayerPrefs.GetInt("panel2_1.kuangchang");

        // The same for panel2_2.
        panel2_2.zhujiaotang = PlayerPrefs.GetInt("panel2_2.zhujiaotang");
        panel2_2.chuanjiaozhongxin = PlayerPrefs.GetInt("panel2_2.chuanjiaozhongxin");
        panel2_2.fenjiaotang = PlayerPrefs.GetInt("panel2_2.fenjiaotang");
        panel2_2.nongtian = PlayerPrefs.GetInt("panel2_2.nongtian");
        panel2_2.famuchang = PlayerPrefs.GetInt("panel2_2.famuchang");
        panel2_2.caishichang = PlayerPrefs.GetInt("panel2_2.caishichang");
        panel2_2.cangku = PlayerPrefs.GetInt("panel2_2.cangku");
        panel2_2.tu = PlayerPrefs.GetInt("panel2_2.tu");
        panel2_2.szq = PlayerPrefs.GetInt("panel2_2.szq");
        panel2_2.tie = PlayerPrefs.GetInt("panel2_2.tie");
        panel2_2.wu = PlayerPrefs.GetInt("panel2_2.wu");
        panel2_2.fang = PlayerPrefs.GetInt("panel2_2.fang");
        panel2_2.kuangchang = PlayerPrefs.GetInt("panel2_2.kuangchang");

        // The same for panel2_3.
        panel2_3.zhujiaotang = PlayerPrefs.GetInt("panel2_3.zhujiaotang");
        panel2_3.chuanjiaozhongxin = PlayerPrefs.GetInt("panel2_3.chuanjiaozhongxin");
        panel2_3.fenjiaotang = PlayerPrefs.GetInt("panel2_3.fenjiaotang");
        panel2_3.nongtian = PlayerPrefs.GetInt("panel2_3.nongtian");
        panel2_3.famuchang = PlayerPrefs.GetInt("panel2_3.famuchang");
        panel2_3.caishichang = PlayerPrefs.GetInt("panel2_3.caishichang");
        panel2_3.cangku = PlayerPrefs.GetInt("panel2_3.cangku");
        panel2_3.tu = PlayerPrefs.GetInt("panel2_3.tu");
        panel2_3.szq = PlayerPrefs.GetInt("panel2_3.szq");
        panel2_3.tie = PlayerPrefs.GetInt("panel2_3.tie");
        panel2_3.wu = PlayerPrefs.GetInt("panel2_3.wu");
        panel2_3.fang = PlayerPrefs.GetInt("panel2_3.fang");
        panel2_3.kuangchang = PlayerPrefs.GetInt("panel2_3.kuangchang");

        // Boolean flags for the panel1 and panel2 classes, read through booletr to match save_F.
        panel1.cityclick = booletr.GetBool("panel1.cityclick");
        panel1.kuang = booletr.GetBool("panel1.kuang");
        panel1.qishi = booletr.GetBool("panel1.qishi");
        panel2.flag = booletr.GetBool("panel2.flag");
        panel2.b_Q = booletr.GetBool("panel2.b_Q");
        panel2_1.flag = booletr.GetBool("panel2_1.flag");
        panel2_1.b_Q = booletr.GetBool("panel2_1.b_Q");
        panel2_2.flag = booletr.GetBool("panel2_2.flag");
        panel2_2.b_Q = booletr.GetBool("panel2_2.b_Q");
        panel2_3.flag = booletr.GetBool("panel2_3.flag");
        panel2_3.b_Q = booletr.GetBool("panel2_3.b_Q");
        panel1_1.cityclick = booletr.GetBool("panel1_1.cityclick");
        panel1_2.cityclick = booletr.GetBool("panel1_2.cityclick");
        panel1_3.cityclick = booletr.GetBool("panel1_3.cityclick");
        panel1_1.qishi = booletr.GetBool("panel1_1.qishi");
        panel1_2.qishi = booletr.GetBool("panel1_2.qishi");
        panel1_3.qishi = booletr.GetBool("panel1_3.qishi");
        panel1_1.kuang = booletr.GetBool("panel1_1.kuang");
        panel1_2.kuang = booletr.GetBool("panel1_2.kuang");
        panel1_3.kuang = booletr.GetBool("panel1_3.kuang");
        // City populations and caps, which Ob compares on the next tick.
        CIty.gz = PlayerPrefs.GetInt("CIty.gz");
        CIty.renkou = PlayerPrefs.GetInt("CIty.renkou");
        CIty.renkou_max = PlayerPrefs.GetInt("CIty.renkou_max");
        CIty.flag = booletr.GetBool("CIty.flag");
        CIty_1.renkou = PlayerPrefs.GetInt("CIty_1.renkou");
        CIty_1.renkou_max = PlayerPrefs.GetInt("CIty_1.renkou_max");
        CIty_2.renkou = PlayerPrefs.GetInt("CIty_2.renkou");
        CIty_2.renkou_max = PlayerPrefs.GetInt("CIty_2.renkou_max");
        CIty_3.renkou = PlayerPrefs.GetInt("CIty_3.renkou");
        CIty_3.renkou_max = PlayerPrefs.GetInt("CIty_3.renkou_max");
        CIty_1.flag = booletr.GetBool("CIty_1.flag");
        CIty_2.flag = booletr.GetBool("CIty_2.flag");
        CIty_3.flag = booletr.GetBool("CIty_3.flag");
        // playerqishit d and l values.
        playerqishit.d0 = booletr.GetBool("playerqishit.d0");
        playerqishit.d1 = booletr.GetBool("playerqishit.d1");
        playerqishit.d2 = booletr.GetBool("playerqishit.d2");
        playerqishit.l0 = PlayerPrefs.GetInt("playerqishit.l0");
        playerqishit.l1 = PlayerPrefs.GetInt("playerqishit.l1");
        playerqishit.l2 = PlayerPrefs.GetInt("playerqishit.l2");

        // Array elements are assigned in place, so playerqishit's arrays must already exist with
        // at least three entries.
        playerqishit.attack[0]= PlayerPrefs.GetInt("playerqishit.attack[0]");
        playerqishit.defence[0]= PlayerPrefs.GetInt("playerqishit.defence[0]");
        playerqishit.Speed[0]= PlayerPrefs.GetInt("playerqishit.Speed[0]");
        playerqishit.hp[0]= PlayerPrefs.GetInt("playerqishit.hp[0]");
        playerqishit.humen[0]= PlayerPrefs.GetInt("playerqishit.humen[0]");
        playerqishit.xp[0]= PlayerPrefs.GetInt("playerqishit.xp[0]");
        playerqishit.level[0]= PlayerPrefs.GetInt("playerqishit.level[0]");
        playerqishit.attack[1]= PlayerPrefs.GetInt("playerqishit.attack[1]");
        playerqishit.defence[1]= PlayerPrefs.GetInt("playerqishit.defence[1]");
        playerqishit.Speed[1]= PlayerPrefs.GetInt("playerqishit.Speed[1]");
        playerqishit.hp[1]= PlayerPrefs.GetInt("playerqishit.hp[1]");
        playerqishit.humen[1]= PlayerPrefs.GetInt("playerqishit.humen[1]");
        playerqishit.xp[1]= PlayerPrefs.GetInt("playerqishit.xp[1]");
        playerqishit.level[1]= PlayerPrefs.GetInt("playerqishit.level[1]");
        playerqishit.attack[2]= PlayerPrefs.GetInt("playerqishit.attack[2]");
        playerqishit.defence[2]= PlayerPrefs.GetInt("playerqishit.defence[2]");
        playerqishit.Speed[2]= PlayerPrefs.GetInt("playerqishit.Speed[2]");
        playerqishit.hp[2]= PlayerPrefs.GetInt("playerqishit.hp[2]");
        playerqishit.humen[2]= PlayerPrefs.GetInt("playerqishit.humen[2]");
        playerqishit.xp[2]= PlayerPrefs.GetInt("playerqishit.xp[2]");
        playerqishit.level[2]= PlayerPrefs.GetInt("playerqishit.level[2]");
    }
    /// <summary>
    /// Restores the yearly "01" snapshot written by save_F_01, reading the same key strings.
    /// Because Update calls save_F every frame, the loaded state also overwrites the unprefixed
    /// slot on the next frame.
    /// </summary>
    public static void load_F_01()
    {
        shengli_flag = booletr.GetBool("01shengli_flag");
        kuangye = PlayerPrefs.GetInt("01kuangye");
        player.Bliever = PlayerPrefs.GetInt("01player.Bliever");
        player.Jingbi = PlayerPrefs.GetInt("01player.Jingbi");
        player.Food = PlayerPrefs.GetInt("01player.Food");
        player.Wood = PlayerPrefs.GetInt("01player.Wood");
        player.Stone = PlayerPrefs.GetInt("01player.Stone");
        player.kuang = PlayerPrefs.GetInt("01player.kuang");
        player.tu = PlayerPrefs.GetInt("01player.tu");
        player.tie = PlayerPrefs.GetInt("01player.tie");
        player.wu = PlayerPrefs.GetInt("01player.wu");
        player.fang = PlayerPrefs.GetInt("01player.fang");
        Q_1 = PlayerPrefs.GetInt("01Q_1");
        // time0 comes back as it was when save_F_01 ran, i.e. already counting that tick.
        time0 = PlayerPrefs.GetInt("01time0");
        time1 = PlayerPrefs.GetInt("01time1");
        time2 = PlayerPrefs.GetInt("01time2");
        time3 = PlayerPrefs.GetInt("01time3");
        // The saved timer is 0, since Ob reset it before save_F_01 ran, so the first tick after
        // this load comes a full five scaled seconds later.
        timer = PlayerPrefs.GetFloat("01timeer");
        // Tier, staff and cap values of the four xintu classes from "01" keys.
        xintu.xint_1 = PlayerPrefs.GetInt("01xintu.xint_1");
        xintu.xint_2 = PlayerPrefs.GetInt("01xintu.xint_2");
        xintu.xint_3 = PlayerPrefs.GetInt("01xintu.xint_3");
        xintu.xint_4 = PlayerPrefs.GetInt("01xintu.xint_4");
        xintu.xint_fen = PlayerPrefs.GetInt("01xintu.xint_fen");
        xintu.xint_zhu = PlayerPrefs.GetInt("01xintu.xint_zhu");
        xintu.curr_xint_max = PlayerPrefs.GetInt("01xintu.curr_xint_max");
        xintu.curr_xint_zhu = PlayerPrefs.GetInt("01xintu.curr_xint_zhu");
        xintu.curr_xint_fen = PlayerPrefs.GetInt("01xintu.curr_xint_fen");
        xintu.curr_xint_1 = PlayerPrefs.GetInt("01xintu.curr_xint_1");
        xintu_1.xint_1 = PlayerPrefs.GetInt("01xintu_1.xint_1");
        xintu_1.xint_2 = PlayerPrefs.GetInt("01xintu_1.xint_2");
        xintu_1.xint_3 = PlayerPrefs.GetInt("01xintu_1.xint_3");
        xintu_1.xint_4 = PlayerPrefs.GetInt("01xintu_1.xint_4");
        xintu_1.xint_fen = PlayerPrefs.GetInt("01xintu_1.xint_fen");
        xintu_1.xint_zhu = PlayerPrefs.GetInt("01xintu_1.xint_zhu");
        xintu_1.curr_xint_max = PlayerPrefs.GetInt("01xintu_1.curr_xint_max");
        xintu_1.curr_xint_zhu = PlayerPrefs.GetInt("01xintu_1.curr_xint_zhu");
        xintu_1.curr_xint_fen = PlayerPrefs.GetInt("01xintu_1.curr_xint_fen");
        xintu_1.curr_xint_1 = PlayerPrefs.GetInt("01xintu_1.curr_xint_1");
        xintu_2.xint_1 = PlayerPrefs.GetInt("01xintu_2.xint_1");
        xintu_2.xint_2 = PlayerPrefs.GetInt("01xintu_2.xint_2");
        xintu_2.xint_3 = PlayerPrefs.GetInt("01xintu_2.xint_3");
        xintu_2.xint_4 = PlayerPrefs.GetInt("01xintu_2.xint_4");
        xintu_2.xint_fen = PlayerPrefs.GetInt("01xintu_2.xint_fen");
        xintu_2.xint_zhu = PlayerPrefs.GetInt("01xintu_2.xint_zhu");
        xintu_2.curr_xint_max = PlayerPrefs.GetInt("01xintu_2.curr_xint_max");
        xintu_2.curr_xint_zhu = PlayerPrefs.GetInt("01xintu_2.curr_xint_zhu");
        xintu_2.curr_xint_fen = PlayerPrefs.GetInt("01xintu_2.curr_xint_fen");
        xintu_2.curr_xint_1 = PlayerPrefs.GetInt("01xintu_2.curr_xint_1");
        xintu_3.xint_1 = PlayerPrefs.GetInt("01xintu_3.xint_1");
        xintu_3.xint_2 = PlayerPrefs.GetInt("01xintu_3.xint_2");
        xintu_3.xint_3 = PlayerPrefs.GetInt("01xintu_3.xint_3");
        xintu_3.xint_4 = PlayerPrefs.GetInt("01xintu_3.xint_4");
        xintu_3.xint_fen = PlayerPrefs.GetInt("01xintu_3.xint_fen");
        xintu_3.xint_zhu = PlayerPrefs.GetInt("01xintu_3.xint_zhu");
        xintu_3.curr_xint_max = PlayerPrefs.GetInt("01xintu_3.curr_xint_max");
        xintu_3.curr_xint_zhu = PlayerPrefs.GetInt("01xintu_3.curr_xint_zhu");
        xintu_3.curr_xint_fen = PlayerPrefs.GetInt("01xintu_3.curr_xint_fen");
        xintu_3.curr_xint_1 = PlayerPrefs.GetInt("01xintu_3.curr_xint_1");

        // fengong counts from "01" keys.
        fengong.fg1 = PlayerPrefs.GetInt("01fengong.fg1");
        fengong.fg2 = PlayerPrefs.GetInt("01fengong.fg2");
        fengong.fg3 = PlayerPrefs.GetInt("01fengong.fg3");
        fengong.fg4 = PlayerPrefs.GetInt("01fengong.fg4");
        fengong.fg5 = PlayerPrefs.GetInt("01fengong.fg5");
        fengong.fg6 = PlayerPrefs.GetInt("01fengong.fg6");
        fengong.fg7 = PlayerPrefs.GetInt("01fengong.fg7");
        fengong.fg8 = PlayerPrefs.GetInt("01fengong.fg8");
        fengong.fg9 = PlayerPrefs.GetInt("01fengong.fg9");
        fengong.fg10 = PlayerPrefs.GetInt("01fengong.fg10");
        fengong.fg11 = PlayerPrefs.GetInt("01fengong.fg11");
        fengong.fg12 = PlayerPrefs.GetInt("01fengong.fg12");
        fengong.fg13 = PlayerPrefs.GetInt("01fengong.fg13");
        fengong_1.fg1 = PlayerPrefs.GetInt("01fengong_1.fg1");
        fengong_1.fg2 = PlayerPrefs.GetInt("01fengong_1.fg2");
        fengong_1.fg3 = PlayerPrefs.GetInt("01fengong_1.fg3");
        fengong_1.fg4 = PlayerPrefs.GetInt("01fengong_1.fg4");
        fengong_1.fg5 = PlayerPrefs.GetInt("01fengong_1.fg5");
        fengong_1.fg6 = PlayerPrefs.GetInt("01fengong_1.fg6");
        fengong_1.fg7 = PlayerPrefs.GetInt("01fengong_1.fg7");
        fengong_1.fg8 = PlayerPrefs.GetInt("01fengong_1.fg8");
        fengong_1.fg9 = PlayerPrefs.GetInt("01fengong_1.fg9");
        fengong_1.fg10 = PlayerPrefs.GetInt("01fengong_1.fg10");
        fengong_1.fg11 = PlayerPrefs.GetInt("01fengong_1.fg11");
        fengong_2.fg1 = PlayerPrefs.GetInt("01fengong_2.fg1");
        fengong_2.fg2 = PlayerPrefs.GetInt("01fengong_2.fg2");
        fengong_2.fg3 = PlayerPrefs.GetInt("01fengong_2.fg3");
        fengong_2.fg4 = PlayerPrefs.GetInt("01fengong_2.fg4");
        fengong_2.fg5 = PlayerPrefs.GetInt("01fengong_2.fg5");
        fengong_2.fg6 = PlayerPrefs.GetInt("01fengong_2.fg6");
        fengong_2.fg7 = PlayerPrefs.GetInt("01fengong_2.fg7");
        fengong_2.fg8 = PlayerPrefs.GetInt("01fengong_2.fg8");
        fengong_2.fg9 = PlayerPrefs.GetInt("01fengong_2.fg9");
        fengong_2.fg10 = PlayerPrefs.GetInt("01fengong_2.fg10");
        fengong_2.fg11 = PlayerPrefs.GetInt("01fengong_2.fg11");
        fengong_3.fg1 = PlayerPrefs.GetInt("01fengong_3.fg1");
        fengong_3.fg2 = PlayerPrefs.GetInt("01fengong_3.fg2");
        fengong_3.fg3 = PlayerPrefs.GetInt("01fengong_3.fg3");
        fengong_3.fg4 = PlayerPrefs.GetInt("01fengong_3.fg4");
        fengong_3.fg5 = PlayerPrefs.GetInt("01fengong_3.fg5");
        fengong_3.fg6 = PlayerPrefs.GetInt("01fengong_3.fg6");
        fengong_3.fg7 = PlayerPrefs.GetInt("01fengong_3.fg7");
        fengong_3.fg8 = PlayerPrefs.GetInt("01fengong_3.fg8");
        fengong_3.fg9 = PlayerPrefs.GetInt("01fengong_3.fg9");
        fengong_3.fg10 = PlayerPrefs.GetInt("01fengong_3.fg10");
        fengong_3.fg11 = PlayerPrefs.GetInt("01fengong_3.fg11");

        // panel2 building levels from "01" keys; cangku sets the caps again.
        panel2.zhujiaotang = PlayerPrefs.GetInt("01panel2.zhujiaotang");
        panel2.chuanjiaozhongxin = PlayerPrefs.GetInt("01panel2.chuanjiaozhongxin");
        panel2.fenjiaotang = PlayerPrefs.GetInt("01panel2.fenjiaotang");
        panel2.nongtian = PlayerPrefs.GetInt("01panel2.nongtian");
        panel2.famuchang = PlayerPrefs.GetInt("01panel2.famuchang");
        panel2.caishichang = PlayerPrefs.GetInt("01panel2.caishichang");
        panel2.cangku = PlayerPrefs.GetInt("01panel2.cangku");
        panel2.tu = PlayerPrefs.GetInt("01panel2.tu");
        panel2.szq = PlayerPrefs.GetInt("01panel2.szq");
        panel2.tie = PlayerPrefs.GetInt("01panel2.tie");
        panel2.wu = PlayerPrefs.GetInt("01panel2.wu");
        panel2.fang = PlayerPrefs.GetInt("01panel2.fang");
        panel2.kuangchang = PlayerPrefs.GetInt("01panel2.kuangchang");

        // The same for panel2_1.
        panel2_1.zhujiaotang = PlayerPrefs.GetInt("01panel2_1.zhujiaotang");
        panel2_1.chuanjiaozhongxin = PlayerPrefs.GetInt("01panel2_1.chuanjiaozhongxin");
        panel2_1.fenjiaotang = PlayerPrefs.GetInt("01panel2_1.fenjiaotang");
        panel2_1.nongtian = PlayerPrefs.GetInt("01panel2_1.nongtian");
        panel2_1.famuchang = PlayerPrefs.GetInt("01panel2_1.famuchang");
        panel2_1.caishichang = PlayerPrefs.GetInt("01panel2_1.caishichang");
        panel2_1.cangku = PlayerPrefs.GetInt("01panel2_1.cangku");
        panel2_1.tu = PlayerPrefs.GetInt("01panel2_1.tu");
        panel2_1.szq = PlayerPrefs.GetInt("01panel2_1.szq");
        panel2_1.tie = PlayerPrefs.GetInt("01panel2_1.tie");
        panel2_1.wu = PlayerPrefs.GetInt("01panel2_1.wu");
        panel2_1.fang = PlayerPrefs.GetInt("01panel2_1.fang");
        panel2_1.kuangchang = PlayerPrefs.GetInt("01panel2_1.kuangchang");

        // The same for panel2_2.
        panel2_2.zhujiaotang = PlayerPrefs.GetInt("01panel2_2.zhujiaotang");
        panel2_2.chuanjiaozhongxin = PlayerPrefs.GetInt("01panel2_2.chuanjiaozhongxin");
        panel2_2.fenjiaotang = PlayerPrefs.GetInt("01panel2_2.fenjiaotang");
        panel2_2.nongtian = PlayerPrefs.GetInt("01panel2_2.nongtian");
        panel2_2.famuchang = PlayerPrefs.GetInt("01panel2_2.famuchang");
        panel2_2.caishichang = PlayerPrefs.GetInt("01panel2_2.caishichang");
        panel2_2.cangku = PlayerPrefs.GetInt("01panel2_2.cangku");
        panel2_2.tu = PlayerPrefs.GetInt("01panel2_2.tu");
        panel2_2.szq = PlayerPrefs.GetInt("01panel2_2.szq");
        panel2_2.tie = PlayerPrefs.GetInt("01panel2_2.tie");
        panel2_2.wu = PlayerPrefs.GetInt("01panel2_2.wu");
        panel2_2.fang = PlayerPrefs.GetInt("01panel2_2.fang");
        panel2_2.kuangchang = PlayerPrefs.GetInt("01panel2_2.kuangchang");

        // The same for panel2_3.
        panel2_3.zhujiaotang = PlayerPrefs.GetInt("01panel2_3.zhujiaotang");
        panel2_3.chuanjiaozhongxin = PlayerPrefs.GetInt("01panel2_3.chuanjiaozhongxin");
        panel2_3.fenjiaotang = PlayerPrefs.GetInt("01panel2_3.fenjiaotang");
        panel2_3.nongtian = PlayerPrefs.GetInt("01panel2_3.nongtian");
        panel2_3.famuchang = PlayerPrefs.GetInt("01panel2_3.famuchang");
        panel2_3.caishichang = PlayerPrefs.GetInt("01panel2_3.caishichang");
        panel2_3.cangku = PlayerPrefs.GetInt("01panel2_3.cangku");
        panel2_3.tu = PlayerPrefs.GetInt("01panel2_3.tu");
        panel2_3.szq = PlayerPrefs.GetInt("01panel2_3.szq");
        panel2_3.tie = PlayerPrefs.GetInt("01panel2_3.tie");
        panel2_3.wu = PlayerPrefs.GetInt("01panel2_3.wu");
        panel2_3.fang = PlayerPrefs.GetInt("01panel2_3.fang");
        panel2_3.kuangchang = PlayerPrefs.GetInt("01panel2_3.kuangchang");

        // Boolean flags for the panel1 and panel2 classes from "01" keys.
        panel1.cityclick = booletr.GetBool("01panel1.cityclick");
        panel1.kuang = booletr.GetBool("01panel1.kuang");
        panel1.qishi = booletr.GetBool("01panel1.qishi");
        panel2.flag = booletr.GetBool("01panel2.flag");
        panel2.b_Q = booletr.GetBool("01panel2.b_Q");
        panel2_1.flag = booletr.GetBool("01panel2_1.flag");
        panel2_1.b_Q = booletr.GetBool("01panel2_1.b_Q");
        panel2_2.flag = booletr.GetBool("01panel2_2.flag");
        panel2_2.b_Q = booletr.GetBool("01panel2_2.b_Q");
        panel2_3.flag = booletr.GetBool("01panel2_3.flag");
        panel2_3.b_Q = booletr.GetBool("01panel2_3.b_Q");
        panel1_1.cityclick = booletr.GetBool("01panel1_1.cityclick");
        panel1_2.cityclick = booletr.GetBool("01panel1_2.cityclick");
        panel1_3.cityclick = booletr.GetBool("01panel1_3.cityclick");
        panel1_1.qishi = booletr.GetBool("01panel1_1.qishi");
        panel1_2.qishi = booletr.GetBool("01panel1_2.qishi");
        panel1_3.qishi = booletr.GetBool("01panel1_3.qishi");
        panel1_1.kuang = booletr.GetBool("01panel1_1.kuang");
        panel1_2.kuang = booletr.GetBool("01panel1_2.kuang");
        panel1_3.kuang = booletr.GetBool("01panel1_3.kuang");
        // City populations, caps, gz and flags from "01" keys.
        CIty.gz = PlayerPrefs.GetInt("01CIty.gz");
        CIty.renkou = PlayerPrefs.GetInt("01CIty.renkou");
        CIty.renkou_max = PlayerPrefs.GetInt("01CIty.renkou_max");
        CIty.flag = booletr.GetBool("01CIty.flag");
        CIty_1.renkou = PlayerPrefs.GetInt("01CIty_1.renkou");
        CIty_1.renkou_max = PlayerPrefs.GetInt("01CIty_1.renkou_max");
        CIty_2.renkou = PlayerPrefs.GetInt("01CIty_2.renkou");
        CIty_2.renkou_max = PlayerPrefs.GetInt("01CIty_2.renkou_max");
        CIty_3.renkou = PlayerPrefs.GetInt("01CIty_3.renkou");
        CIty_3.renkou_max = PlayerPrefs.GetInt("01CIty_3.renkou_max");
        CIty_1.flag = booletr.GetBool("01CIty_1.flag");
        CIty_2.flag = booletr.GetBool("01CIty_2.flag");
        CIty_3.flag = booletr.GetBool("01CIty_3.flag");
        // playerqishit d and l values.
        playerqishit.d0 = booletr.GetBool("01playerqishit.d0");
        playerqishit.d1 = booletr.GetBool("01playerqishit.d1");
        playerqishit.d2 = booletr.GetBool("01playerqishit.d2");
        playerqishit.l0 = PlayerPrefs.GetInt("01playerqishit.l0");
        playerqishit.l1 = PlayerPrefs.GetInt("01playerqishit.l1");
        playerqishit.l2 = PlayerPrefs.GetInt("01playerqishit.l2");

        // Seven stats for each of three playerqishit entries, written in place.
        playerqishit.attack[0] = PlayerPrefs.GetInt("01playerqishit.attack[0]");
        playerqishit.defence[0] = PlayerPrefs.GetInt("01playerqishit.defence[0]");
        playerqishit.Speed[0] = PlayerPrefs.GetInt("01playerqishit.Speed[0]");
        playerqishit.hp[0] = PlayerPrefs.GetInt("01playerqishit.hp[0]");
        playerqishit.humen[0] = PlayerPrefs.GetInt("01playerqishit.humen[0]");
        playerqishit.xp[0] = PlayerPrefs.GetInt("01playerqishit.xp[0]");
        playerqishit.level[0] = PlayerPrefs.GetInt("01playerqishit.level[0]");
        playerqishit.attack[1] = PlayerPrefs.GetInt("01playerqishit.attack[1]");
        playerqishit.defence[1] = PlayerPrefs.GetInt("01playerqishit.defence[1]");
        playerqishit.Speed[1] = PlayerPrefs.GetInt("01playerqishit.Speed[1]");
        playerqishit.hp[1] = PlayerPrefs.GetInt("01playerqishit.hp[1]");
        playerqishit.humen[1] = PlayerPrefs.GetInt("01playerqishit.humen[1]");
        playerqishit.xp[1] = PlayerPrefs.GetInt("01playerqishit.xp[1]");
        playerqishit.level[1] = PlayerPrefs.GetInt("01playerqishit.level[1]");
        playerqishit.attack[2] = PlayerPrefs.GetInt("01playerqishit.attack[2]");
        playerqishit.defence[2] = PlayerPrefs.GetInt("01playerqishit.defence[2]");
        playerqishit.Speed[2] = PlayerPrefs.GetInt("01playerqishit.Speed[2]");
        playerqishit.hp[2] = PlayerPrefs.GetInt("01playerqishit.hp[2]");
        playerqishit.humen[2] = PlayerPrefs.GetInt("01playerqishit.humen[2]");
        playerqishit.xp[2] = PlayerPrefs.GetInt("01playerqishit.xp[2]");
        playerqishit.level[2] = PlayerPrefs.GetInt("01playerqishit.level[2]");
    }

    /// <summary>
    /// Restores the "10" slot written by save_F_10; like the other loads, the next frame's save_F
    /// then copies this state into the unprefixed keys.
    /// </summary>
    public static void load_F_10()
    {
        shengli_flag = booletr.GetBool("10shengli_flag");
        kuangye = PlayerPrefs.GetInt("10kuangye");
        player.Bliever = PlayerPrefs.GetInt("10player.Bliever");
        player.Jingbi = PlayerPrefs.GetInt("10player.Jingbi");
        player.Food = PlayerPrefs.GetInt("10player.Food");
        player.Wood = PlayerPrefs.GetInt("10player.Wood");
        player.Stone = PlayerPrefs.GetInt("10player.Stone");
        player.kuang = PlayerPrefs.GetInt("10player.kuang");
        player.tu = PlayerPrefs.GetInt("10player.tu");
        player.tie = PlayerPrefs.GetInt("10player.tie");
        player.wu = PlayerPrefs.GetInt("10player.wu");
        player.fang = PlayerPrefs.GetInt("10player.fang");
        Q_1 = PlayerPrefs.GetInt("10Q_1");
        // The calendar and timer from "10" keys; the next tick recomputes time1 to time3 from
        // time0.
        time0 = PlayerPrefs.GetInt("10time0");
        time1 = PlayerPrefs.GetInt("10time1");
        time2 = PlayerPrefs.GetInt("10time2");
        time3 = PlayerPrefs.GetInt("10time3");
        timer = PlayerPrefs.GetFloat("10timeer");
        // Tier, staff and cap values of the four xintu classes from "10" keys.
        xintu.xint_1 = PlayerPrefs.GetInt("10xintu.xint_1");
        xintu.xint_2 = PlayerPrefs.GetInt("10xintu.xint_2");
        xintu.xint_3 = PlayerPrefs.GetInt("10xintu.xint_3");
        xintu.xint_4 = PlayerPrefs.GetInt("10xintu.xint_4");
        xintu.xint_fen = PlayerPrefs.GetInt("10xintu.xint_fen");
        xintu.xint_zhu = PlayerPrefs.GetInt("10xintu.xint_zhu");
        xintu.curr_xint_max = PlayerPrefs.GetInt("10xintu.curr_xint_max");
        xintu.curr_xint_zhu = PlayerPrefs.GetInt("10xintu.curr_xint_zhu");
        xintu.curr_xint_fen = PlayerPrefs.GetInt("10xintu.curr_xint_fen");
        xintu.curr_xint_1 = PlayerPrefs.GetInt("10xintu.curr_xint_1");
        xintu_1.xint_1 = PlayerPrefs.GetInt("10xintu_1.xint_1");
        xintu_1.xint_2 = PlayerPrefs.GetInt("10xintu_1.xint_2");
        xintu_1.xint_3 = PlayerPrefs.GetInt("10xintu_1.xint_3");
        xintu_1.xint_4 = PlayerPrefs.GetInt("10xintu_1.xint_4");
        xintu_1.xint_fen = PlayerPrefs.GetInt("10xintu_1.xint_fen");
        xintu_1.xint_zhu = PlayerPrefs.GetInt("10xintu_1.xint_zhu");
        xintu_1.curr_xint_max = PlayerPrefs.GetInt("10xintu_1.curr_xint_max");
        xintu_1.curr_xint_zhu = PlayerPrefs.GetInt("10xintu_1.curr_xint_zhu");
        xintu_1.curr_xint_fen = PlayerPrefs.GetInt("10xintu_1.curr_xint_fen");
        xintu_1.curr_xint_1 = PlayerPrefs.GetInt("10xintu_1.curr_xint_1");
        xintu_2.xint_1 = PlayerPrefs.GetInt("10xintu_2.xint_1");
        xintu_2.xint_2 = PlayerPrefs.GetInt("10xintu_2.xint_2");
        xintu_2.xint_3 = PlayerPrefs.GetInt("10xintu_2.xint_3");
        xintu_2.xint_4 = PlayerPrefs.GetInt("10xintu_2.xint_4");
        xintu_2.xint_fen = PlayerPrefs.GetInt("10xintu_2.xint_fen");
        xintu_2.xint_zhu = PlayerPrefs.GetInt("10xintu_2.xint_zhu");
        xintu_2.curr_xint_max = PlayerPrefs.GetInt("10xintu_2.curr_xint_max");
        xintu_2.curr_xint_zhu = PlayerPrefs.GetInt("10xintu_2.curr_xint_zhu");
        xintu_2.curr_xint_fen = PlayerPrefs.GetInt("10xintu_2.curr_xint_fen");
        xintu_2.curr_xint_1 = PlayerPrefs.GetInt("10xintu_2.curr_xint_1");
        xintu_3.xint_1 = PlayerPrefs.GetInt("10xintu_3.xint_1");
        xintu_3.xint_2 = PlayerPrefs.GetInt("10xintu_3.xint_2");
        xintu_3.xint_3 = PlayerPrefs.GetInt("10xintu_3.xint_3");
        xintu_3.xint_4 = PlayerPrefs.GetInt("10xintu_3.xint_4");
        xintu_3.xint_fen = PlayerPrefs.GetInt("10xintu_3.xint_fen");
        xintu_3.xint_zhu = PlayerPrefs.GetInt("10xintu_3.xint_zhu");
        xintu_3.curr_xint_max = PlayerPrefs.GetInt("10xintu_3.curr_xint_max");
        xintu_3.curr_xint_zhu = PlayerPrefs.GetInt("10xintu_3.curr_xint_zhu");
        xintu_3.curr_xint_fen = PlayerPrefs.GetInt("10xintu_3.curr_xint_fen");
        xintu_3.curr_xint_1 = PlayerPrefs.GetInt("10xintu_3.curr_xint_1");

        // fengong counts from "10" keys.
        fengong.fg1 = PlayerPrefs.GetInt("10fengong.fg1");
        fengong.fg2 = PlayerPrefs.GetInt("10fengong.fg2");
        fengong.fg3 = PlayerPrefs.GetInt("10fengong.fg3");
        fengong.fg4 = PlayerPrefs.GetInt("10fengong.fg4");
        fengong.fg5 = PlayerPrefs.GetInt("10fengong.fg5");
        fengong.fg6 = PlayerPrefs.GetInt("10fengong.fg6");
        fengong.fg7 = PlayerPrefs.GetInt("10fengong.fg7");
        fengong.fg8 = PlayerPrefs.GetInt("10fengong.fg8");
        fengong.fg9 = PlayerPrefs.GetInt("10fengong.fg9");
        fengong.fg10 = PlayerPrefs.GetInt("10fengong.fg10");
        fengong.fg11 = PlayerPrefs.GetInt("10fengong.fg11");
        fengong.fg12 = PlayerPrefs.GetInt("10fengong.fg12");
        fengong.fg13 = PlayerPrefs.GetInt("10fengong.fg13");
        fengong_1.fg1 = PlayerPrefs.GetInt("10fengong_1.fg1");
        fengong_1.fg2 = PlayerPrefs.GetInt("10fengong_1.fg2");
        fengong_1.fg3 = PlayerPrefs.GetInt("10fengong_1.fg3");
        fengong_1.fg4 = PlayerPrefs.GetInt("10fengong_1.fg4");
        fengong_1.fg5 = PlayerPrefs.GetInt("10fengong_1.fg5");
        fengong_1.fg6 = PlayerPrefs.GetInt("10fengong_1.fg6");
        fengong_1.fg7 = PlayerPrefs.GetInt("10fengong_1.fg7");
        fengong_1.fg8 = PlayerPrefs.GetInt("10fengong_1.fg8");
        fengong_1.fg9 = PlayerPrefs.GetInt("10fengong_1.fg9");
        fengong_1.fg10 = PlayerPrefs.GetInt("10fengong_1.fg10");
        fengong_1.fg11 = PlayerPrefs.GetInt("10fengong_1.fg11");
        fengong_2.fg1 = PlayerPrefs.GetInt("10fengong_2.fg1");
        fengong_2.fg2 = PlayerPrefs.GetInt("10fengong_2.fg2");
        fengong_2.fg3 = PlayerPrefs.GetInt("10fengong_2.fg3");
        fengong_2.fg4 = PlayerPrefs.GetInt("10fengong_2.fg4");
        fengong_2.fg5 = PlayerPrefs.GetInt("10fengong_2.fg5");
        fengong_2.fg6 = PlayerPrefs.GetInt("10fengong_2.fg6");
        fengong_2.fg7 = PlayerPrefs.GetInt("10fengong_2.fg7");
        fengong_2.fg8 = PlayerPrefs.GetInt("10fengong_2.fg8");
        fengong_2.fg9 = PlayerPrefs.GetInt("10fengong_2.fg9");
        fengong_2.fg10 = PlayerPrefs.GetInt("10fengong_2.fg10");
        fengong_2.fg11 = PlayerPrefs.GetInt("10fengong_2.fg11");
        fengong_3.fg1 = PlayerPrefs.GetInt("10fengong_3.fg1");
        fengong_3.fg2 = PlayerPrefs.GetInt("10fengong_3.fg2");
        fengong_3.fg3 = PlayerPrefs.GetInt("10fengong_3.fg3");
        fengong_3.fg4 = PlayerPrefs.GetInt("10fengong_3.fg4");
        fengong_3.fg5 = PlayerPrefs.GetInt("10fengong_3.fg5");
        fengong_3.fg6 = PlayerPrefs.GetInt("10fengong_3.fg6");
        fengong_3.fg7 = PlayerPrefs.GetInt("10fengong_3.fg7");
        fengong_3.fg8 = PlayerPrefs.GetInt("10fengong_3.fg8");
        fengong_3.fg9 = PlayerPrefs.GetInt("10fengong_3.fg9");
        fengong_3.fg10 = PlayerPrefs.GetInt("10fengong_3.fg10");
        fengong_3.fg11 = PlayerPrefs.GetInt("10fengong_3.fg11");

        // panel2 building levels from "10" keys.
        panel2.zhujiaotang = PlayerPrefs.GetInt("10panel2.zhujiaotang");
        panel2.chuanjiaozhongxin = PlayerPrefs.GetInt("10panel2.chuanjiaozhongxin");
        panel2.fenjiaotang = PlayerPrefs.GetInt("10panel2.fenjiaotang");
        panel2.nongtian = PlayerPrefs.GetInt("10panel2.nongtian");
        panel2.famuchang = PlayerPrefs.GetInt("10panel2.famuchang");
        panel2.caishichang = PlayerPrefs.GetInt("10panel2.caishichang");
        panel2.cangku = PlayerPrefs.GetInt("10panel2.cangku");
        panel2.tu = PlayerPrefs.GetInt("10panel2.tu");
        panel2.szq = PlayerPrefs.GetInt("10panel2.szq");
        panel2.tie = PlayerPrefs.GetInt("10panel2.tie");
        panel2.wu = PlayerPrefs.GetInt("10panel2.wu");
        panel2.fang = PlayerPrefs.GetInt("10panel2.fang");
        panel2.kuangchang = PlayerPrefs.GetInt("10panel2.kuangchang");

        // The same for panel2_1.
        panel2_1.zhujiaotang = PlayerPrefs.GetInt("10panel2_1.zhujiaotang");
        panel2_1.chuanjiaozhongxin = PlayerPrefs.GetInt("10panel2_1.chuanjiaozhongxin");
        panel2_1.fenjiaotang = PlayerPrefs.GetInt("10panel2_1.fenjiaotang");
        panel2_1.nongtian = PlayerPrefs.GetInt("10panel2_1.nongtian");
        panel2_1.famuchang = PlayerPrefs.GetInt("10panel2_1.famuchang");
        panel2_1.caishichang= PlayerPrefs.GetInt("10panel2_1.caishichang");
        panel2_1.cangku = PlayerPrefs.GetInt("10panel2_1.cangku");
        panel2_1.tu = PlayerPrefs.GetInt("10panel2_1.tu");
        panel2_1.szq = PlayerPrefs.GetInt("10panel2_1.szq");
        panel2_1.tie = PlayerPrefs.GetInt("10panel2_1.tie");
        panel2_1.wu = PlayerPrefs.GetInt("10panel2_1.wu");
        panel2_1.fang = PlayerPrefs.GetInt("10panel2_1.fang");
        panel2_1.kuangchang = PlayerPrefs.GetInt("10panel2_1.kuangchang");

        // The same for panel2_2.
        panel2_2.zhujiaotang = PlayerPrefs.GetInt("10panel2_2.zhujiaotang");
        panel2_2.chuanjiaozhongxin = PlayerPrefs.GetInt("10panel2_2.chuanjiaozhongxin");
        panel2_2.fenjiaotang = PlayerPrefs.GetInt("10panel2_2.fenjiaotang");
        panel2_2.nongtian = PlayerPrefs.GetInt("10panel2_2.nongtian");
        panel2_2.famuchang = PlayerPrefs.GetInt("10panel2_2.famuchang");
        panel2_2.caishichang = PlayerPrefs.GetInt("10panel2_2.caishichang");
        panel2_2.cangku = PlayerPrefs.GetInt("10panel2_2.cangku");
        panel2_2.tu = PlayerPrefs.GetInt("10panel2_2.tu");
        panel2_2.szq = PlayerPrefs.GetInt("10panel2_2.szq");
        panel2_2.tie = PlayerPrefs.GetInt("10panel2_2.tie");
        panel2_2.wu = PlayerPrefs.GetInt("10panel2_2.wu");
        panel2_2.fang = PlayerPrefs.GetInt("10panel2_2.fang");
        panel2_2.kuangchang = PlayerPrefs.GetInt("10panel2_2.kuangchang");

        // The same for panel2_3.
        panel2_3.zhujiaotang = PlayerPrefs.GetInt("10panel2_3.zhujiaotang");
        panel2_3.chuanjiaozhongxin = PlayerPrefs.GetInt("10panel2_3.chuanjiaozhongxin");
        panel2_3.fenjiaotang = PlayerPrefs.GetInt("10panel2_3.fenjiaotang");
        panel2_3.nongtian = PlayerPrefs.GetInt("10panel2_3.nongtian");
        panel2_3.famuchang = PlayerPrefs.GetInt("10panel2_3.famuchang");
        panel2_3.caishichang = PlayerPrefs.GetInt("10panel2_3.caishichang");
        panel2_3.cangku = PlayerPrefs.GetInt("10panel2_3.cangku");
        panel2_3.tu = PlayerPrefs.GetInt("10panel2_3.tu");
        panel2_3.szq = PlayerPrefs.GetInt("10panel2_3.szq");
        panel2_3.tie = PlayerPrefs.GetInt("10panel2_3.tie");
        panel2_3.wu = PlayerPrefs.GetInt("10panel2_3.wu");
        panel2_3.fang = PlayerPrefs.GetInt("10panel2_3.fang");
        panel2_3.kuangchang = PlayerPrefs.GetInt("10panel2_3.kuangchang");

        // Boolean flags for the panel1 and panel2 classes from "10" keys.
        panel1.cityclick = booletr.GetBool("10panel1.cityclick");
        panel1.kuang = booletr.GetBool("10panel1.kuang");
        panel1.qishi = booletr.GetBool("10panel1.qishi");
        panel2.flag = booletr.GetBool("10panel2.flag");
        panel2.b_Q = booletr.GetBool("10panel2.b_Q");
        panel2_1.flag = booletr.GetBool("10panel2_1.flag");
        panel2_1.b_Q = booletr.GetBool("10panel2_1.b_Q");
        panel2_2.flag = booletr.GetBool("10panel2_2.flag");
        panel2_2.b_Q = booletr.GetBool("10panel2_2.b_Q");
        panel2_3.flag = booletr.GetBool("10panel2_3.flag");
        panel2_3.b_Q = booletr.GetBool("10panel2_3.b_Q");
        panel1_1.cityclick = booletr.GetBool("10panel1_1.cityclick");
        panel1_2.cityclick = booletr.GetBool("10panel1_2.cityclick");
        panel1_3.cityclick = booletr.GetBool("10panel1_3.cityclick");
        panel1_1.qishi = booletr.GetBool("10panel1_1.qishi");
        panel1_2.qishi = booletr.GetBool("10panel1_2.qishi");
        panel1_3.qishi = booletr.GetBool("10panel1_3.qishi");
        panel1_1.kuang = booletr.GetBool("10panel1_1.kuang");
        panel1_2.kuang = booletr.GetBool("10panel1_2.kuang");
        panel1_3.kuang = booletr.GetBool("10panel1_3.kuang");
        // gz is read for all four cities in this slot.
        CIty.gz = PlayerPrefs.GetInt("10CIty.gz");
        CIty_1.gz = PlayerPrefs.GetInt("10CIty_1.gz");
        CIty_2.gz = PlayerPrefs.GetInt("10CIty_2.gz");
        CIty_3.gz = PlayerPrefs.GetInt("10CIty_3.gz");
        // City populations, caps and flags from "10" keys.
        CIty.renkou = PlayerPrefs.GetInt("10CIty.renkou");
        CIty.renkou_max = PlayerPrefs.GetInt("10CIty.renkou_max");
        CIty.flag = booletr.GetBool("10CIty.flag");
        CIty_1.renkou = PlayerPrefs.GetInt("10CIty_1.renkou");
        CIty_1.renkou_max = PlayerPrefs.GetInt("10CIty_1.renkou_max");
        CIty_2.renkou = PlayerPrefs.GetInt("10CIty_2.renkou");
        CIty_2.renkou_max = PlayerPrefs.GetInt("10CIty_2.renkou_max");
        CIty_3.renkou = PlayerPrefs.GetInt("10CIty_3.renkou");
        CIty_3.renkou_max = PlayerPrefs.GetInt("10CIty_3.renkou_max");
        CIty_1.flag = booletr.GetBool("10CIty_1.flag");
        CIty_2.flag = booletr.GetBool("10CIty_2.flag");
        CIty_3.flag = booletr.GetBool("10CIty_3.flag");
        // playerqishit d and l values.
        playerqishit.d0 = booletr.GetBool("10playerqishit.d0");
        playerqishit.d1 = booletr.GetBool("10playerqishit.d1");
        playerqishit.d2 = booletr.GetBool("10playerqishit.d2");
        playerqishit.l0 = PlayerPrefs.GetInt("10playerqishit.l0");
        playerqishit.l1 = PlayerPrefs.GetInt("10playerqishit.l1");
        playerqishit.l2 = PlayerPrefs.GetInt("10playerqishit.l2");

        // Seven stats for each of three playerqishit entries, assigned into the existing arrays.
        playerqishit.attack[0] = PlayerPrefs.GetInt("10playerqishit.attack[0]");
        playerqishit.defence[0] = PlayerPrefs.GetInt("10playerqishit.defence[0]");
        playerqishit.Speed[0] = PlayerPrefs.GetInt("10playerqishit.Speed[0]");
        playerqishit.hp[0] = PlayerPrefs.GetInt("10playerqishit.hp[0]");
        playerqishit.humen[0] = PlayerPrefs.GetInt("10playerqishit.humen[0]");
        playerqishit.xp[0] = PlayerPrefs.GetInt("10playerqishit.xp[0]");
        playerqishit.level[0] = PlayerPrefs.GetInt("10playerqishit.level[0]");
        playerqishit.attack[1] = PlayerPrefs.GetInt("10playerqishit.attack[1]");
        playerqishit.defence[1] = PlayerPrefs.GetInt("10playerqishit.defence[1]");
        playerqishit.Speed[1] = PlayerPrefs.GetInt("10playerqishit.Speed[1]");
        playerqishit.hp[1] = PlayerPrefs.GetInt("10playerqishit.hp[1]");
        playerqishit.humen[1] = PlayerPrefs.GetInt("10playerqishit.humen[1]");
        playerqishit.xp[1] = PlayerPrefs.GetInt("10playerqishit.xp[1]");
        playerqishit.level[1] = PlayerPrefs.GetInt("10playerqishit.level[1]");
        playerqishit.attack[2] = PlayerPrefs.GetInt("10playerqishit.attack[2]");
        playerqishit.defence[2] = PlayerPrefs.GetInt("10playerqishit.defence[2]");
        playerqishit.Speed[2] = PlayerPrefs.GetInt("10playerqishit.Speed[2]");
        playerqishit.hp[2] = PlayerPrefs.GetInt("10playerqishit.hp[2]");
        playerqishit.humen[2] = PlayerPrefs.GetInt("10playerqishit.humen[2]");
        playerqishit.xp[2] = PlayerPrefs.GetInt("10playerqishit.xp[2]");
        playerqishit.level[2] = PlayerPrefs.GetInt("10playerqishit.level[2]");
    }
}

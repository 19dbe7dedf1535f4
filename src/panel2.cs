/*
 * Runs a building panel whose counts are static ints. Each B_ handler compares coins, wood or
 * stone with a price that grows linearly with the current count, then increments the count and
 * deducts the price. Every frame, Update recomputes the caps in disfengong, which other classes
 * read statically, and rewrites all labels and next-price texts through DIsjianzhu. Update also
 * copies MainSystem.Q_1 into the slider. When the slider reaches its maximum, a one-shot flag adds
 * 3 to attack, defence and hp of the first three playerqishit entries, and the bar restarts with a
 * 48000 maximum. The three tab handlers choose which of c1, c2, c3 is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class panel2 : MonoBehaviour
{
    // Start is called before the first frame update
    public static int zhujiaotang;
    public static int chuanjiaozhongxin;
    public static int fenjiaotang;
    public static int nongtian;
    public static int famuchang;
    public static int caishichang;
    public static int kuangchang;
    public static int cangku;
    public static int szq;
    /// <summary>
    /// Caps derived from the counts by disfengong on every Update; static, so readers need no
    /// instance.
    /// </summary>
    public static int zjtmax;
    public static int cjzxmax;
    public static int fjtmax;
    public static int ntmax;
    public static int fmcmax;
    public static int cscmax;
    public static int hcmax;
    public static int ckmax;
    public static int szqmax;
    public static int tu;
    public static int tie;
    public static int wu;
    public static int fang;

    public static int kuangmax;
    public static int tumax;
    public static int tiemax; 
    public static int wumax; 
    public static int fangmax;

    public GameObject c1;
    public GameObject c2;
    public GameObject c3;

    public static GameObject Q1;

    public GameObject qiguang1;

    public GameObject tip2go;
    public GameObject b_qiguang;

    public Button b1;
    public Button b2;
    public Button b3;

    public Text t11;
    public Text t111;
    public Text t1111;
    public Text t12;
    public Text t13;
    public Text t14;


    public Text t21;
    public Text t22;
    public Text t23;
    public Text t24;
    public Text t25;


    public Text t31;
    public Text t32;
    public Text t33;
    public Text t34;


    public Text tf1;
    public Text tf2;
    public Text tf3;
    public Text tf4;
    public Text tf5;
    public Text tf6;
    public Text tf7;
    public Text tf8;
    public Text tf9;
    public Text tf10;
    public Text tf11;
    public Text tf12;
    public Text tf13;

    /// <summary>
    /// Flipped by qiguang and cleared when the slider fills; while true, Update paints b_qiguang
    /// red.
    /// </summary>
    public static bool b_Q;
    public static bool flag;   
    /// <summary>
    /// Set and consumed within the same Update, so the stat bonus is applied once per fill.
    /// </summary>
    public static bool qianghua;
    public Slider slider;
    void Start()
    {
        slider.minValue = 0;
        // 48 until the slider first fills and 48000 afterwards, because the static flag outlives
        // this instance.
        slider.maxValue = flag ? 48000 : 48;
    }

    /// <summary>
    /// Performs the same copy that Update does every frame.
    /// </summary>
    public void sliderHUD()
    {
        slider.value = MainSystem.Q_1;

    }

    /// <summary>
    /// Tab handlers: each one shows exactly one of c1, c2, c3 and hides the other two.
    /// </summary>
    public void jiaohui()
    {
        c1.gameObject.SetActive(true);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(false);
    }
    public void ziyuan()
    {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(true);
        c3.gameObject.SetActive(false);
    }
    public void jiagong()
    {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(true);
    }

    /// <summary>
    /// Rewrites every label from the static counts. Each price is a unit price times count + 1, the
    /// same figure the matching B_ handler checks. For example, with zhujiaotang at 2, tf1 shows
    /// 60000 coins, 30000 wood and 30000 stone.
    /// </summary>
    public void DIsjianzhu()
    {
        t11.text = "主教堂：" + zhujiaotang + "级";
        // The capacity shown is 1000 per level, the same value disfengong stores in zjtmax.
        t111.text = "当前可容纳人数：" + (1000 * zhujiaotang);
        t12.text = "传教中心：" + chuanjiaozhongxin + "级";
        t13.text = "分教堂：" + fenjiaotang+"座";
        t14.text = "赎罪堂：" + szq+"座";

        t21.text = "大农田" + nongtian + "座";
        t22.text = "伐木场" + famuchang + "座";
        t23.text = "采石场" + caishichang + "座";
        t25.text = "仓库" + cangku + "座";
        t24.text = "矿场" + kuangchang + "座";

        t31.text = "土窑：" + tu+"座";
        t32.text = "炼铁厂：" + tie + "座";
        t33.text = "武器厂：" + wu+"座";
        t34.text = "防具厂：" + fang+"座";

        tf1.text = "花费：" + 20000 * (zhujiaotang + 1) + "金币  " + 10000 * (zhujiaotang + 1) + "木头  " + 10000 * (zhujiaotang + 1) + "石料";
        tf2.text = "花费：" + 10000 * (chuanjiaozhongxin + 1) + "金币  " + 5000 * (chuanjiaozhongxin + 1) + "木头  " + 10000 * (chuanjiaozhongxin + 1) + "石料";
        tf3.text = "花费：" + 10000 * (fenjiaotang + 1) + "金币  " + 5000 * (fenjiaotang + 1) + "木头  " + 10000 * (fenjiaotang + 1) + "石料";
        tf4.text = "花费：" + 10000 * (szq + 1) + "金币  " + 5000 * (szq + 1) + "木头  " + 10000 * (szq + 1) + "石料";

        tf5.text = "花费：" + 2000 * (nongtian + 1) + "金币";
        tf6.text = "花费：" + 4000 * (famuchang + 1) + "金币  " + 3000 * (famuchang + 1) + "木头";
        tf7.text = "花费：" + 4000 * (caishichang + 1) + "金币  " + 2000 * (caishichang + 1) + "木头";
        tf8.text = "花费：" + 8000 * (kuangchang + 1) + "金币  " + 5000 * (kuangchang + 1) + "木头  " + 8000 * (kuangchang + 1) + "石料";
        tf9.text = "花费：" + 1000 * (cangku + 1) + "金币  " + 1000 * (cangku + 1) + "木头  " + 1000 * (cangku + 1) + "石料";
        
        tf10.text = "花费：" + 10000 * (tu + 1) + "金币" + 10000 * (tu + 1) + "石料";
        tf11.text = "花费：" + 10000 * (tie + 1) + "金币" + 20000 * (tie + 1) + "石料";
        tf12.text = "花费：" + 20000 * (wu + 1) + "金币" + 20000 * (wu + 1) + "石料";
        tf13.text = "花费：" + 20000 * (fang + 1) + "金币" + 20000 * (fang + 1) + "石料";
    }
    /// <summary>
    /// Changes only the cap fields, so calling it every frame just refreshes them. fjtmax adds
    /// MainSystem.kuangye to 5000 per fenjiaotang; for example, 2 chapels with kuangye at 300 give
    /// 10300.
    /// </summary>
    public static void disfengong()
    {
        zjtmax = 1000 * zhujiaotang;
        cjzxmax = 50 * chuanjiaozhongxin;
        fjtmax = 5000 * fenjiaotang+MainSystem.kuangye;
        ntmax = 100 * nongtian;
        fmcmax = 100 * famuchang;
        cscmax = 100 * caishichang;
        ckmax = cangku * 2000;
        szqmax = szq * 100;

        tumax = tu * 100;
        tiemax = tie * 100;
        wumax = wu * 100;
        fangmax = fang * 100;
        kuangmax = kuangchang * 100;


    }
    /// <summary>
    /// Checks the price at level + 1, then increments and charges the price at the new level, which
    /// is the same amount. From level 2 it needs and takes 60000 coins, 30000 wood and 30000 stone.
    /// If any resource is short, nothing changes.
    /// </summary>
    public void B_zjt()
    {
        if (player.Jingbi >= (20000 * (zhujiaotang + 1)) && player.Wood >= (10000 * (zhujiaotang+1)) && player.Stone >= (10000* (zhujiaotang + 1)))
        {
            zhujiaotang++;
            player.Jingbi -= 20000 * zhujiaotang;
            player.Wood -= 10000 * zhujiaotang;
            player.Stone -= 10000 * zhujiaotang;
        }
    }
    public void B_cjzx()
    {
        if (player.Jingbi >= (10000 * (chuanjiaozhongxin + 1)) && player.Wood >= (5000 * (chuanjiaozhongxin + 1)) && player.Stone >= 10000 * (chuanjiaozhongxin + 1))
        {
            chuanjiaozhongxin++;
            player.Jingbi -= 10000 * chuanjiaozhongxin;
            player.Wood -= 5000 * chuanjiaozhongxin;
            player.Stone -= 10000 * chuanjiaozhongxin;
            t12.text = "传教中心：" + chuanjiaozhongxin + "级";
        }
    }
    /// <summary>
    /// Charges at fenjiaotang + 1 before incrementing, which yields the same amounts as the
    /// handlers that increment first.
    /// </summary>
    public void B_fjt()
    {
        if (player.Jingbi >= (10000 * (fenjiaotang + 1)) && player.Wood >= (5000 * (fenjiaotang + 1)) && player.Stone >= 10000 * (fenjiaotang + 1))
        {
            player.Jingbi -= 10000 * (fenjiaotang+1); 
            player.Wood -= 5000 * (fenjiaotang + 1);
            player.Stone -= 10000 * (fenjiaotang + 1);
            fenjiaotang++;
            t13.text = "分教堂：" + fenjiaotang + "座";
        }
    }
    public void B_szq()
    {
        if (player.Jingbi >= 10000 * (szq + 1) && player.Wood >= (5000 * (szq + 1)) && player.Stone >= (10000 * (szq + 1)))
        {
            szq++;
            player.Jingbi -= 10000 * szq;
            player.Wood -= 5000 * szq;
            player.Stone -= 10000 * szq;
            t14.text = "赎罪堂：" + szq + "座";
        }
    }

    /// <summary>
    /// Costs coins only; the nth farm costs 2000 * n.
    /// </summary>
    public void B_nt()
    {
        if (player.Jingbi >= (2000 * (nongtian + 1)))
        {
            nongtian++;
            player.Jingbi -= 2000 * (nongtian);
            t21.text = "大农田" + nongtian + "座";
        }
    }
    public void B_fmc()
    {
        if (player.Jingbi >= (4000 * (famuchang + 1)) && player.Wood >= (3000 * (famuchang + 1)))
        {
            famuchang++;
            player.Jingbi -= 4000 * famuchang;
            player.Wood -= 3000 * famuchang;
            t22.text = "伐木场" + famuchang + "座";
        }
    }
    public void B_csc()
    {
        if (player.Jingbi >= (4000 * (caishichang + 1)) && player.Wood >= (2000 * (caishichang + 1)))
        {
            caishichang++;
            player.Jingbi -= 4000 * caishichang;
            player.Wood -= 2000 * caishichang;
            t23.text = "采石场" + caishichang + "座";
        }
    }
    public void B_kc()
    {
        if (player.Jingbi >= (8000 * (kuangchang + 1)) && player.Wood >= (5000 * (kuangchang + 1)) && player.Stone >= 8000 * (kuangchang + 1))
        {
            kuangchang++;
            player.Jingbi -= 8000 * kuangchang;
            player.Wood -= 5000 * kuangchang;
            player.Stone -= 8000 * kuangchang;
            t24.text = "矿场" + kuangchang + "座";
        }
    }
    public void B_ck()
    {
        if (player.Jingbi >= (1000 * (cangku + 1)) && player.Wood >= (1000 * (cangku + 1)) && player.Stone >= (1000 * (cangku + 1)))
        {
            cangku++;
            player.Jingbi -= 1000 * cangku;
            player.Wood -= 1000 * cangku;
            player.Stone -= 1000 * cangku;
            t25.text = "仓库" + cangku + "座";
        }
    }

    /// <summary>
    /// Processing buildings cost coins and stone, with no wood.
    /// </summary>
    public void B_tu()
    {
        if (player.Jingbi >= (10000 * (tu + 1)) && player.Stone >= (10000 * (tu + 1)))
        {
            tu++;
            player.Jingbi -= 10000 * tu;
            player.Stone -= 10000 * tu;
            t31.text = "土窑" + tu+"座";
        }
    }
    public void B_tie()
    {
        if (player.Jingbi >= (10000 * (tie + 1)) && player.Stone >= (20000 * (tie + 1)))
        {
            tie++;
            player.Jingbi -= 10000 * tie;
            player.Stone -= 20000 * tie;
            t32.text = "炼铁厂：" + tie + "座";
        }
    }
    public void B_wu()
    {
        if (player.Jingbi >= (20000 * (wu + 1)) && player.Stone >= (20000 * (wu + 1)))
        {
            wu++;
            player.Jingbi -= 20000 * wu;
            player.Stone -= 20000 * wu;
            t33.text = "武器厂：" + wu+"座";
        }
    }
    public void B_fang()
    {
        if (player.Jingbi >= (20000 * (fang + 1)) && player.Stone >= (20000 * (fang + 1)))
        {
            fang++;
            player.Jingbi -= 20000 * fang;
            player.Stone -= 20000 * fang;
            t34.text = "防具厂：" + fang+"座";
        }
    }
    /// <summary>
    /// Flips b_Q on each click.
    /// </summary>
    public void qiguang()
    {
        if (!b_Q)
        {
            b_Q = true;
        }
        else 
            b_Q = false;
    }


    // Update is called once per frame
    void Update()
    {

        // qiguang1 is visible only while CIty.flag holds.
        qiguang1.gameObject.SetActive(CIty.flag);
        // Copied every frame. Unity's Slider clamps the assigned value to its range, so any Q_1 at
        // or above maxValue makes the equality below true.
        slider.value=MainSystem.Q_1;
        // On a fill, this raises qianghua, sets the persistent flag, shows tip2go, clears b_Q, and
        // restarts the bar at 0 with a 48000 maximum. The next frame copies Q_1 again, so whether
        // it fires again depends on how Q_1 moves.
        if (slider.value == slider.maxValue)
        {
            qianghua = true;
            flag = true;
            tip2go.gameObject.SetActive(flag);
            b_Q = false;
            slider.value = 0;
            slider.maxValue = 48000;
        }
        if (qianghua==true)
        {
            qianghua = false;
            // Adds 3 to attack, defence and hp at indices 0 to 2, so each playerqishit array must
            // hold at least three entries.
            for (int i = 0; i < 3; i++)
            {
                playerqishit.attack[i] += 3;
                playerqishit.defence[i] += 3;
                playerqishit.hp[i] += 3;

            }
        }
        if (b_Q)
        {
            // Sets the colour only while b_Q is true; otherwise the colour is left as it is.
            b_qiguang.GetComponent<Image>().color = Color.red;
        }
        // Recomputes the caps first, then redraws the labels from the current counts.
        disfengong();
        DIsjianzhu();
    }
}

/*
 * Runs the building panel for one city: it shows building counts, next-upgrade costs and
 * capacities, and spends the shared player resources when an upgrade button is pressed. All counts
 * are static, so every panel2_2 instance shares them, while panel2_3 keeps its own separate set.
 * Button handlers check every cost first, then raise a count and deduct gold, wood or stone from
 * the static player totals. Update calls disfengong and then DIsjianzhu every frame, so a purchase
 * shows in the labels on the next frame whether or not the handler set a label itself.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class panel2_2 : MonoBehaviour
{
    /// <summary>
    /// Building counts start at zero by default and only go up, one per successful button press;
    /// each next upgrade costs a base amount times (count + 1).
    /// </summary>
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
    /// Capacity values that only disfengong writes; they are recomputed from the counts every frame
    /// and never stored between frames on their own.
    /// </summary>
    public static int zjtmax; public static int cjzxmax; public static int fjtmax; public static int ntmax; public static int fmcmax; public static int cscmax; public static int hcmax; public static int ckmax; public static int szqmax;
    public static int tu;
    public static int tie;
    public static int wu;
    public static int fang;
    public static int kuangmax; public static int tumax; public static int tiemax; public static int wumax; public static int fangmax;
    public GameObject qiguang1;
    public GameObject c1, c2, c3;
    public static GameObject Q1;
    public GameObject tip2go,b_qiguang;
    public Button b1, b2, b3;
    public Text t11, t111, t1111, t12, t13, t14, t21, t22,t23,t24,t25, t31,t32,t33,t34;
    public Text tf1, tf2, tf3, tf4, tf5, tf6, tf7, tf8, tf9,tf10,tf11,tf12,tf13;
    public static bool b_Q;
    public static bool flag;
    public Slider slider;
    /// <summary>
    /// Sets the slider range to 0–48 and draws the labels once, so the texts are filled before the
    /// first Update runs.
    /// </summary>
    void Start()
    {
        slider.minValue = 0;
        slider.maxValue = 48;
        DIsjianzhu();
    }
    /// <summary>
    /// Copies MainSystem.Q_1 into the slider; Unity clamps the value to the 0–48 range set in
    /// Start.
    /// </summary>
    public void sliderHUD() {
        slider.value = MainSystem.Q_1;
    }
    /// <summary>
    /// jiaohui, ziyuan and jiagong switch between the three tab groups by showing exactly one of
    /// c1, c2 and c3, which the scene assigns.
    /// </summary>
    public void jiaohui() {
        c1.gameObject.SetActive(true);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(false);
    }
    public void ziyuan() {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(true);
        c3.gameObject.SetActive(false);
    }
    public void jiagong() {
        c1.gameObject.SetActive(false);
        c2.gameObject.SetActive(false);
        c3.gameObject.SetActive(true);
    }
    /// <summary>
    /// Rebuilds every count and cost label from the current statics; each cost is for the next
    /// level, for example with 3 farms tf5 shows 2000 × 4 = 8000 gold.
    /// </summary>
    public void DIsjianzhu() {
        t11.text = "主教堂：" + zhujiaotang + "级";t111.text= "当前可容纳人数：" + 1000 * zhujiaotang;
        t12.text = "传教中心：" + chuanjiaozhongxin + "级";
        t13.text = "分教堂：" + fenjiaotang+"座";
        t14.text = "赎罪堂：" + szq+"座";
        t21.text = "巨型农田" + nongtian+"座";
        t22.text = "伐木场" + famuchang + "座";
        t23.text = "采石场" + caishichang + "座";t25.text= "仓库" + cangku + "座";
        t24.text = "矿场" + kuangchang + "座";
        tf1.text= "花费："+20000*(zhujiaotang+1)+"金币  "+ 10000 * (zhujiaotang + 1)+ "木头  " + 10000 * (zhujiaotang + 1)+"石料";
        tf2.text = "花费：" + 10000*(chuanjiaozhongxin + 1) + "金币  " + 5000 * (chuanjiaozhongxin + 1) + "木头  " + 10000 * (chuanjiaozhongxin + 1) + "石料";
        tf3.text = "花费：" + 10000 * (fenjiaotang + 1) + "金币  " + 5000 * (fenjiaotang + 1) + "木头  " + 10000 * (fenjiaotang + 1) + "石料";
        tf4.text = "花费：" + 10000 * (szq + 1) + "金币  " + 5000 * (szq + 1) + "木头  " + 10000 * (szq + 1) + "石料";
        tf5.text = "花费：" + 2000 * (nongtian + 1) + "金币";
        tf6.text = "花费：" + 4000 * (famuchang + 1) + "金币  " + 3000 * (famuchang + 1) + "木头" ;
        tf7.text = "花费：" + 4000 * (caishichang + 1) + "金币  " + 2000 * (caishichang + 1) + "木头";
        tf8.text = "花费：" + 8000 * (kuangchang + 1) + "金币  " + 5000 * (kuangchang + 1) + "木头  " + 8000 * (kuangchang + 1) + "石料";
        tf9.text= "花费：" + 1000 * (cangku + 1)+ "金币  " + 1000 * (cangku + 1) + "木头  " + 1000 * (cangku + 1) + "石料";
    }
    /// <summary>
    /// Derives each capacity as count times a fixed factor, for example 2 warehouses give ckmax =
    /// 4000; it is static, so it only reads the statics and touches no UI.
    /// </summary>
    public static void disfengong() {
        zjtmax = 1000 * zhujiaotang;
        cjzxmax = 50 * chuanjiaozhongxin;
        // The branch-church capacity also adds MainSystem.kuangye on top of 5000 per branch
        // church.
        fjtmax = 5000 * fenjiaotang + MainSystem.kuangye;
        ntmax = 100 * nongtian;
        fmcmax = 100 * famuchang;
        cscmax = 100 * caishichang;
        ckmax = cangku * 2000;
        szqmax = szq * 100;
        tumax = tu * 100;
        tiemax = 100 * tie;
        wumax = wu * 100;
        fangmax = 100 * fang;
        kuangmax = kuangchang * 100;
    }
    /// <summary>
    /// All three resources are checked before anything is deducted, so a failed press spends
    /// nothing; because the level is raised first, 20000 × zhujiaotang equals the checked 20000 ×
    /// (old + 1), for example 0 → 1 costs 20000 gold, 10000 wood and 10000 stone.
    /// </summary>
    public void B_zjt()
    {
        if(player.Jingbi>=20000*(zhujiaotang+1)&&player.Wood>=10000 * (zhujiaotang + 1)&& player.Stone >= 10000 * (zhujiaotang + 1)) {
            zhujiaotang++;
            player.Jingbi -= 20000 * zhujiaotang;
            player.Wood -= 10000 * zhujiaotang;
            player.Stone -= 10000 * zhujiaotang;
        }
    }
    public void B_cjzx() {
        if (player.Jingbi >= 10000*(chuanjiaozhongxin+1) && player.Wood >= 5000 * (chuanjiaozhongxin + 1) && player.Stone >= 10000 * (chuanjiaozhongxin + 1))
        {
            chuanjiaozhongxin++;
            player.Jingbi -= 10000 * chuanjiaozhongxin;
            player.Wood -= 5000 * chuanjiaozhongxin;
            player.Stone -= 10000 * chuanjiaozhongxin;
            t12.text = "传教中心：" + chuanjiaozhongxin + "级";
        }
    }
    /// <summary>
    /// This handler deducts using (fenjiaotang + 1) before incrementing, which charges the same
    /// amounts as the increment-first handlers.
    /// </summary>
    public void B_fjt() {
        if (player.Jingbi >= 10000 * (fenjiaotang + 1) && player.Wood >= 5000 * (fenjiaotang + 1) && player.Stone >= 10000 * (fenjiaotang + 1))
        {
            player.Jingbi -= 10000 * (fenjiaotang + 1);
            player.Wood -= 5000 * (fenjiaotang + 1);
            player.Stone -= 10000 * (fenjiaotang + 1);
            fenjiaotang++;
            t13.text = "分教堂：" + fenjiaotang + "座";
        }
    }
    public void B_szq() {
        if (player.Jingbi >= 10000 * (szq + 1) && player.Wood >= 5000 * (szq + 1) && player.Stone >= 10000 * (szq + 1))
        {
            szq++;
            player.Jingbi -= 10000 * szq;
            player.Wood -= 5000 * szq;
            player.Stone -= 10000 * szq;
            t14.text = "赎罪堂：" + szq + "座";
        }
    }
    /// <summary>
    /// The farm, lumber mill, quarry, mine and warehouse handlers also require CIty_2.flag to be
    /// true; the farm costs gold only.
    /// </summary>
    public void B_nt() {
        if (player.Jingbi >= 2000*(nongtian+1)&&CIty_2.flag) {
            nongtian++;
            player.Jingbi -= 2000*nongtian;
            t21.text = "大农田" + nongtian + "座";
        }
    }
    public void B_fmc() {
        if (player.Jingbi >= 4000*(famuchang+1) && player.Wood >= 3000 * (famuchang + 1) && CIty_2.flag)
        {
            famuchang++;
            player.Jingbi -= 4000 * famuchang;
            player.Wood -= 3000 * famuchang;
            t22.text = "伐木场" + famuchang + "座";
        }
    }
    public void B_csc() {
        if (player.Jingbi >= 4000*(caishichang+1) && player.Wood >= 2000 * (caishichang + 1) && CIty_2.flag)
        {
            caishichang++;
            player.Jingbi -= 4000 * caishichang;
            player.Wood -= 2000 * caishichang;
            t23.text = "采石场" + caishichang + "座";
        }
    }
    /// <summary>
    /// The mine is the only resource building that also needs stone: 8000 gold, 5000 wood and 8000
    /// stone per next level.
    /// </summary>
    public void B_kc() {
        if (player.Jingbi >= 8000*(kuangchang+1) && player.Wood >= 5000 * (kuangchang + 1) && player.Stone >= 8000 * (kuangchang + 1) && CIty_2.flag)
        {
            kuangchang++;
            player.Jingbi -= 8000 * kuangchang;
            player.Wood -= 5000 * kuangchang;
            player.Stone -= 8000 * kuangchang;
            t24.text = "矿场" + kuangchang + "座";
        }
    }
    public void B_ck() {
        if (player.Jingbi >= 1000*(cangku+1) && player.Wood >= 1000 * (cangku + 1) && player.Stone >= 1000 * (cangku + 1) && CIty_2.flag)
        {
            cangku++;
            player.Jingbi -= 1000 * cangku;
            player.Wood -= 1000 * cangku;
            player.Stone -= 1000 * cangku;
            t25.text = "仓库" + cangku + "座";
        }
    }
    /// <summary>
    /// The kiln, ironworks, weapon and armour workshops cost only gold and stone and are not gated
    /// by CIty_2.flag; their t31–t34 labels are updated only in these handlers.
    /// </summary>
    public void B_tu() {
        if (player.Jingbi >=10000*(tu+1)&&player.Stone>=10000*(tu+1)) {
            tu++;
            player.Jingbi -= 10000 * tu;
            player.Stone-=10000*tu;
            t31.text = "土窑"+tu+"座";
        }
    }
    public void B_tie() {
        if (player.Jingbi >= 10000*(tie+1) && player.Stone >= 20000 * (tie + 1)) {
            tie++;
            player.Jingbi -= 10000 * tie;
            player.Stone -= 20000 * tie;
            t32.text = "炼铁厂：" + tie+"座";
        }
    }
    public void B_wu() {
        if (player.Jingbi >= 20000*(wu+1) && player.Stone >= 20000 * (wu + 1)) {
            wu++;
            player.Jingbi -= 20000 * wu;
            player.Stone -= 20000 * wu;
            t33.text = "武器厂：" + wu + "座";
        }
    }
    public void B_fang() {
        if (player.Jingbi >= 20000*(fang+1) && player.Stone >= 20000 * (fang + 1)) {
            fang++;
            player.Jingbi -= 20000 * fang;
            player.Stone -= 20000 * fang;
            t34.text = "防具厂："+fang+"座";
        }
    }
    /// <summary>
    /// Sets the static b_Q flag, which any code can read through panel2_2.b_Q.
    /// </summary>
    public void qiguang() {
        b_Q = true;
    }
    /// <summary>
    /// Recomputing capacities before redrawing keeps both in step with any count changed during the
    /// frame.
    /// </summary>
    void Update()
    {
        disfengong();
        DIsjianzhu();
    }

}

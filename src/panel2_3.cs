/*
 * Mirrors panel2_2 for the fourth city, with its own static counts and capacities but the same
 * static player resource totals, so spending here reduces what panel2_2 can afford. The upgrade
 * handlers for resource buildings are gated by CIty_3.flag instead of CIty_2.flag. Update
 * recomputes the capacities and redraws the labels every frame, so each purchase shows on the next
 * frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class panel2_3 : MonoBehaviour
{
    /// <summary>
    /// These statics belong to panel2_3 alone; the same names in panel2_2 are separate values.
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
    /// Capacities written only by disfengong every frame from the counts.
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
    /// Draws the labels before setting the slider range; neither step depends on the other.
    /// </summary>
    void Start()
    {
        DIsjianzhu();
        slider.minValue = 0;
        slider.maxValue = 48;
    }
    /// <summary>
    /// Pushes MainSystem.Q_1 into the slider, which Unity clamps to 0–48.
    /// </summary>
    public void sliderHUD() {
        slider.value = MainSystem.Q_1;
    }
    /// <summary>
    /// Each tab method activates one of c1, c2 and c3 and hides the other two; the scene assigns
    /// the three objects.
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
    /// Costs shown are for the next level, for example a second warehouse (cangku = 1) shows 2000
    /// of each resource.
    /// </summary>
    public void DIsjianzhu() {
        t11.text = "主教堂：" + zhujiaotang + "级";t111.text = "当前可容纳人数：" + 1000 * zhujiaotang;
        t12.text = "传教中心：" + chuanjiaozhongxin + "级";
        t13.text = "分教堂：" + fenjiaotang+"座";
        t14.text = "赎罪堂：" + szq+"座";
        t21.text = "大农田" + nongtian+"座";
        t22.text = "伐木场" + famuchang + "座";
        t23.text = "采石场" + caishichang + "座";t25.text= "仓库" + cangku + "座";
        t24.text = "露天矿场" + kuangchang + "座";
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
    /// Capacity per building is a fixed multiple of its count, for example 3 mines give kuangmax =
    /// 300.
    /// </summary>
    public static void disfengong() {
        zjtmax = 1000 * zhujiaotang;
        cjzxmax = 50 * chuanjiaozhongxin;
        // MainSystem.kuangye is added to the branch-church capacity along with 5000 per branch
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
    /// Checks gold, wood and stone together before spending; incrementing first makes the deduction
    /// equal the checked next-level cost, for example 1 → 2 takes 40000 gold, 20000 wood and 20000
    /// stone.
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
    /// Deducting with (fenjiaotang + 1) before the increment charges exactly what was checked.
    /// </summary>
    public void B_fjt() {
        if (player.Jingbi >= 10000 * (fenjiaotang+1) && player.Wood >= 5000 * (fenjiaotang + 1) && player.Stone >= 10000 * (fenjiaotang + 1))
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
    /// Resource buildings can be bought only while CIty_3.flag is true; the farm needs gold only.
    /// </summary>
    public void B_nt() {
        if (player.Jingbi >= 2000*(nongtian+1)&&CIty_3.flag) {
            nongtian++;
            player.Jingbi -= 2000*nongtian;
            t21.text = "大农田" + nongtian + "座";
        }
    }
    public void B_fmc() {
        if (player.Jingbi >= 4000*(famuchang+1) && player.Wood >= 3000 * (famuchang + 1) && CIty_3.flag)
        {
            famuchang++;
            player.Jingbi -= 4000 * famuchang;
            player.Wood -= 3000 * famuchang;
            t22.text = "伐木场" + famuchang + "座";
        }
    }
    public void B_csc() {
        if (player.Jingbi >= 4000*(caishichang+1) && player.Wood >= 2000 * (caishichang + 1) && CIty_3.flag)
        {
            caishichang++;
            player.Jingbi -= 4000 * caishichang;
            player.Wood -= 2000 * caishichang;
            t23.text = "采石场" + caishichang + "座";
        }
    }
    public void B_kc() {
        if (player.Jingbi >= 8000*(kuangchang+1) && player.Wood >= 5000 * (kuangchang + 1) && player.Stone >= 8000 * (kuangchang + 1) && CIty_3.flag)
        {
            kuangchang++;
            player.Jingbi -= 8000 * kuangchang;
            player.Wood -= 5000 * kuangchang;
            player.Stone -= 8000 * kuangchang;
            t24.text = "矿场" + kuangchang + "座";
        }
    }
    /// <summary>
    /// A warehouse costs 1000 × (count + 1) of each resource, for example 0 → 1 costs 1000 gold,
    /// 1000 wood and 1000 stone.
    /// </summary>
    public void B_ck() {
        if (player.Jingbi >= 1000*(cangku+1) && player.Wood >= 1000 * (cangku + 1) && player.Stone >= 1000 * (cangku + 1) && CIty_3.flag)
        {
            cangku++;
            player.Jingbi -= 1000 * cangku;
            player.Wood -= 1000 * cangku;
            player.Stone -= 1000 * cangku;
            t25.text = "仓库" + cangku + "座";
        }
    }
    /// <summary>
    /// Processing buildings skip the city flag and need only gold and stone; their labels change
    /// only here.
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
    /// Raises the static b_Q flag of panel2_3.
    /// </summary>
    public void qiguang() {
        b_Q = true;
    }
    /// <summary>
    /// Capacities are refreshed first so that they and the labels reflect the same counts each
    /// frame.
    /// </summary>
    void Update()
    {
        disfengong();
        DIsjianzhu();
    }
}

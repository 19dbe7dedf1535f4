/*
 * Runs a one-off upgrade panel. Each button handler checks player.Jingbi, and sometimes
 * player.Food or xintu_3 counts. It then either buys a one-time unlock, kept in a static bool, or
 * moves xintu_3 counts within caps read from panel2_3. Every frame, Update copies those flags and
 * CIty_3.flag onto which panels are active and which buttons are green. So handlers only need to
 * change the flags. Because the flags are static, unlocks are shared by every instance of the
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class panel1_3 : MonoBehaviour
{
    /// <summary>
    /// Static one-time unlocks, set only by the purchase handlers below and never cleared in this
    /// class.
    /// </summary>
    public static bool cityclick;
    public static bool kuang;
    public static bool qishi;
    public GameObject citygo;
    public GameObject b_guizu;
    public GameObject jiatu;
    public GameObject kuangqu;
    public GameObject qishigo;
    public GameObject b_kuang;
    public GameObject b_qishi1;
    public GameObject b_zhegnquan;
    public GameObject tipgo;
    public GameObject zhengquango;
    public GameObject ziyuango;
    public GameObject F1;

    // Update is called once per frame
    void Update()
    {
        ziyuango.gameObject.SetActive(CIty_3.flag);
        guizu_b();
        kuangqu.gameObject.SetActive(kuang);
        citygo.gameObject.SetActive(cityclick);
        jiatu.gameObject.SetActive(!cityclick);
        qishigo.gameObject.SetActive(qishi);
        zhengquango.gameObject.SetActive(qishi);
    }
    public void Dajiexuanchuang()
    {
        // The cap test is strict. With fjtmax at 5000 and xint_4 + xint_3 at 4980, adding 20
        // reaches 5000, which is refused.
        if (xintu_3.xint_4 + xintu_3.xint_3 + 20 < panel2_3.fjtmax && player.Jingbi >= 100)
        {
            player.Jingbi -= 100;
            xintu_3.xint_4 += 20;
        }   
    }
    public void qidao()
    {
        // Moves 100 from xint_3 to xint_2, and 100 from curr_xint_fen to curr_xint_zhu, so both
        // pairs keep their sums. It costs 10000 coins and 10000 food, and the total must stay
        // strictly under zjtmax.
        if (xintu_3.xint_1 + xintu_3.xint_2 + 100 < panel2_3.zjtmax && player.Jingbi >= 10000 && player.Food >= 10000 && xintu_3.xint_3 >= 100)
        {
            player.Jingbi -= 10000;
            player.Food -= 10000;
            xintu_3.xint_2 += 100;
            xintu_3.xint_3 -= 100;
            xintu_3.curr_xint_zhu += 100;
            xintu_3.curr_xint_fen -= 100;
        }
    }
    public void guizu_b()
    {
        // Colours only ever turn green here; no branch turns them back.
        if (cityclick)
        {
            b_guizu.GetComponent<Image>().color = Color.green;
            jiatu.gameObject.SetActive(false);
        }
        if (kuang)
        {
            b_kuang.GetComponent<Image>().color = Color.green;
        }
        if (qishi)
        {
            b_qishi1.GetComponent<Image>().color = Color.green;
        }
        if (CIty_3.flag)
        {
            b_zhegnquan.GetComponent<Image>().color = Color.green;
        }
    }
    public void guizu()
    {
        // The !cityclick test makes this 100000-coin purchase happen at most once.
        if (player.Jingbi >= 100000&& !cityclick)
        {
            cityclick = true;
            player.Jingbi -= 100000;
            jiatu.gameObject.SetActive(!cityclick);
        }
    }
    public void youjiehuangqing()
    {
        if (xintu_3.xint_4+xintu_3.xint_3+2000< panel2_3.fjtmax && player.Jingbi >= 10000)
        {
            player.Jingbi -= 10000;
            xintu_3.xint_4 += 2000;
        }
    }
    public void xili()
    {
        if (xintu_3.xint_1 + xintu_3.xint_2 + 1000 < panel2_3.zjtmax && player.Jingbi >= 20000 && player.Food >= 20000 && xintu_3.xint_3 >= 1000)
        {
            player.Jingbi -= 20000;
            player.Food -= 20000;
            xintu_3.xint_2 += 1000;
            xintu_3.xint_3 -= 1000;
            xintu_3.curr_xint_zhu += 1000;
            xintu_3.curr_xint_fen -= 1000;
        }
    }
    public void kuangchang()
    {
        if(player.Jingbi>= 50000 && !kuang)
        {
            kuang = true;
            player.Jingbi -= 50000;
            kuangqu.gameObject.SetActive(kuang);
        }
    }
    public void b_qishi()
    {
        if (player.Jingbi >= 100000 && !qishi)
        {
            qishi = true;
            player.Jingbi-= 100000;
        }
    }

    /// <summary>
    /// Acts only while CIty_3.flag is false. It sets yuanzheng.ren and opens F1, spending nothing
    /// itself.
    /// </summary>
    public void b_政权() 
    {
        if (!CIty_3.flag)
        {
            yuanzheng.ren = 14;
            F1.gameObject.SetActive(true);
        }
    }
}

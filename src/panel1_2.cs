/*
 * Copy of the panel1 handlers for xintu_2, panel2_2 and CIty_2.flag. Its Update re-syncs kuangqu,
 * qishigo and zhengquango from this class's static flags each frame, along with ziyuango, citygo
 * and jiatu.
 */
using UnityEngine;
using UnityEngine.UI;


public class panel1_2 : MonoBehaviour {

    /// <summary>
    /// Static flags of this panel only, independent of panel1 and panel1_1.
    /// </summary>
    public static bool cityclick = false;//官职
    public static bool kuang = false;//矿场
    public static bool qishi = false;//启世

    public GameObject citygo;        //官职
    public GameObject b_guizu;      //官职按钮
    public GameObject jiatu;        //加图

    public GameObject kuangqu;      //矿场

    public GameObject qishigo;      //启世
    public GameObject b_kuang;      //矿场按钮
    public GameObject b_qishi1;     //启世按钮
    public GameObject b_zhegnquan;  //政权按钮

    public GameObject tipgo;


    public GameObject zhengquango;
    public GameObject ziyuango;
    public GameObject F1;
    // Update is called once per frame
    void Update () {

        // ziyuango follows CIty_2.flag every frame.
        ziyuango.gameObject.SetActive(CIty_2.flag);
        guizu_b();
        kuangqu.gameObject.SetActive(kuang);
        citygo.gameObject.SetActive(cityclick);
        jiatu.gameObject.SetActive(!cityclick);
        qishigo.gameObject.SetActive(qishi);
        zhengquango.gameObject.SetActive(qishi);
        
        
    }


    public void Dajiexuanchuang()
    {
        // Strict check: a purchase that would make xint_4 + xint_3 equal to panel2_2.fjtmax is
        // refused.
        if (xintu_2.xint_4 + xintu_2.xint_3 + 20 < panel2_2.fjtmax && player.Jingbi >= 100)
        {
            player.Jingbi -= 100;
            xintu_2.xint_4 += 20;


        }

    }
    public void qidao()
    {
        // Needs 100 xint_3; the free count moves from curr_xint_fen to curr_xint_zhu on xintu_2.
        if (xintu_2.xint_1 + xintu_2.xint_2 + 100 < panel2_2.zjtmax && player.Jingbi >= 10000 && player.Food >= 10000 && xintu_2.xint_3 >= 100)
        {
            player.Jingbi -= 10000;
            player.Food -= 10000;
            xintu_2.xint_2 += 100;
            xintu_2.xint_3 -= 100;
            xintu_2.curr_xint_zhu += 100;
            xintu_2.curr_xint_fen -= 100;

        }
    }




    /// <summary>
    /// Only paints buttons green and never resets them.
    /// </summary>
    public void guizu_b()
    {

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
        if (CIty_2.flag)
        {
            b_zhegnquan.GetComponent<Image>().color = Color.green;
        }


    }
    public void guizu()
    {
        // The cityclick check keeps the 100000 Jingbi charge to one purchase.
        if (player.Jingbi >= 100000 && cityclick == false)
        {
            cityclick = true;
            player.Jingbi -= 100000;
            jiatu.gameObject.SetActive(!cityclick);
        }
    }


    public void youjiehuangqing()
    {

        // 2000 xint_4 for 10000 Jingbi, under the same strict capacity rule.
        if (xintu_2.xint_4 + xintu_2.xint_3 + 2000 < panel2_2.fjtmax && player.Jingbi >= 10000)
        {
            player.Jingbi -= 10000;
            xintu_2.xint_4 += 2000;


        }

    }
    public void xili()
    {

        // Converts 1000 xint_3 for 20000 Jingbi and 20000 Food.
        if (xintu_2.xint_1 + xintu_2.xint_2 + 1000 < panel2_2.zjtmax && player.Jingbi >= 20000 && player.Food >= 20000 && xintu_2.xint_3 >= 1000)
        {
            player.Jingbi -= 20000;
            player.Food -= 20000;
            xintu_2.xint_2 += 1000;
            xintu_2.xint_3 -= 1000;
            xintu_2.curr_xint_zhu += 1000;
            xintu_2.curr_xint_fen -= 1000;

        }
    }
    /// <summary>
    /// Setting kuangqu here shows it at once, and Update keeps it in step with kuang afterwards.
    /// </summary>
    public void kuangchang()
    {
        if (player.Jingbi >= 50000 && kuang == false)
        {
            
             kuang = true;
            player.Jingbi -= 50000;
            kuangqu.gameObject.SetActive(kuang);
        }



    }

    public void b_qishi()
    {
        if (player.Jingbi >= 100000 && qishi == false)
        {
            qishi = true;
            player.Jingbi -= 100000;
        }



    }

    /// <summary>
    /// Gated on CIty_2.flag; sets yuanzheng.ren to 13.
    /// </summary>
    public void b_政权()
    {
        if (CIty_2.flag == false)
        {
            yuanzheng.ren = 13;
            F1.gameObject.SetActive(true);
        }



    }






}

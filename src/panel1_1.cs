/*
 * Same purchase and unlock handlers as panel1, but reading xintu_1 and panel2_1 and keyed to
 * CIty_1.flag. Update shows ziyuango only while CIty_1.flag is set, and syncs kuangqu, citygo,
 * jiatu, qishigo and zhengquango from the unlock flags, which live in this class's own statics.
 */
using UnityEngine;
using UnityEngine.UI;


public class panel1_1 : MonoBehaviour {

    /// <summary>
    /// Static and separate from panel1's flags of the same names, so each panel's unlocks are
    /// bought independently.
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
        // ziyuango follows CIty_1.flag every frame.
        ziyuango.gameObject.SetActive(CIty_1.flag);
        guizu_b();
        kuangqu.gameObject.SetActive(kuang);
        citygo.gameObject.SetActive(cityclick);
        jiatu.gameObject.SetActive(!cityclick);
        qishigo.gameObject.SetActive(qishi);
        zhengquango.gameObject.SetActive(qishi);
        
        
    }


    public void Dajiexuanchuang()
    {
        // The check is strict: with panel2_1.fjtmax 500 and xint_4 + xint_3 at 480, 500 < 500
        // fails and nothing is bought.
        if (xintu_1.xint_4 + xintu_1.xint_3 + 20 < panel2_1.fjtmax && player.Jingbi >= 100)
        {
            player.Jingbi -= 100;
            xintu_1.xint_4 += 20;


        }

    }
    public void qidao()
    {
        // Needs 100 xint_3 to convert, and moves the free count from curr_xint_fen to
        // curr_xint_zhu on xintu_1.
        if (xintu_1.xint_1 + xintu_1.xint_2 + 100 < panel2_1.zjtmax && player.Jingbi >= 10000 && player.Food >= 10000 && xintu_1.xint_3 >= 100)
        {
            player.Jingbi -= 10000;
            player.Food -= 10000;
            xintu_1.xint_2 += 100;
            xintu_1.xint_3 -= 100;
            xintu_1.curr_xint_zhu += 100;
            xintu_1.curr_xint_fen -= 100;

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
        if (CIty_1.flag)
        {
            b_zhegnquan.GetComponent<Image>().color = Color.green;
        }


    }
    /// <summary>
    /// The cityclick check keeps the 100000 Jingbi charge to one purchase.
    /// </summary>
    public void guizu()
    {
        if (player.Jingbi >= 100000 && cityclick == false)
        {
            cityclick = true;
            player.Jingbi -= 100000;
            jiatu.gameObject.SetActive(!cityclick);
        }
    }


    public void youjiehuangqing()
    {

        // 2000 xint_4 for 10000 Jingbi, under the same strict capacity rule as Dajiexuanchuang.
        if (xintu_1.xint_4 + xintu_1.xint_3 + 2000 < panel2_1.fjtmax && player.Jingbi >= 10000)
        {
            player.Jingbi -= 10000;
            xintu_1.xint_4 += 2000;


        }

    }
    public void xili()
    {

        // Larger form of qidao: converts 1000 followers for 20000 Jingbi and 20000 Food.
        if (xintu_1.xint_1 + xintu_1.xint_2 + 1000 < panel2_1.zjtmax && player.Jingbi >= 20000 && player.Food >= 20000 && xintu_1.xint_3 >= 1000)
        {
            player.Jingbi -= 20000;
            player.Food -= 20000;
            xintu_1.xint_2 += 1000;
            xintu_1.xint_3 -= 1000;
            xintu_1.curr_xint_zhu += 1000;
            xintu_1.curr_xint_fen -= 1000;

        }
    }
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
    /// Same as panel1's handler, but gated on CIty_1.flag and setting yuanzheng.ren to 12.
    /// </summary>
    public void b_政权()
    {
        if (CIty_1.flag == false)
        {
            yuanzheng.ren = 12;
            F1.gameObject.SetActive(true);
        }



    }






}

/*
 * Handles a panel of one-time unlocks and follower purchases. Purchases spend player.Jingbi, plus
 * player.Food for conversions, and change xintu counts against capacities on panel2. One-time
 * unlocks set static flags, and Update mirrors those flags onto panel visibility and button colors
 * every frame. Speed_x1 flips a static speed multiplier between 1 and 2.
 */
using UnityEngine;
using UnityEngine.UI;


public class panel1 : MonoBehaviour {

    /// <summary>
    /// Static unlock flags, set to true once by guizu, kuangchang and b_qishi. Nothing here clears
    /// them, and Update reads them every frame to show their panels.
    /// </summary>
    public static bool cityclick = false;//官职
    public static bool kuang = false;//矿场
    public static bool qishi = false;//启世
    /// <summary>
    /// Static multiplier, either 1 or 2, flipped by Speed_x1. s_flag records which value the next
    /// press will give.
    /// </summary>
    public static int Speed_x=1;
    public bool s_flag = true;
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
    public GameObject yuanzhenggo;

    public GameObject speedgo;

    public GameObject F1;
    // Update is called once per frame
    void Update () {

        // Visibility is re-applied every frame, so anything that sets these objects active
        // directly is overridden within a frame. jiatu is always the opposite of citygo.
        guizu_b();
        kuangqu.gameObject.SetActive(kuang);
        citygo.gameObject.SetActive(cityclick);
        jiatu.gameObject.SetActive(!cityclick);
        qishigo.gameObject.SetActive(qishi);
        zhengquango.gameObject.SetActive(qishi);
        yuanzhenggo.gameObject.SetActive(!qishi);
        
    }
    /// <summary>
    /// Each press flips s_flag. The first press sets the speed to 2 and paints speedgo green; the
    /// next sets it back to 1 and paints it grey.
    /// </summary>
    public void Speed_x1()
    {
        if (s_flag)
        {
            s_flag = !s_flag;
            speedgo.GetComponent<Image>().color = Color.green;
            Speed_x = 2;
        }
        else
        {
            s_flag = !s_flag;
            speedgo.GetComponent<Image>().color = Color.gray;
            Speed_x = 1;
        }


    }
    /// <summary>
    /// Costs 100 Jingbi for 20 xint_4. The room check is strict: with fjtmax 100 and xint_4 +
    /// xint_3 at 80, 80 + 20 &lt; 100 fails, so a purchase that would exactly fill the capacity is
    /// refused.
    /// </summary>
    public void Dajiexuanchuang()
    {
        if (xintu.xint_4 + xintu.xint_3 + 20 < panel2.fjtmax && player.Jingbi >= 100)
        {
            player.Jingbi -= 100;
            xintu.xint_4 += 20;


        }

    }
    /// <summary>
    /// Converts 100 xint_3 into xint_2 for 10000 Jingbi and 10000 Food. It also moves 100 from
    /// curr_xint_fen to curr_xint_zhu, so the free pools follow the converted followers.
    /// </summary>
    public void qidao()
    {
        if (xintu.xint_1 + xintu.xint_2 + 100 < panel2.zjtmax && player.Jingbi >= 10000 && player.Food >= 10000 && xintu.xint_3 >= 100)
        {
            player.Jingbi -= 10000;
            player.Food -= 10000;
            xintu.xint_2 += 100;
            xintu.xint_3 -= 100;
            xintu.curr_xint_zhu += 100;
            xintu.curr_xint_fen -= 100;

        }
    }
   



    /// <summary>
    /// Only ever paints buttons green, and nothing here turns them back, so a button stays green
    /// once its flag is set.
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
        if (CIty.flag)
        {
            b_zhegnquan.GetComponent<Image>().color = Color.green;
        }


    }
    /// <summary>
    /// One-time purchase for 100000 Jingbi; the cityclick check prevents a second charge.
    /// </summary>
    public void guizu()
    {
        if (player.Jingbi >= 100000 && cityclick==false)
        {
            cityclick = true;
            player.Jingbi -= 100000;
            jiatu.gameObject.SetActive(!cityclick);
        }
    }


    /// <summary>
    /// Same strict room check as Dajiexuanchuang, for 2000 xint_4 at 10000 Jingbi.
    /// </summary>
    public void youjiehuangqing() 
    {
        
        if (xintu.xint_4 + xintu.xint_3 + 2000 < panel2.fjtmax && player.Jingbi >= 10000)
        {
            player.Jingbi -= 10000;
            xintu.xint_4 += 2000;


        }

    }
    /// <summary>
    /// Larger form of qidao: converts 1000 followers for 20000 Jingbi and 20000 Food.
    /// </summary>
    public void xili() 
    {
       
        if (xintu.xint_1 + xintu.xint_2 + 1000 < panel2.zjtmax && player.Jingbi >= 20000 && player.Food >= 20000 && xintu.xint_3 >= 1000)
        {
            player.Jingbi -= 20000;
            player.Food -= 20000;
            xintu.xint_2 += 1000;
            xintu.xint_3 -= 1000;
            xintu.curr_xint_zhu += 1000;
            xintu.curr_xint_fen -= 1000;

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

    /// <summary>
    /// qishigo, and the swap from yuanzhenggo to zhengquango, appear through Update on the next
    /// frame rather than here.
    /// </summary>
    public void b_qishi()
    {
        if (player.Jingbi >= 100000 && qishi == false)
        {
            qishi = true;
            player.Jingbi -= 100000;
        }



    }

    /// <summary>
    /// Works only while CIty.flag is false: it sets yuanzheng.ren to 11 and opens F1. The sibling
    /// panels set 12 and 13.
    /// </summary>
    public void b_政权()
    {
        if (CIty.flag == false)
        {
            yuanzheng.ren = 11;
            F1.gameObject.SetActive(true);
        }



    }






}

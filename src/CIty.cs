/*
 * The state of the first city (panel1, panel2), in statics like the other scripts. flag is
 * set when the city's regime is won. a1–a4 are the production factors of MainSystem.player_jia,
 * c1–c4 its wage factors, cfj the garrison. sheng and si are the yearly birth and death rates:
 * each week MainSystem.Ob grows renkou by renkou × (sheng − si) / 48 while under renkou_max.
 * S_1 and L_1 save and load what MainSystem.save_F and load_F leave out.
 */
using UnityEngine;

public class CIty : MonoBehaviour
{
    public static bool flag, b1, b2, b3, b4;
    public static int renkou, renkou_max, renkou_jia, cfj, gz;
    public static int a1 = 1, a2 = 1, a3 = 1, a4 = 1;
    public static int c1 = 1, c2 = 1, c3 = 1, c4 = 1;
    public static int renkou_hua, jiaoyu_hua;
    public static float sheng = 0.03f, si = 0.01f;
    /// <summary>
    /// Runs after MainSystem.save_F, every frame and at quit: the four garrisons, which save_F leaves
    /// out.
    /// </summary>
    public static void S_1()
    {
        PlayerPrefs.SetInt("CIty.cfj", CIty.cfj);
        PlayerPrefs.SetInt("CIty_1.cfj", CIty_1.cfj);
        PlayerPrefs.SetInt("CIty_2.cfj", CIty_2.cfj);
        PlayerPrefs.SetInt("CIty_3.cfj", CIty_3.cfj);
    }
    /// <summary>
    /// Runs after MainSystem.load_F or load_F_01: reads back, under the keys save_F uses, what
    /// save_F writes and load_F never reads, and the garrisons that S_1 saved.
    /// </summary>
    public static void L_1()
    {
        CIty.a1 = PlayerPrefs.GetInt("CIty.a1");
        CIty.a2 = PlayerPrefs.GetInt("CIty.a2");
        CIty.a3 = PlayerPrefs.GetInt("CIty.a3");
        CIty.a4 = PlayerPrefs.GetInt("CIty.a4");
        CIty.b1 = booletr.GetBool("CIty.b1");
        CIty.b2 = booletr.GetBool("CIty.b2");
        CIty.b3 = booletr.GetBool("CIty.b3");
        CIty.b4 = booletr.GetBool("CIty.b4");
        CIty.c1 = PlayerPrefs.GetInt("CIty.c1");
        CIty.c2 = PlayerPrefs.GetInt("CIty.c2");
        CIty.c3 = PlayerPrefs.GetInt("CIty.c3");
        CIty.c4 = PlayerPrefs.GetInt("CIty.c4");
        CIty.cfj = PlayerPrefs.GetInt("CIty.cfj");
        CIty_1.a1 = PlayerPrefs.GetInt("CIty_1.a1");
        CIty_1.a2 = PlayerPrefs.GetInt("CIty_1.a2");
        CIty_1.a3 = PlayerPrefs.GetInt("CIty_1.a3");
        CIty_1.a4 = PlayerPrefs.GetInt("CIty_1.a4");
        CIty_1.b1 = booletr.GetBool("CIty_1.b1");
        CIty_1.b2 = booletr.GetBool("CIty_1.b2");
        CIty_1.b3 = booletr.GetBool("CIty_1.b3");
        CIty_1.b4 = booletr.GetBool("CIty_1.b4");
        CIty_1.c1 = PlayerPrefs.GetInt("CIty_1.c1");
        CIty_1.c2 = PlayerPrefs.GetInt("CIty_1.c2");
        CIty_1.c3 = PlayerPrefs.GetInt("CIty_1.c3");
        CIty_1.c4 = PlayerPrefs.GetInt("CIty_1.c4");
        CIty_1.gz = PlayerPrefs.GetInt("CIty_1.gz");
        CIty_1.cfj = PlayerPrefs.GetInt("CIty_1.cfj");
        CIty_2.a1 = PlayerPrefs.GetInt("CIty_2.a1");
        CIty_2.a2 = PlayerPrefs.GetInt("CIty_2.a2");
        CIty_2.a3 = PlayerPrefs.GetInt("CIty_2.a3");
        CIty_2.a4 = PlayerPrefs.GetInt("CIty_2.a4");
        CIty_2.b1 = booletr.GetBool("CIty_2.b1");
        CIty_2.b2 = booletr.GetBool("CIty_2.b2");
        CIty_2.b3 = booletr.GetBool("CIty_2.b3");
        CIty_2.b4 = booletr.GetBool("CIty_2.b4");
        CIty_2.c1 = PlayerPrefs.GetInt("CIty_2.c1");
        CIty_2.c2 = PlayerPrefs.GetInt("CIty_2.c2");
        CIty_2.c3 = PlayerPrefs.GetInt("CIty_2.c3");
        CIty_2.c4 = PlayerPrefs.GetInt("CIty_2.c4");
        CIty_2.gz = PlayerPrefs.GetInt("CIty_2.gz");
        CIty_2.cfj = PlayerPrefs.GetInt("CIty_2.cfj");
        CIty_3.a1 = PlayerPrefs.GetInt("CIty_3.a1");
        CIty_3.a2 = PlayerPrefs.GetInt("CIty_3.a2");
        CIty_3.a3 = PlayerPrefs.GetInt("CIty_3.a3");
        CIty_3.a4 = PlayerPrefs.GetInt("CIty_3.a4");
        CIty_3.b1 = booletr.GetBool("CIty_3.b1");
        CIty_3.b2 = booletr.GetBool("CIty_3.b2");
        CIty_3.b3 = booletr.GetBool("CIty_3.b3");
        CIty_3.b4 = booletr.GetBool("CIty_3.b4");
        CIty_3.c1 = PlayerPrefs.GetInt("CIty_3.c1");
        CIty_3.c2 = PlayerPrefs.GetInt("CIty_3.c2");
        CIty_3.c3 = PlayerPrefs.GetInt("CIty_3.c3");
        CIty_3.c4 = PlayerPrefs.GetInt("CIty_3.c4");
        CIty_3.gz = PlayerPrefs.GetInt("CIty_3.gz");
        CIty_3.cfj = PlayerPrefs.GetInt("CIty_3.cfj");
    }
}

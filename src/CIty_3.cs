/*
 * The state of the fourth city (panel1_3, panel2_3), in statics like the other scripts. flag is
 * set when the city's regime is won. a1–a4 are the production factors of MainSystem.player_jia,
 * c1–c4 its wage factors, cfj the garrison. sheng and si are the yearly birth and death rates:
 * each week MainSystem.Ob grows renkou by renkou × (sheng − si) / 48 while under renkou_max.
 */
using UnityEngine;

public class CIty_3 : MonoBehaviour
{
    public static bool flag, b1, b2, b3, b4;
    public static int renkou, renkou_max, renkou_jia, cfj, gz;
    public static int a1 = 1, a2 = 1, a3 = 1, a4 = 1;
    public static int c1 = 1, c2 = 1, c3 = 1, c4 = 1;
    public static int renkou_hua, jiaoyu_hua;
    public static float sheng = 0.03f, si = 0.01f;
}

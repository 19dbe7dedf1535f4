/*
 * The fight panels' fight button. yuanzheng.ren says whom to fight: 11–14 the garrison of CIty,
 * CIty_1, CIty_2 or CIty_3 (panel1*.b_政权), 1–3 a trial (yuanzheng.试炼1–3); any other value
 * fights nobody. The three knights and their soldiers fight as player.qishi. Blows alternate, the
 * player's first, each taking max(1, attack − the other's defence) off the other's hp. A won city
 * is taken: its flag is set, and its garrison, set by MainSystem.RE alone, stays as it is. A won
 * trial gives every knight 100 × ren xp.
 * zhucaidan sets f when a saved game is continued, and the next frame clears the old result.
 */
using UnityEngine;
using UnityEngine.UI;

public class battle : MonoBehaviour
{
    public static bool f;
    public Text jieguo;

    public void fight()
    {
        Unit enemy = new Unit();
        switch (yuanzheng.ren)
        {
            case 11: enemy.attack = enemy.hp = CIty.cfj; break;
            case 12: enemy.attack = enemy.hp = CIty_1.cfj; break;
            case 13: enemy.attack = enemy.hp = CIty_2.cfj; break;
            case 14: enemy.attack = enemy.hp = CIty_3.cfj; break;
            case 1:
            case 2:
            case 3: enemy.attack = enemy.defence = enemy.hp = 10 * yuanzheng.ren; break;
            default: return;
        }
        player.qishi.attack = playerqishit.attack[0] + playerqishit.attack[1] + playerqishit.attack[2] + MainSystem.qishit;
        player.qishi.defence = playerqishit.defence[0] + playerqishit.defence[1] + playerqishit.defence[2];
        player.qishi.hp = playerqishit.hp[0] + playerqishit.hp[1] + playerqishit.hp[2] + MainSystem.qishit;
        while (player.qishi.hp > 0 && enemy.hp > 0)
        {
            enemy.hp -= System.Math.Max(1, player.qishi.attack - enemy.defence);
            if (enemy.hp > 0)
            {
                player.qishi.hp -= System.Math.Max(1, enemy.attack - player.qishi.defence);
            }
        }
        if (enemy.hp > 0)
        {
            jieguo.text = "失败";
            return;
        }
        jieguo.text = "胜利";
        switch (yuanzheng.ren)
        {
            case 11: CIty.flag = true; break;
            case 12: CIty_1.flag = true; break;
            case 13: CIty_2.flag = true; break;
            case 14: CIty_3.flag = true; break;
            default:
                for (int i = 0; i < 3; i++)
                {
                    playerqishit.xp[i] += 100 * yuanzheng.ren;
                }
                break;
        }
    }

    void Update()
    {
        if (f)
        {
            f = false;
            jieguo.text = "";
        }
    }
}

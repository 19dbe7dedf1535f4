/*
 * Keeps the stats of three knights in static arrays indexed 0–2 and lets each knight level up once
 * its experience reaches level² × 100. A level-up adds a random stat gain and records which stat
 * rose, so one matching undo can subtract it again. Init must run before use to set base stats and
 * level 1.
 */
using UnityEngine;
using UnityEngine.UI;
public class playerqishit : MonoBehaviour
{
    /// <summary>
    /// All stat arrays have exactly three slots, one per knight; every index used below must be 0,
    /// 1 or 2.
    /// </summary>
    public static int[] damge = new int[3]; public static int[] humen = new int[3];
    public static int[] attack = new int[3];public static int[] defence = new int[3];
    public static int[] Speed = new int[3];public static int[] hp = new int[3];
    public static int[] xp=new int[3];
    public static int[] level = new int[3];
    public static string Name;
    public int maxhp; public bool isTurn;
    /// <summary>
    /// l0–l2 remember which stat (1–4) the last level-up raised, and d0–d2 mark that one undo is
    /// still allowed.
    /// </summary>
    public static int l0, l1, l2;
    public GameObject tip0, tip1, tip2;
    public static bool d0, d1, d2;
    /// <summary>
    /// Resets every knight to attack 4, defence 2, speed 3, hp 8, zero xp and level 1.
    /// </summary>
    public static void Init()
    {
        for (int i = 0; i < 3; i++)
        {
            attack[i] = 4; defence[i] = 2;
            Speed[i] = 3; hp[i] = 8;
            humen[i] = 0;xp[i] = 0;
            level[i]= 1;
        }
    }
    /// <summary>
    /// Raises one random stat of knight i and returns its code: 1 attack, 2 defence, 3 speed, 4 hp.
    /// </summary>
    public int levelup(int i) {
        int stat;
       // Random.Range with ints excludes the upper bound, so the result is 1 to 4 and one case
       // below always matches.
       stat= Random.Range(1, 5);
        switch (stat) {
            case 1:attack[i] += 2;break;
            case 2:defence[i] += 2;break;
            case 3:Speed[i] += 2;break;
            case 4:hp[i] += 3;break;
        }
        return stat;
    }
    /// <summary>
    /// Reverses levelup exactly for the same stat code; a code outside 1–4 changes nothing.
    /// </summary>
    public void leveldown(int i, int stat) {
        switch (stat) {
            case 1:attack[i] -= 2;break;
            case 2:defence[i] -= 2;break;
            case 3:Speed[i] -= 2;break;
            case 4:hp[i] -= 3;break;
        }
    }
    public void b_level0()
    {
        // Level 3 needs 900 xp, which is removed on success; the level <= 18 check stops any
        // knight from going past level 19.
        if (xp[0] >= level[0] * level[0] * 100 && level[0] <= 18)
        {
            xp[0] -= (level[0] * level[0] * 100);
            level[0]++;
            l0 = levelup(0);
            d0 = true;
        }
    }
    public void b_level1()
    {
        if (xp[1] >= level[1] * level[1] * 100 && level[1] <= 18)
        {
            xp[1] -= (level[1] * level[1] * 100);
            level[1]++;
            l1 = levelup(1);
            d1 = true;
          }
    }
    public void b_level2()
    {
        if (xp[2] >= level[2] * level[2] * 100 && level[2] <= 18)
        {
            xp[2] -= (level[2] * level[2] * 100);
            level[2]++;
            l2 = levelup(2);
            d2 = true;
        }
    }
   /// <summary>
   /// Undo works only once after a level-up, because d0 is cleared here and only a new level-up
   /// sets it again; level 1 is never reduced.
   /// </summary>
   public void b_level0_d() {
       if(level[0]>1&&d0){
            d0 = false;
            level[0]--;
            xp[0] += level[0] * level[0] * 100;
            leveldown(0, l0);
        }
    }
    public void b_level1_d()
    {
        if (level[1] > 1 && d1)
        {
            d1 = false;
            level[1]--;
            xp[1] += level[1] * level[1] * 100;
            leveldown(1, l1);
        }
    }
    public void b_level2_d()
    {
        if (level[2] > 1 && d2)
        {
            d2 = false;
            level[2]--;
            xp[2] += level[2] * level[2] * 100;
            leveldown(2, l2);
        }
    }
    public void b_tip0() {
        tip0.gameObject.SetActive(true);
    }
    public void b_tip1()
    {
        tip1.gameObject.SetActive(true);
    }
    public void b_tip2()
    {
        tip2.gameObject.SetActive(true);
    }
    public void b_return() {
        tip0.gameObject.SetActive(false);tip1.gameObject.SetActive(false);tip2.gameObject.SetActive(false);
    }
}

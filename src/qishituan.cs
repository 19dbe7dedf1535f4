/*
 * Shows each knight's level, experience, attack, speed, defence and hp by reading the static
 * playerqishit arrays every frame. Experience is shown next to the amount needed for the next
 * level.
 */
using UnityEngine;
using UnityEngine.UI;
public class qishituan : MonoBehaviour
{
    public Text t01, t02, t03, t04, t05, t06, t11, t12, t13, t14, t15, t16, t21, t22, t23, t24, t25, t26;
    /// <summary>
    /// The needed amount is level² × 100, so a level 2 knight shows 400 in brackets.
    /// </summary>
    public void Dis()
    {
        t01.text = "等级：" + playerqishit.level[0];
        t02.text = "经验：" + playerqishit.xp[0]+"(/"+ playerqishit.level[0]* playerqishit.level[0] * 100+")";
        t03.text = "攻击：" + playerqishit.attack[0];
        t04.text = "速度：" + playerqishit.Speed[0];
        t05.text = "防御：" + playerqishit.defence[0];
        t06.text = "生命值：" + playerqishit.hp[0];

        t11.text = "等级：" + playerqishit.level[1];
        t12.text = "经验：" + playerqishit.xp[1] + "(/" + playerqishit.level[1] * playerqishit.level[1] * 100 + ")";
        t13.text = "攻击：" + playerqishit.attack[1];
        t14.text = "速度：" + playerqishit.Speed[1];
        t15.text = "防御：" + playerqishit.defence[1];
        t16.text = "生命值：" + playerqishit.hp[1];

        t21.text = "等级：" + playerqishit.level[2];
        t22.text = "经验：" + playerqishit.xp[2] + "(/" + playerqishit.level[2] * playerqishit.level[2] * 100 + ")";
        t23.text = "攻击：" + playerqishit.attack[2];
        t24.text = "速度：" + playerqishit.Speed[2];
        t25.text = "防御：" + playerqishit.defence[2];
        t26.text = "生命值：" + playerqishit.hp[2];
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Redrawing every frame picks up level-ups and undos made by playerqishit without any call
        // between the two classes.
        Dis();
    }
}

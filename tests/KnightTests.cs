// Jobs 10 and 12–16: the ritual, the knights, their soldiers, the trials and the conquest.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests for the ritual (qiguang), knight levels, armed soldiers and the expedition views, each
/// starting from a new game.
/// </summary>
public class KnightTests : Game
{
    [Fact]
    public void TheRitualTakesStoneEachWeekAndStrengthensTheKnightsAt48()
    {
        NewGame();
        var panel = Get<panel2>();
        Assert.False(panel.qiguang1.activeSelf);
        CIty.flag = true;
        Do("panel2.qiguang");
        Assert.True(panel.qiguang1.activeSelf);
        Assert.Equal(Color.red, panel.b_qiguang.GetComponent<Image>().color);
        // tip2go is hidden first, so its reappearance shows that completing the ritual opened it.
        panel.tip2go.SetActive(false);
        // Starting Q_1 at 46 means two paid weeks reach 48; after the first week, at 47,
        // panel2.flag is still unset.
        MainSystem.Q_1 = 46;
        player.Stone = 70000;
        Week();
        Assert.False(panel2.flag);
        Week();
        Frames(1);
        // The 70000 stone falls to 10000 over the two weeks, 30000 per week.
        Assert.Equal((48, 10000), (MainSystem.Q_1, player.Stone));
        Assert.True(panel2.flag && panel.tip2go.activeSelf);
        // Once complete, the ritual switches itself off through b_Q.
        Assert.False(panel2.b_Q);
        // Knight 2's attack, defence and hp rise to 7, 5 and 11; knight 0's attack reaches 7 only
        // after further frames.
        Assert.Equal((7, 5, 11), (playerqishit.attack[2], playerqishit.defence[2], playerqishit.hp[2]));
        Frames(5);
        Assert.Equal(7, playerqishit.attack[0]);
        // quit saves, and the strengthened stats must survive NewRun and jixu.
        scene.Run("quit");

        NewRun();
        Do("zhucaidan.jixu");
        Frames(5);
        Assert.Equal((7, 5, 11), (playerqishit.attack[2], playerqishit.defence[2], playerqishit.hp[2]));
    }

    [Fact]
    public void TheRitualWaitsForStoneAndCanBeSwitchedOff()
    {
        NewGame();
        Do("panel2.qiguang");
        // 29999 stone is one short of a week's 30000, so Q_1 stays 0 and no stone is taken.
        player.Stone = 29999;
        Week();
        Assert.Equal((0, 29999), (MainSystem.Q_1, player.Stone));
        // A second press switches the ritual off, so even with 30000 stone Q_1 stays at 0.
        Do("panel2.qiguang");
        player.Stone = 30000;
        Week();
        Assert.Equal(0, MainSystem.Q_1);
    }

    [Fact]
    public void SoldiersAreArmedFromFanaticsAndGivenBack()
    {
        NewGame();
        xintu.xint_1 = xintu.curr_xint_1 = 50;
        player.wu = player.fang = 30;
        // b11 sets a step of 10 for row 11 and a12 a step of 1 for row 12, so the two pluses arm
        // 11 soldiers: xint_1 goes from 50 to 39 and wu from 30 to 19.
        Do("fengong.b11 on");
        Do("fengong.a12 on");
        Do("fengong.b_qishi_plus_1");
        Do("fengong.b_qishi_plus_2");
        Assert.Equal((10, 1, 39, 19), (fengong.fg11, fengong.fg12, xintu.xint_1, player.wu));
        Week();
        // After the week qishit is 10, equal to row 11's count rather than the 11 soldiers armed.
        Assert.Equal(10, MainSystem.qishit);
        // Giving back row 11's 10 returns one weapon and one armour each (wu and fang at 29) and
        // the fanatics (xint_1 and curr_xint_1 at 49); row 12 still holds 1.
        Do("fengong.b_qishi_sub_1");
        Assert.Equal((0, 29, 29, 49, 49), (fengong.fg11, player.wu, player.fang, xintu.curr_xint_1, xintu.xint_1));
        // jiesan disbands row 12, bringing xint_1 back to 50.
        Do("fengong.b_qishi_jiesan");
        Assert.Equal((0, 50), (fengong.fg12, xintu.xint_1));
    }

    [Theory]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void SoldiersRaisedInACityAreGivenBackToIt(string city)
    {
        NewGame();
        Set($"xintu{city}.xint_1", 50);
        Set($"xintu{city}.curr_xint_1", 50);
        player.wu = player.fang = 30;
        Do($"fengong{city}.b11 on");
        Do($"fengong{city}.b12 on");
        Do($"fengong{city}.b_qishi_plus_1");
        Do($"fengong{city}.b_qishi_plus_2");
        // The counts read are the base fengong's fg11 and fg12, even though a city's panel was
        // used; the 20 soldiers take wu from 30 to 10.
        Assert.Equal((10, 10, 10), (fengong.fg11, fengong.fg12, player.wu));
        Do($"fengong{city}.b_qishi_sub_1");
        Do($"fengong{city}.b_qishi_sub_2");
        Assert.Equal((0, 0, 30, 30), (fengong.fg11, fengong.fg12, player.wu, player.fang));
        // The fanatics go back to the city's own xintu fields, and the base xintu's curr_xint_1
        // stays at 0.
        Assert.Equal((50, 50, 0), ((int)S($"xintu{city}.curr_xint_1"), (int)S($"xintu{city}.xint_1"), xintu.curr_xint_1));
    }

    [Fact]
    public void SoldiersNeedAWeaponAndArmourEach()
    {
        NewGame();
        xintu.xint_1 = 50;
        player.wu = 50;
        // 9 armour is short of the 10 needed for a step of 10, so nothing is armed.
        player.fang = 9;
        Do("fengong.b11 on");
        Do("fengong.b_qishi_plus_1");
        Assert.Equal((0, 50), (fengong.fg11, xintu.xint_1));
        xintu.curr_xint_1 = 10;
        Do("Cityall.b11 on");
        Do("Cityall.b_qishi_plus");
        // Cityall refuses for the same shortage of armour.
        Assert.Equal(0, F("Cityall", "fg11"));
        player.fang = 50;
        Do("Cityall.b_qishi_plus");
        // With enough armour, the first press arms 10 and uses up curr_xint_1's 10; the second
        // press finds no free fanatics and changes nothing.
        Do("Cityall.b_qishi_plus");
        Assert.Equal((10, 0, 40), ((int)F("Cityall", "fg11"), xintu.curr_xint_1, player.fang));
    }

    [Fact]
    public void AKnightLevelsUpOnceItsXpIsEnoughAndMayUndoItOnce()
    {
        NewGame();
        var board = Get<qishituan>();
        for (int i = 0; i < 3; i++)
        {
            // 150 xp at level 1 passes the 100 needed (1 squared times 100), leaving 50.
            playerqishit.xp[i] = 150;
            Do($"playerqishit.b_level{i}");
            Assert.Equal((2, 50), (playerqishit.level[i], playerqishit.xp[i]));
            // The four stats start at a total of 17, and a level up adds 2 or 3 to that total.
            Assert.Contains(Stats(i) - (4 + 2 + 3 + 8), new[] { 2, 3 });
            Do($"playerqishit.b_level{i}_d");
            // The undo is pressed twice but works only once, giving back level 1, stats of 17 and
            // 150 xp.
            Do($"playerqishit.b_level{i}_d");
            Assert.Equal((1, 17, 150), (playerqishit.level[i], Stats(i), playerqishit.xp[i]));
        }
        playerqishit.xp[1] = 400;
        Do("playerqishit.b_level1");
        // 400 xp at level 1 leaves 300 after the level up; the next level needs 2 squared times
        // 100 = 400.
        Assert.Equal(("等级：2", "经验：300(/400)"), (board.t11.text, board.t12.text));
        Assert.Equal("生命值：8", board.t06.text);
        var knights = Get<playerqishit>();
        Do("playerqishit.b_tip1");
        Assert.True(knights.tip1.activeSelf);
        Do("playerqishit.b_return");
        Assert.False(knights.tip0.activeSelf || knights.tip1.activeSelf || knights.tip2.activeSelf);
    }

    [Fact]
    public void ALevelUpMayBeUndoneAfterContinue()
    {
        NewGame();
        playerqishit.xp[0] = 100;
        Do("playerqishit.b_level0");
        scene.Run("quit");

        NewRun();
        Do("zhucaidan.jixu");
        Do("playerqishit.b_level0_d");
        // The undo is still available after a save, NewRun and jixu.
        Assert.Equal((1, 17), (playerqishit.level[0], Stats(0)));
    }

    /// <summary>
    /// Total of a knight's four stats.
    /// </summary>
    static int Stats(int i) => playerqishit.attack[i] + playerqishit.defence[i] + playerqishit.Speed[i] + playerqishit.hp[i];

    [Fact]
    public void AKnightNeedsLevelSquaredTimes100XpAndStopsAtLevel19()
    {
        NewGame();
        playerqishit.level[0] = 3;
        // Level 3 needs 900 xp, so 899 is refused.
        playerqishit.xp[0] = 899;
        Do("playerqishit.b_level0");
        Assert.Equal(3, playerqishit.level[0]);
        playerqishit.level[0] = 19;
        playerqishit.xp[0] = 1000000;
        // Level 19 does not rise, however much xp is held.
        Do("playerqishit.b_level0");
        Assert.Equal(19, playerqishit.level[0]);
    }

    [Fact]
    public void TheExpeditionAndEachCityViewOpen()
    {
        NewGame();
        var z = Get<yuanzheng>();
        Do("yuanzheng.b_yuanz_return");
        Assert.False(z.yz.activeSelf);
        Do("yuanzheng.b_yuanz");
        Assert.True(z.yz.activeSelf);
        var views = new[] { z.c1, z.c2, z.c3, z.c4 };
        for (int i = 0; i < 4; i++)
        {
            Do($"yuanzheng.城市{i + 1}");
            // Each city button shows its own view and hides the other three.
            Assert.Equal(Enumerable.Range(0, 4).Select(j => j == i), views.Select(v => v.activeSelf));
        }
    }
}

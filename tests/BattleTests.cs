// Jobs 15 and 16: the trials and the conquest of the four cities, fought by battle.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test plays the game through the same commands that standard input gives the scene.
/// </summary>
public class BattleTests : Game
{
    /// <summary>
    /// The text that battle.fight writes: "胜利" for a win, "失败" for a loss, empty when there was no
    /// fight.
    /// </summary>
    string Result => Get<battle>().jieguo.text;

    [Fact]
    public void AWonTrialGivesEveryKnightXp()
    {
        // Trial 1 fights an enemy with 10 attack, 10 defence and 10 hp. The win gives each knight
        // 100 × 1 xp, which b_level0 turns into level 2 for the first knight.
        NewGame();
        var z = Get<yuanzheng>();
        z.test1.SetActive(false);
        Do("yuanzheng.试炼1");
        Assert.True(z.test1.activeSelf);
        Do("battle.fight");
        Assert.Equal("胜利", Result);
        Assert.Equal(new[] { 100, 100, 100 }, playerqishit.xp);
        Do("playerqishit.b_level0");
        Assert.Equal(2, playerqishit.level[0]);
    }

    [Fact]
    public void TrialsOneAndTwoTakeOnlyLowLevelKnights()
    {
        NewGame();
        // With a knight at level 9, trial 1 leaves ren at 0 and trial 2 sets it to 2.
        playerqishit.level[1] = 9;
        Do("yuanzheng.试炼1");
        Assert.Equal(0, yuanzheng.ren);
        Do("yuanzheng.试炼2");
        Assert.Equal(2, yuanzheng.ren);
        // qishit adds 100 to both the party's attack and hp, and the won trial 2 gives 200 xp.
        MainSystem.qishit = 100;
        Do("battle.fight");
        Assert.Equal(200, playerqishit.xp[2]);
        playerqishit.level[1] = 14;
        Do("yuanzheng.试炼3");
        Assert.Equal(3, yuanzheng.ren);
    }

    [Theory]
    [InlineData("", 11)]
    [InlineData("_1", 12)]
    [InlineData("_2", 13)]
    [InlineData("_3", 14)]
    public void BeatingACitysGarrisonWinsIt(string city, int ren)
    {
        NewGame();
        GameObject fightPanel = F("panel1" + city, "F1");
        fightPanel.SetActive(false);
        Do($"panel1{city}.b_政权");
        Assert.Equal(ren, yuanzheng.ren);
        Assert.True(fightPanel.activeSelf);
        // The party's attack becomes the garrison plus the knights' attack. With the enemy's
        // defence at 0, the first blow can end the fight before the enemy strikes.
        MainSystem.qishit = S($"CIty{city}.cfj");
        Do("battle.fight");
        Assert.Equal("胜利", Result);
        Assert.True(S($"CIty{city}.flag"));
        Assert.Equal(MainSystem.qishit, S($"CIty{city}.cfj"));
        Assert.Equal(Color.green, ((GameObject)F("panel1" + city, "b_zhegnquan")).GetComponent<Image>().color);
        // Once the city is won, choosing it again leaves ren at 0.
        yuanzheng.ren = 0;
        Do($"panel1{city}.b_政权");
        Assert.Equal(0, yuanzheng.ren);
    }

    [Fact]
    public void ALostFightChangesNothing()
    {
        NewGame();
        // A new game's garrison of 1500, and trial 3, both beat the knights unaided. The city
        // stays unwon and no xp is given.
        Do("panel1.b_政权");
        Do("battle.fight");
        Assert.Equal("失败", Result);
        Assert.False(CIty.flag);
        Assert.Equal(1500, CIty.cfj);
        Do("yuanzheng.试炼3");
        Do("battle.fight");
        Assert.Equal("失败", Result);
        Assert.Equal(new[] { 0, 0, 0 }, playerqishit.xp);
    }

    [Fact]
    public void WithNobodyChosenThereIsNoFight()
    {
        NewGame();
        // With ren at 0, fight returns at its default case, even against an empty garrison.
        CIty.cfj = 0;
        Do("battle.fight");
        Assert.Equal("", Result);
        Assert.False(CIty.flag);
    }

    [Fact]
    public void ContinuingASavedGameClearsTheLastResult()
    {
        // The old result is asserted cleared and f reset after continuing.
        Get<battle>().jieguo.text = "胜利";
        Do("zhucaidan.jixu");
        Assert.Equal("", Result);
        Assert.False(battle.f);
    }
}

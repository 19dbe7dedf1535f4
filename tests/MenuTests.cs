// Jobs 1–5 and 18: the menu, time, speed, cheats, tips and music.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Tests of the main menu, weekly time, speed, cheats, tips and victory; most start from NewGame,
/// and a few start from the menu itself.
/// </summary>
public class MenuTests : Game
{
    [Fact]
    public void NewGameFromKuangyeResetsTheWorldAndShowsTheGame()
    {
        var menu = Get<zhucaidan>();
        menu.queren.SetActive(false);
        // kuangye opens the queren confirmation and sets MainSystem.kuangye to 500000 before yes2
        // starts the game.
        Do("zhucaidan.kuangye");
        Assert.True(menu.queren.activeSelf);
        Assert.Equal(500000, MainSystem.kuangye);
        Do("zhucaidan.yes2");
        Assert.Equal(999999999, player.Jingbi);
        Assert.Equal(999999999, player.Stone);
        Assert.Equal((10, 90, 900), (xintu.xint_2, xintu.xint_3, xintu.xint_4));
        // cfj for each city after a new game: 1500, 3000, 3000 and 6000.
        Assert.Equal((1500, 3000, 3000, 6000), (CIty.cfj, CIty_1.cfj, CIty_2.cfj, CIty_3.cfj));
        Assert.Equal(300000, CIty_3.renkou);
        Assert.Equal(new[] { 1, 1, 1 }, playerqishit.level);
        Assert.False(scene.menu.activeSelf);
        Assert.True(scene.game.activeInHierarchy);
        Frames(1);
        // After one frame the base city's fjtmax is 5000 + 500000 = 505000, while the other three
        // hold 500000.
        Assert.Equal((505000, 500000, 500000, 500000), (panel2.fjtmax, panel2_1.fjtmax, panel2_2.fjtmax, panel2_3.fjtmax));
    }

    [Fact]
    public void ReStartsWithoutTheExtraRoom()
    {
        Do("zhucaidan.kuangye");
        // Re after kuangye brings the cap back to 5000.
        Do("zhucaidan.Re");
        Do("zhucaidan.yes2");
        Assert.Equal(5000, panel2.fjtmax);
    }

    [Fact]
    public void MenuPanelsOpenAndClose()
    {
        var menu = Get<zhucaidan>();
        foreach (var go in new[] { menu.jiesao, menu.zhidao }) go.SetActive(false);
        Do("zhucaidan.yes");
        Do("zhucaidan.zdao");
        Assert.True(menu.jiesao.activeSelf && menu.zhidao.activeSelf);
        Do("zhucaidan.Re");
        Do("zhucaidan.no");
        Assert.False(menu.queren.activeSelf || menu.zhidao.activeSelf);
        Do("zhucaidan.no_bug");
        Assert.False(menu.bug.activeSelf);
    }

    [Fact]
    public void AWeekPassesEveryFiveSeconds()
    {
        NewGame();
        player.Jingbi = 1000;
        // 49 frames of 0.1 seconds make 4.9 seconds, still short of a week; Week then runs frames
        // until time0 changes.
        Frames(49);
        Assert.Equal(0, MainSystem.time0);
        Week();
        var system = Get<MainSystem>();
        Assert.Equal("新纪元：0年1月2周", system.Text_time.text);
        // One week adds 110 gold (2 * 10 + 90), eats 2 food, grows each 100000-person city by 41
        // and the 300000 city by 125.
        Assert.Equal(1000 + 2 * 10 + 90, player.Jingbi);
        Assert.Equal(999999999 - 2, player.Food);
        Assert.Equal(100000 + 41, CIty.renkou);
        Assert.Equal(100000 + 41, CIty_1.renkou);
        Assert.Equal(300000 + 125, CIty_3.renkou);
        // In the week, 4 move from xint_4 to xint_3.
        Assert.Equal((94, 896), (xintu.xint_3, xintu.xint_4));
        Assert.Equal("石料：999999999(+0)/6000", system.Text_Stone.text);
        Assert.Equal("狂信徒：0", system.xintu1.text);
    }

    [Fact]
    public void ResourcesStopGrowingAtTheStoreCapButMayShrink()
    {
        NewGame();
        // 40 wood workers add 40 wood a week, taking wood from 100 to 140.
        fengong.fg3 = 40;
        player.Wood = 100;
        Week();
        Assert.Equal(140, player.Wood);
        player.Wood = 7000;
        // At 7000 wood, above the store cap, the week adds nothing but does not cut wood down to
        // the cap.
        Week();
        Assert.Equal(7000, player.Wood);
        // Over two weeks, each week eats 2 plus 2 per worker: 2 * (2 + 80).
        Assert.Equal(999999999 - 2 * (2 + 2 * 40), player.Food);
    }

    [Fact]
    public void BankruptcyStopsAllIncome()
    {
        NewGame();
        // Gold at 0 counts as bankruptcy, which sets tip_h.
        player.Jingbi = 0;
        player.Food = 1000;
        fengong.fg2 = 50;
        Week();
        Assert.Equal(0, player.Jingbi);
        Assert.True(MainSystem.tip_h);
        // The farms' 150 food is lost; the upkeep of 50 + 2 is still eaten.
        Assert.Equal(1000 - 52, player.Food);
    }

    [Fact]
    public void RunningOutOfFoodStopsProductionButNotGold()
    {
        // No new game is started here: Listen is called directly on the statics as NewRun left
        // them.
        player.Food = -5;
        player.Wood_jia = player.Stone_jia = player.tie_jia = 7;
        player.Jingbi = 10;
        MainSystem.Listen();
        // Negative food is raised to 0 and the wood, stone and tie rates are zeroed; gold is
        // untouched and tip_h stays false.
        Assert.Equal((0, 0, 0, 0), (player.Food, player.Wood_jia, player.Stone_jia, player.tie_jia));
        Assert.Equal(10, player.Jingbi);
        Assert.False(MainSystem.tip_h);
    }

    [Fact]
    public void StopFreezesTimeAndSpeedDoublesIt()
    {
        NewGame();
        Do("MainSystem.Stop");
        Assert.Equal(0f, Time.timeScale);
        var timer = MainSystem.timer;
        // With timeScale at 0, 20 frames leave timer unchanged.
        Frames(20);
        Assert.Equal(timer, MainSystem.timer);
        Do("MainSystem.Stop");
        Assert.Equal(1f, Time.timeScale);
        var image = Get<panel1>().speedgo.GetComponent<Image>();
        Do("panel1.Speed_x1");
        Assert.Equal((2, Color.green), (panel1.Speed_x, image.color));
        timer = MainSystem.timer;
        Frames(10);
        // At speed 2, ten 0.1-second frames add 2 seconds to timer, compared to three decimal
        // places.
        Assert.Equal(timer + 2f, MainSystem.timer, 3);
        Do("panel1.Speed_x1");
        Assert.Equal((1, Color.gray), (panel1.Speed_x, image.color));
    }

    [Fact]
    public void CheatsGiveResourcesFollowersAndTwoCities()
    {
        NewGame();
        player.Jingbi = 0;
        Do("MainSystem.zuobi");
        Assert.Equal(300000, player.Jingbi);
        // zuobi takes gold from 0 to 300000 and adds 1000 to both xint_2 and curr_xint_zhu (10 to
        // 1010).
        Assert.Equal((1010, 1010), (xintu.xint_2, xintu.curr_xint_zhu));
        Do("MainSystem.zuobi2");
        Assert.Equal((1000, 1000), (player.wu, player.fang));
        Assert.Equal((5000, 5000, 5000), (xintu_1.xint_2, xintu_2.xint_2, xintu_3.xint_2));
        // zuobi2 takes two cities and leaves CIty_3 untaken.
        Assert.True(CIty_1.flag && CIty_2.flag);
        Assert.False(CIty_3.flag);
    }

    [Fact]
    public void TipsFeedbackMusicAndTheBugReset()
    {
        NewGame();
        var t = Get<tip>();
        Do("tip.B_1");
        Assert.False(t.panel_tip.activeSelf);
        Do("tip.B_2");
        Assert.False(t.tip2go.activeSelf);
        Assert.True(t.tip3go.activeSelf);
        Do("tip.B_3");
        Do("tip.B_4");
        Assert.False(t.tip3go.activeSelf || t.tip4go.activeSelf);
        Do("tip.B_81");
        Assert.True(t.tip8go.activeSelf);
        Do("tip.B_fight");
        Assert.False(t.tip_fight.activeSelf);
        Do("tip.close");
        Do("tip.B_fb2");
        Assert.True(t.fb2.activeSelf);
        Assert.False(t.fb1.activeSelf || t.savego.activeSelf);
        Do("tip.Music_start");
        Assert.True(t.AS.isPlaying);
        Do("tip.Music_stop");
        Assert.False(t.AS.isPlaying);
        player.Jingbi = 5;
        Do("tip.b_bug_close");
        // b_bug opens its confirmation, and confirming resets gold to the new-game 999999999.
        Do("tip.b_bug");
        Assert.True(t.bug_queren.activeSelf);
        Do("tip.b_bug_queren");
        Assert.False(t.bug_queren.activeSelf);
        Assert.Equal(999999999, player.Jingbi);
    }

    [Fact]
    public void VictoryShowsOnceWhenEveryCityAndTheRitualAreWon()
    {
        NewGame();
        var t = Get<tip>();
        // tip3go is closed first, so only the victory can open it again.
        Do("tip.B_3");
        CIty.flag = CIty_1.flag = CIty_2.flag = true;
        panel2.flag = true;
        Frames(1);
        // Three cities and the ritual are not yet enough for the victory tip.
        Assert.False(t.tip3go.activeSelf);
        CIty_3.flag = true;
        Frames(1);
        Assert.True(t.tip3go.activeSelf);
        Assert.False(MainSystem.shengli_flag);
        Do("tip.B_3");
        // Once closed, the victory tip stays closed over later frames.
        Frames(2);
        Assert.False(t.tip3go.activeSelf);
    }
}

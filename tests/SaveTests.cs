// Jobs 19–23: saving, continuing in a new run, the autosave, slot 10, away time and the control rig.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/// <summary>
/// Tests that game state reaches a new run through continue, the autosave and slot 10, plus the
/// catch-up for away time and the control rig.
/// </summary>
public class SaveTests : Game
{
    static readonly string[] cities = { "CIty", "CIty_1", "CIty_2", "CIty_3" };
    static readonly string[] factors = { "a1", "a2", "a3", "a4", "c1", "c2", "c3", "c4" };

    [Fact]
    public void ContinueBringsTheSavedGameBackInANewRun()
    {
        NewGame();
        Do("panel1.guizu");
        Do("panel2.B_zjt");
        Week();
        // n starts at 2 and each city gets nine distinct values (eight factors, then gz), 2 to 37
        // across the four cities, so any swapped field would fail.
        int n = 2;
        foreach (var city in cities)
        {
            foreach (var factor in factors) Set($"{city}.{factor}", n++);
            Set($"{city}.b3", true);
            Set($"{city}.gz", n++);
        }
        foreach (var city in new[] { "_1", "_2", "_3" }) Do($"panel2{city}.qiguang");
        var gold = player.Jingbi;
        Frames(1);
        // quit saves the game and reports that it did.
        Assert.Equal("saved, bye", scene.Run("quit"));

        NewRun();
        // NewRun has reset cfj to 0, so the 1500 read after jixu must come from the save.
        Assert.Equal(0, CIty.cfj);
        Do("zhucaidan.jixu");
        Assert.False(scene.menu.activeSelf);
        Assert.True(scene.game.activeSelf);
        Assert.Equal((gold, 1, 1), (player.Jingbi, panel2.zhujiaotang, MainSystem.time0));
        Assert.True(panel1.cityclick);
        Assert.Equal((1500, 3000, 3000, 6000), (CIty.cfj, CIty_1.cfj, CIty_2.cfj, CIty_3.cfj));
        n = 2;
        foreach (var city in cities)
        {
            foreach (var factor in factors) Assert.Equal(n++, S($"{city}.{factor}"));
            Assert.True(S($"{city}.b3"));
            Assert.Equal(n++, S($"{city}.gz"));
        }
        // The ritual switched on in three cities comes back on.
        Assert.True(panel2_1.b_Q && panel2_2.b_Q && panel2_3.b_Q);
        Assert.Equal("新纪元：0年1月2周", Get<MainSystem>().Text_time.text);
    }

    [Theory]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void ACitysMineSurvivesContinue(string city)
    {
        NewGame();
        Assert.False(((GameObject)F("panel1" + city, "kuangqu")).activeSelf);
        Do($"panel1{city}.kuangchang");
        scene.Run("quit");

        NewRun();
        Do($"zhucaidan.jixu");
        // The kuangchang unlock survives continue, and pressing it again costs nothing.
        Assert.True(S($"panel1{city}.kuang"));
        Assert.True(((GameObject)F("panel1" + city, "kuangqu")).activeSelf);
        player.Jingbi = 100000;
        Do($"panel1{city}.kuangchang");
        Assert.Equal(100000, player.Jingbi);
    }

    [Fact]
    public void MonthTenWeekTwoAutosavesToSlot01()
    {
        NewGame();
        // From 35, the first week reaches 36 and writes nothing to slot 01; the second reaches 37,
        // month 10 week 2, and autosaves.
        MainSystem.time0 = 35;
        Week();
        Assert.Equal(0, PlayerPrefs.GetInt("01time0"));
        player.Jingbi = 4321;
        panel1_2.kuang = true;
        Week();
        Assert.Equal((10, 2), (MainSystem.time2, MainSystem.time3));
        // guizu is pressed after the autosave, so it is in the quit save but not in slot 01, and
        // cityclick must be false when jixu_01 loads.
        Do("panel1.guizu");
        scene.Run("quit");

        NewRun();
        Do("zhucaidan.jixu_01");
        Assert.Equal((4321, 37), (player.Jingbi, MainSystem.time0));
        Assert.False(panel1.cityclick);
        Assert.True(panel1_2.kuang);
        Assert.Equal(1500, CIty.cfj);
    }

    [Fact]
    public void Slot10SavesAndRestores()
    {
        NewGame();
        player.Jingbi = 777;
        playerqishit.level[2] = 5;
        panel1_3.kuang = true;
        CIty_3.gz = 9;
        // save_F_10 records gold, the knight level, the mine and gz, and load_F_10 restores them
        // after they are changed.
        Do("MainSystem.save_F_10");
        player.Jingbi = 1;
        playerqishit.level[2] = 1;
        panel1_3.kuang = false;
        CIty_3.gz = 0;
        Do("MainSystem.load_F_10");
        Assert.Equal((777, 5, 9), (player.Jingbi, playerqishit.level[2], CIty_3.gz));
        Assert.True(panel1_3.kuang);
    }

    [Fact]
    public void LoadingSlot10TakesBackACityWonSince()
    {
        NewGame();
        Do("MainSystem.save_F_10");
        MainSystem.qishit = 1500;
        // With 1500 soldiers the fight takes CIty.
        Do("panel1.b_政权");
        Do("battle.fight");
        Assert.True(CIty.flag);
        Do("MainSystem.load_F_10");
        // Loading slot 10 undoes the win and restores cfj; with no soldiers the next fight is
        // lost.
        Assert.False(CIty.flag);
        Assert.Equal(1500, CIty.cfj);
        MainSystem.qishit = 0;
        Do("panel1.b_政权");
        Do("battle.fight");
        Assert.Equal("失败", Get<battle>().jieguo.text);
    }

    static void Away(double seconds)
    {
        // Moves Time's private started instant back, so the next resume sees that many more
        // seconds as passed.
        var started = typeof(Time).GetField("started", BindingFlags.Static | BindingFlags.NonPublic);
        started.SetValue(null, (DateTime)started.GetValue(null) - TimeSpan.FromSeconds(seconds));
    }

    [Fact]
    public void AwayTimeRunsAWeekForEveryFiveSeconds()
    {
        NewGame();
        Do("pause");
        Away(12);
        Do("resume");
        // 12 seconds away run two whole weeks, each adding 41 people.
        Assert.Equal(2, MainSystem.time0);
        Assert.Equal(100000 + 41 + 41, CIty.renkou);
    }

    [Fact]
    public void AwayTimeStopsAt360Weeks()
    {
        NewGame();
        Do("pause");
        Away(3000);
        Do("resume");
        // 3000 seconds would be 600 weeks, but the catch-up stops at 360.
        Assert.Equal(360, MainSystem.time0);
    }

    [Fact]
    public void TheControlRigHidesItsControlsAndAddsAnEventSystem()
    {
        // Every child of the rig starts hidden.
        foreach (Transform child in scene.rig.transform)
            Assert.False(child.gameObject.activeSelf);
        var events = UnityEngine.Object.FindObjectOfType<EventSystem>();
        // The EventSystem found carries both a standalone and a touch input module.
        Assert.NotNull(events.GetComponent<StandaloneInputModule>());
        Assert.NotNull(events.GetComponent<TouchInputModule>());
    }
}

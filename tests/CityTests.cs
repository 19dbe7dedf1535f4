// Jobs 6–9 and 11: what each of the four cities repeats, followers, unlocks, buildings and labour.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts a new game, presses buttons with Do("Class.method") and reads or writes static
/// fields through S and Set. The city argument, "" or "_1" to "_3", picks which of the four
/// parallel class sets the same names reach, so one test body checks every city.
/// </summary>
public class CityTests : Game
{
    [Theory]
    [InlineData("")]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void BuyingFollowersPaysAndMovesTiers(string city)
    {
        NewGame();
        if (city != "") Do($"panel2{city}.B_fjt");
        Do($"panel2{city}.B_zjt");
        Do($"panel2{city}.B_zjt");
        // Putting 1100 into xint_3 makes the later qidao and xili steps move exactly that many:
        // afterwards xint_3 must be 0 and xint_2 must have gained 1100.
        Set($"xintu{city}.xint_3", 1100);
        // These counts are read before any purchase, so the checks below compare differences
        // rather than new-game values.
        int fan = S($"xintu{city}.xint_4"), zhu = S($"xintu{city}.curr_xint_zhu"), fen = S($"xintu{city}.curr_xint_fen");
        player.Jingbi = 100000;
        player.Food = 100000;
        Do($"panel1{city}.Dajiexuanchuang");
        Do($"panel1{city}.youjiehuangqing");
        // The two purchases together add 2020 to xint_4.
        Assert.Equal(fan + 2020, S($"xintu{city}.xint_4"));
        Do($"panel1{city}.qidao");
        Do($"panel1{city}.xili");
        Assert.Equal(0, S($"xintu{city}.xint_3"));
        // The base city already holds 10 in xint_2 after a new game, as the refusal test checks,
        // so that 10 is taken off before comparing with 1100.
        Assert.Equal(1100, S($"xintu{city}.xint_2") - (city == "" ? 10 : 0));
        // The same 1100 also passes from curr_xint_fen to curr_xint_zhu, so the sum of the two
        // does not change.
        Assert.Equal((zhu + 1100, fen - 1100), ((int)S($"xintu{city}.curr_xint_zhu"), (int)S($"xintu{city}.curr_xint_fen")));
        // Across the four commands the gold spent is 40100 and the food spent is 30000. Only these
        // totals are checked, so the test still passes if a price moves from one command to
        // another.
        Assert.Equal(100000 - 100 - 10000 - 10000 - 20000, player.Jingbi);
        Assert.Equal(100000 - 10000 - 20000, player.Food);
    }

    [Fact]
    public void FollowersAreRefusedWhenGoldFoodFollowersOrRoomFallShort()
    {
        NewGame();
        Do("panel2.B_zjt");
        // With 99 gold the purchase is refused and xint_4 stays at its new-game 900.
        player.Jingbi = 99;
        Do("panel1.Dajiexuanchuang");
        Assert.Equal(900, xintu.xint_4);
        player.Jingbi = 100000;
        // 5000 - 90 - 20 = 4890 puts xint_4 110 below 5000, the value panel2.fjtmax holds after
        // Re. The test expects the purchase to be refused for lack of room.
        xintu.xint_4 = 5000 - 90 - 20;
        Do("panel1.Dajiexuanchuang");
        Assert.Equal(4890, xintu.xint_4);
        // 99 followers in xint_3 is one short of what qidao needs, so nothing moves.
        xintu.xint_3 = 99;
        Do("panel1.qidao");
        xintu.xint_3 = 100;
        // With 100 followers but 9999 food, qidao is still refused; neither xint_2 nor gold
        // changes.
        player.Food = 9999;
        Do("panel1.qidao");
        Assert.Equal((10, 100000), (xintu.xint_2, player.Jingbi));
        player.Food = 10000;
        // At exactly 10000 food qidao succeeds and moves 100 followers, taking xint_2 from 10 to
        // 110.
        Do("panel1.qidao");
        Assert.Equal(110, xintu.xint_2);
    }

    [Theory]
    [InlineData("")]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void UnlocksAreChargedOnceAndShowTheirPanels(string city)
    {
        NewGame();
        // F reads these from the scene's component of class panel1 plus the city suffix.
        GameObject kuangqu = F("panel1" + city, "kuangqu"), citygo = F("panel1" + city, "citygo"), jiatu = F("panel1" + city, "jiatu");
        GameObject qishigo = F("panel1" + city, "qishigo"), zhengquango = F("panel1" + city, "zhengquango");
        Assert.False(kuangqu.activeSelf || qishigo.activeSelf || zhengquango.activeSelf);
        player.Jingbi = 1000000;
        // Each unlock is pressed twice. The gold check below shows that only the first press is
        // charged: 100000 + 50000 + 100000 for guizu, kuangchang and b_qishi.
        foreach (var unlock in new[] { "guizu", "kuangchang", "b_qishi", "guizu", "kuangchang", "b_qishi" })
            Do($"panel1{city}.{unlock}");
        Assert.Equal(1000000 - 100000 - 50000 - 100000, player.Jingbi);
        Assert.True(S($"panel1{city}.cityclick") && S($"panel1{city}.kuang") && S($"panel1{city}.qishi"));
        // zhengquango appears as well, though no unlock in the list is named for it.
        Assert.True(citygo.activeSelf && kuangqu.activeSelf && qishigo.activeSelf && zhengquango.activeSelf);
        Assert.False(jiatu.activeSelf);
        // Only the base city has yuanzhenggo, and it stays hidden.
        if (city == "") Assert.False(Get<panel1>().yuanzhenggo.activeSelf);
        // Each bought unlock's button turns its Image green.
        foreach (var green in new[] { "b_guizu", "b_kuang", "b_qishi1" })
            Assert.Equal(Color.green, ((GameObject)F("panel1" + city, green)).GetComponent<Image>().color);
    }

    [Theory]
    [InlineData("")]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void EachBuildingTabShowsItsGroupAlone(string city)
    {
        NewGame();
        GameObject[] groups = { F("panel2" + city, "c1"), F("panel2" + city, "c2"), F("panel2" + city, "c3") };
        var tabs = new[] { "jiaohui", "ziyuan", "jiagong" };
        for (int i = 0; i < 3; i++)
        {
            Do($"panel2{city}.{tabs[i]}");
            // Pressing tab i must leave only group i active; for example, ziyuan gives { false,
            // true, false }.
            Assert.Equal(new[] { i == 0, i == 1, i == 2 }, System.Array.ConvertAll(groups, g => g.activeSelf));
        }
    }

    /// <summary>
    /// Static building counts on the panel2 classes, in the same order as the buttons pressed in
    /// the build test.
    /// </summary>
    static readonly string[] buildings = { "zhujiaotang", "chuanjiaozhongxin", "fenjiaotang", "szq", "nongtian", "famuchang", "caishichang", "kuangchang", "cangku", "tu", "tie", "wu", "fang" };
    /// <summary>
    /// In a suffixed city these four build only after that city's CIty flag is set.
    /// </summary>
    static readonly string[] resourceBuildings = { "nongtian", "famuchang", "caishichang", "cangku" };

    [Theory]
    [InlineData("")]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void BuildingsArePaidForAndRaiseCapacities(string city)
    {
        NewGame();
        // The counts are taken before pressing, because a city may not start at zero.
        var before = System.Array.ConvertAll(buildings, b => (int)S($"panel2{city}.{b}"));
        foreach (var button in new[] { "B_zjt", "B_cjzx", "B_fjt", "B_szq", "B_nt", "B_fmc", "B_csc", "B_kc", "B_ck", "B_tu", "B_tie", "B_wu", "B_fang" })
            Do($"panel2{city}.{button}");
        for (int i = 0; i < buildings.Length; i++)
        {
            // A building is gated when the city is suffixed and it is a resource building, or when
            // the city is _2 or _3 and the building is kuangchang. A gated press leaves the count
            // unchanged; every other press adds one.
            var gated = city != "" && System.Array.IndexOf(resourceBuildings, buildings[i]) >= 0
                || (city == "_2" || city == "_3") && buildings[i] == "kuangchang";
            Assert.Equal(before[i] + (gated ? 0 : 1), S($"panel2{city}.{buildings[i]}"));
        }
        // One zhujiaotang and one chuanjiaozhongxin give caps of 1000 and 50.
        Assert.Equal((1000, 50), ((int)S($"panel2{city}.zjtmax"), (int)S($"panel2{city}.cjzxmax")));
        Assert.Equal("主教堂：1级", ((Text)F("panel2" + city, "t11")).text);
        Assert.Equal("花费：40000金币  20000木头  20000石料", ((Text)F("panel2" + city, "tf1")).text);
        if (city == "") return;
        // With the city's flag set, the gated resource buildings now build.
        Set($"CIty{city}.flag", true);
        foreach (var button in new[] { "B_nt", "B_fmc", "B_csc", "B_ck" })
            Do($"panel2{city}.{button}");
        // ckmax is divided by 20, so the check expects 2000 beside an ntmax of 100.
        Assert.Equal((100, 100), ((int)S($"panel2{city}.ntmax"), (int)S($"panel2{city}.ckmax") / 20));
    }

    [Fact]
    public void ABuildingTakesItsPriceAndIsRefusedWhenAnyCostFallsShort()
    {
        NewGame();
        // CIty_1.flag is set so that the _1 farm is not gated and both cities can share the loop.
        CIty_1.flag = true;
        foreach (var city in new[] { "", "_1" })
        {
            Set($"panel2{city}.nongtian", 1);
            player.Jingbi = 3999;
            // A level-1 farm costs 4000 gold. With 3999 the press is refused; the extra 1 lets the
            // second press build level 2 and leaves exactly 0.
            Do($"panel2{city}.B_nt");
            player.Jingbi += 1;
            Do($"panel2{city}.B_nt");
            Assert.Equal((2, 0), ((int)S($"panel2{city}.nongtian"), player.Jingbi));
        }
        player.Jingbi = 20000;
        player.Wood = 10000;
        player.Stone = 9999;
        // zhujiaotang costs 20000 gold, 10000 wood and 10000 stone. Being one stone short refuses
        // it without taking the gold or the wood.
        Do("panel2.B_zjt");
        Assert.Equal((0, 20000, 10000), (panel2.zhujiaotang, player.Jingbi, player.Wood));
        player.Stone = 10000;
        Do("panel2.B_zjt");
        Assert.Equal((1, 0, 0, 0), (panel2.zhujiaotang, player.Jingbi, player.Wood, player.Stone));
    }

    [Theory]
    [InlineData("fengong", "")]
    [InlineData("fengong_1", "_1")]
    [InlineData("fengong_2", "_2")]
    [InlineData("fengong_3", "_3")]
    [InlineData("Cityall", "")]
    public void LabourMovesAStepOfFreeFollowersIntoARow(string panel, string city)
    {
        NewGame();
        // A level-1 farm gives the farm row its cap of 100, as the label later shows.
        Set($"panel2{city}.nongtian", 1);
        Set($"xintu{city}.curr_xint_fen", 90);
        // Cityall's fg2 is a field of its scene component, while the fengong classes keep fg2
        // static, so the counter reads each its own way.
        int Count() => panel == "Cityall" ? F(panel, "fg2") : S(panel + ".fg2");
        // b2 sets a step of 10: one plus moves 10 free followers from curr_xint_fen (90 to 80)
        // into the row.
        Do($"{panel}.b2 on");
        Do($"{panel}.b_nt_plus");
        Assert.Equal((10, 80), (Count(), (int)S($"xintu{city}.curr_xint_fen")));
        // The label is refreshed on a frame, so one frame runs before its text is read.
        Frames(1);
        Assert.Equal("人数：10/100", ((Text)F(panel, "Text2")).text);
        Do($"{panel}.b2 off");
        // With c2 selected, a plus followed by a sub leaves both counts where they were.
        Do($"{panel}.c2 on");
        Do($"{panel}.b_nt_plus");
        Do($"{panel}.b_nt_sub");
        Assert.Equal((10, 80), (Count(), (int)S($"xintu{city}.curr_xint_fen")));
        Do($"{panel}.c2 off");
        Do($"{panel}.a2 on");
        // With a2 the step is 1, so one sub returns a single follower: 9 remain in the row and 81
        // are free.
        Do($"{panel}.b_nt_sub");
        Assert.Equal((9, 81), (Count(), (int)S($"xintu{city}.curr_xint_fen")));
    }

    [Theory]
    [InlineData("_1")]
    [InlineData("_2")]
    [InlineData("_3")]
    public void ACitysMineRowTakesLabourAndShowsItOnContinue(string city)
    {
        NewGame();
        // Setting the flag ungates the mine, so B_kc builds it.
        Set($"CIty{city}.flag", true);
        Do($"panel2{city}.B_kc");
        Set($"xintu{city}.curr_xint_fen", 90);
        // a6 sets a step of 1 for the mine row.
        Do($"fengong{city}.a6 on");
        Do($"fengong{city}.b_kuang_plus");
        Assert.Equal(1, S($"fengong{city}.fg6"));
        // quit saves the game, and NewRun resets every static before jixu loads the save, so the
        // 1/100 on the label must come from the saved data.
        scene.Run("quit");

        NewRun();
        Do("zhucaidan.jixu");
        Frames(1);
        Assert.Equal("人数：1/100", ((Text)F("fengong" + city, "Text6")).text);
    }

    [Fact]
    public void LabourStaysWithinTheRowsCap()
    {
        NewGame();
        // With 250 free followers, two c2 plus presses stop the row at its cap of 100, leaving 150
        // free.
        xintu.curr_xint_fen = 250;
        Do("fengong.c2 on");
        Do("fengong.b_nt_plus");
        Do("fengong.b_nt_plus");
        Assert.Equal((100, 150), (fengong.fg2, xintu.curr_xint_fen));
    }
}

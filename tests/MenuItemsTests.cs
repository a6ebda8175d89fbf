/*
 * Checks MenuItems against the static catalogue mitd and the reward count DailyRewards.nagrada,
 * which every test here shares. The tests cover the first fill and its locks, paging, the doll
 * lookup that refreshes locks, atlas names and the example program's output. Each test sets
 * nagrada before calling MenuItems, because locks and the doll image are read from it. Each test
 * builds MenuItems, directly or through Program.Main, because the first test clears the catalogue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

// The catalogue and the reward count are static, and xunit runs the tests of one class one after
// another, so every test that touches them stays in this class.
public class MenuItemsTests
{
    [Fact]
    public void FirstConstructionFillsCatalogueWithLocksFromRewardCount()
    {
        // Clearing mitd makes the next construction a first fill, so locks follow nagrada = 3:
        // dolls 1 to 3 are open and doll 4 is locked.
        MenuItems.mitd.Clear();
        DailyRewards.nagrada = 3;
        new MenuItems();
        MenuItemData doll = MenuItems.mitd["M01_04"];

        Assert.Equal(130, MenuItems.mitd.Count);
        Assert.False(MenuItems.mitd["M01_01"].Locked);
        Assert.False(MenuItems.mitd["M01_03"].Locked);
        Assert.True(doll.Locked);

        // A second construction with nagrada 9 must not rebuild or relock: the same M01_04 object
        // stays, still locked.
        DailyRewards.nagrada = 9;
        new MenuItems();

        Assert.Equal(130, MenuItems.mitd.Count);
        Assert.Same(doll, MenuItems.mitd["M01_04"]);
        Assert.True(doll.Locked);
    }

    [Fact]
    public void ReturmMenuListsOnePageOfTheCatalogue()
    {
        MenuItems menu = new MenuItems();
        Dictionary<string, MenuItemData> page = menu.ReturmMenu(3);

        // Page 3 holds M03_01 through M03_27, and the sequence comparison also checks their order.
        Assert.Equal(Enumerable.Range(1, 27).Select(i => "M03_" + i.ToString("00")), page.Keys);
        Assert.Equal(Enumerable.Range(1, 34).Select(i => "M05_" + i.ToString("00")), menu.ReturmMenu(5).Keys);
        // The page shares entry objects with the catalogue, so editing one edits mitd; the lock is
        // put back afterwards for the later tests.
        Assert.Same(MenuItems.mitd["M03_05"], page["M03_05"]);
        page["M03_05"].Locked = true;
        Assert.True(MenuItems.mitd["M03_05"].Locked);
        page["M03_05"].Locked = false;
        // A page with no entries, such as 9 or -1, gives an empty dictionary.
        Assert.Empty(menu.ReturmMenu(9));
        Assert.Empty(menu.ReturmMenu(-1));
    }

    [Fact]
    public void ReturnDollImageMapsCountToDollAndRefreshesLocks()
    {
        new MenuItems();
        for (int count = 1; count <= 9; count++)
        {
            DailyRewards.nagrada = count;
            Assert.Equal("M01_0" + count, MenuItems.ReturnDollImage());
        }
        // A count of 0, above 9, or negative has no doll and gives the empty string.
        foreach (int count in new[] { 0, 10, -1 })
        {
            DailyRewards.nagrada = count;
            Assert.Equal("", MenuItems.ReturnDollImage());
        }

        // With count 4 the call also resets the doll locks: doll n is locked only when n > 4, and
        // doll 1 stays open.
        DailyRewards.nagrada = 4;
        MenuItems.ReturnDollImage();

        Assert.False(MenuItems.mitd["M01_01"].Locked);
        for (int doll = 2; doll <= 9; doll++)
            Assert.Equal(doll > 4, MenuItems.mitd["M01_0" + doll].Locked);
    }

    [Fact]
    public void EverySpriteWithAnAtlasPrefixNamesThatAtlas()
    {
        new MenuItems();
        List<string> mismatched = new List<string>();
        foreach (KeyValuePair<string, MenuItemData> entry in MenuItems.mitd)
        {
            // The text before the first underscore is treated as an atlas prefix only when it is
            // all digits, and then it must equal Atlas.
            string prefix = entry.Value.Name.Split('_')[0];
            if (prefix.All(char.IsDigit) && prefix != entry.Value.Atlas)
                mismatched.Add(entry.Key);
        }

        Assert.Empty(mismatched);
    }

    [Fact]
    public void ExampleListsThePageForTheCountAndRefusesBadArguments()
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // A page that is not a whole number gives exit code 1 after the usage line.
            Assert.Equal(1, Program.Main(new[] { "4", "one" }));
            Assert.Equal(0, Program.Main(new[] { "4", "1" }));
        }
        finally
        {
            Console.SetOut(console);
        }
        string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

        Assert.StartsWith("usage:", lines[0]);
        Assert.Equal("Doll image: M01_04", lines[1]);
        // Without the usage and doll lines, page 1 lists 11 entries; with count 4, M01_04 is
        // unlocked and M01_05 locked.
        Assert.Equal(11, lines.Length - 2);
        Assert.Equal("M01_04 btnM01_04 12 M01_04 WallAndFloor unlocked", lines[5]);
        Assert.Equal("M01_05 btnM01_05 12 M01_05 WallAndFloor locked", lines[6]);
    }
}

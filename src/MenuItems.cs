/*
 * Builds and serves a shared catalogue of menu items, with each entry keyed by a code of the form
 * "Mnn_mm" in which nn is the menu group and mm is the item's position. The first MenuItems
 * instance fills the static dictionary mitd once. ReturmMenu then slices that dictionary by group
 * prefix, and ReturnDollImage maps DailyRewards.nagrada to a group-one key and re-syncs the
 * reward-gated Locked flags. Entries are MenuItemData objects, which are reference types, so every
 * caller that reads mitd or a ReturmMenu result shares the same item objects and sees any change
 * to Locked.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Holds no per-instance state: the constructor and ReturmMenu both work on the static mitd, so any
/// number of instances act on one catalogue.
/// </summary>
public class MenuItems
{
    /// <summary>
    /// Fills mitd with 130 entries: 11 in group 01, 8 in 02, 27 in 03, 13 in 04, 34 in 05, 7 in 06,
    /// 15 in 07 and 15 in 08. In every entry ButtonImgName is "btn" followed by the key. ReturmMenu
    /// depends on the key format, a two-digit group then an underscore, when it builds its prefix.
    /// </summary>
    public MenuItems()
    {
        // Only the first construction, while mitd is empty, adds entries. Dictionary.Add throws
        // ArgumentException on a duplicate key, so without this guard a second instance would fail
        // on "M01_01". The guard also means the nagrada-based Locked values below are computed
        // only once, when the catalogue is first filled.
        if (mitd.Count == 0)
        {
            // Group 01 is the only group with gated items. This first one is unlocked outright,
            // and entries M01_02 to M01_09 unlock as DailyRewards.nagrada reaches their number.
            mitd.Add("M01_01", new MenuItemData()
            {
                ButtonImgName = "btnM01_01",
                Atlas = "12",
                Name = "M01_01",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            // The item is locked while nagrada is below 2. For example, nagrada 1 gives 1 >= 2
            // false, so Locked is true; nagrada 2 or more unlocks it. This value is fixed when the
            // catalogue is filled and is kept current only by ReturnDollImage.
            mitd.Add("M01_02", new MenuItemData()
            {
                ButtonImgName = "btnM01_02",
                Atlas = "12",
                Name = "M01_02",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 2),
            });
            // The threshold rises by one per item. With nagrada 3, this entry and M01_02 are
            // unlocked while M01_04 and the later gated entries stay locked.
            mitd.Add("M01_03", new MenuItemData()
            {
                ButtonImgName = "btnM01_03",
                Atlas = "12",
                Name = "M01_03",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 3),
            });
            mitd.Add("M01_04", new MenuItemData()
            {
                ButtonImgName = "btnM01_04",
                Atlas = "12",
                Name = "M01_04",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 4),
            });
            // With nagrada 4, this entry is still locked (4 >= 5 is false), while M01_02 through
            // M01_04 are open.
            mitd.Add("M01_05", new MenuItemData()
            {
                ButtonImgName = "btnM01_05",
                Atlas = "12",
                Name = "M01_05",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 5),
            });
            mitd.Add("M01_06", new MenuItemData()
            {
                ButtonImgName = "btnM01_06",
                Atlas = "12",
                Name = "M01_06",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 6),
            });
            mitd.Add("M01_07", new MenuItemData()
            {
                ButtonImgName = "btnM01_07",
                Atlas = "12",
                Name = "M01_07",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 7),
            });
            mitd.Add("M01_08", new MenuItemData()
            {
                ButtonImgName = "btnM01_08",
                Atlas = "12",
                Name = "M01_08",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 8),
            });
            // This is the last gated entry; it needs nagrada of at least 9. Any higher value, such
            // as 12, unlocks all eight gated items because the test is >=, not equality.
            mitd.Add("M01_09", new MenuItemData()
            {
                ButtonImgName = "btnM01_09",
                Atlas = "12",
                Name = "M01_09",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = !(DailyRewards.nagrada >= 9),
            });
            // Unlike the nine entries above it, this group-one item's Name is not its key but
            // follows the "atlas_index" form used in groups 02 to 06. ReturnDollImage never
            // returns this key or M01_11, and never touches their Locked flags.
            mitd.Add("M01_10", new MenuItemData()
            {
                ButtonImgName = "btnM01_10",
                Atlas = "12",
                Name = "12_12",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M01_11", new MenuItemData()
            {
                ButtonImgName = "btnM01_11",
                Atlas = "12",
                Name = "12_13",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            // In groups 02 to 06 each Name starts with the entry's Atlas value followed by an
            // underscore, so the Name alone also identifies the atlas. Anyone adding an entry here
            // should keep the two in step.
            mitd.Add("M02_01", new MenuItemData()
            {
                ButtonImgName = "btnM02_01",
                Atlas = "12",
                Name = "12_3",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M02_02", new MenuItemData()
            {
                ButtonImgName = "btnM02_02",
                Atlas = "12",
                Name = "12_8",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M02_03", new MenuItemData()
            {
                ButtonImgName = "btnM02_03",
                Atlas = "12",
                Name = "12_7",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M02_04", new MenuItemData()
            {
                ButtonImgName = "btnM02_04",
                Atlas = "12",
                Name = "12_11",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            // Within one group, entries can come from different atlases. Here group 02 switches
            // from "12" to "20", and the next entries move to "9" and back to "20".
            mitd.Add("M02_05", new MenuItemData()
            {
                ButtonImgName = "btnM02_05",
                Atlas = "20",
                Name = "20_13",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M02_06", new MenuItemData()
            {
                ButtonImgName = "btnM02_06",
                Atlas = "20",
                Name = "20_14",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M02_07", new MenuItemData()
            {
                ButtonImgName = "btnM02_07",
                Atlas = "9",
                Name = "9_26",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M02_08", new MenuItemData()
            {
                ButtonImgName = "btnM02_08",
                Atlas = "20",
                Name = "20_15",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            // Group 03 is the largest floor group, with 27 entries. The first 21 are Floor items,
            // the next five are FloorNoMid and the last is WallNoMid. ReturmMenu(3) returns all
            // 27.
            mitd.Add("M03_01", new MenuItemData()
            {
                ButtonImgName = "btnM03_01",
                Atlas = "9",
                Name = "9_14",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_02", new MenuItemData()
            {
                ButtonImgName = "btnM03_02",
                Atlas = "10",
                Name = "10_11",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_03", new MenuItemData()
            {
                ButtonImgName = "btnM03_03",
                Atlas = "13",
                Name = "13_20",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_04", new MenuItemData()
            {
                ButtonImgName = "btnM03_04",
                Atlas = "9",
                Name = "9_30",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_05", new MenuItemData()
            {
                ButtonImgName = "btnM03_05",
                Atlas = "9",
                Name = "9_19",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_06", new MenuItemData()
            {
                ButtonImgName = "btnM03_06",
                Atlas = "9",
                Name = "9_12",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_07", new MenuItemData()
            {
                ButtonImgName = "btnM03_07",
                Atlas = "10",
                Name = "10_3",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_08", new MenuItemData()
            {
                ButtonImgName = "btnM03_08",
                Atlas = "10",
                Name = "10_4",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_09", new MenuItemData()
            {
                ButtonImgName = "btnM03_09",
                Atlas = "20",
                Name = "20_16",
                RoomPos = RoomPosition.Floor,
                Locked = false
            });
            mitd.Add("M03_10", new MenuItemData()
            {
                ButtonImgName = "btnM03_10",
                Atlas = "13",
                Name = "13_8",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_11", new MenuItemData()
            {
                ButtonImgName = "btnM03_11",
                Atlas = "10",
                Name = "10_0",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_12", new MenuItemData()
            {
                ButtonImgName = "btnM03_12",
                Atlas = "10",
                Name = "10_7",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_13", new MenuItemData()
            {
                ButtonImgName = "btnM03_13",
                Atlas = "9",
                Name = "9_29",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_14", new MenuItemData()
            {
                ButtonImgName = "btnM03_14",
                Atlas = "10",
                Name = "10_13",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_15", new MenuItemData()
            {
                ButtonImgName = "btnM03_15",
                Atlas = "10",
                Name = "10_14",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_16", new MenuItemData()
            {
                ButtonImgName = "btnM03_16",
                Atlas = "10",
                Name = "10_15",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_17", new MenuItemData()
            {
                ButtonImgName = "btnM03_17",
                Atlas = "9",
                Name = "9_0",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_18", new MenuItemData()
            {
                ButtonImgName = "btnM03_18",
                Atlas = "9",
                Name = "9_21",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_19", new MenuItemData()
            {
                ButtonImgName = "btnM03_19",
                Atlas = "9",
                Name = "9_18",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_20", new MenuItemData()
            {
                ButtonImgName = "btnM03_20",
                Atlas = "9",
                Name = "9_16",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M03_21", new MenuItemData()
            {
                ButtonImgName = "btnM03_21",
                Atlas = "9",
                Name = "9_11",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            // This is the first of five consecutive FloorNoMid entries in group 03. Their Names
            // are not in index order: 18_1, 18_2 and then 18_0.
            mitd.Add("M03_22", new MenuItemData()
            {
                ButtonImgName = "btnM03_22",
                Atlas = "18",
                Name = "18_1",
                RoomPos = RoomPosition.FloorNoMid,
                Locked = false,
            });
            mitd.Add("M03_23", new MenuItemData()
            {
                ButtonImgName = "btnM03_23",
                Atlas = "18",
                Name = "18_2",
                RoomPos = RoomPosition.FloorNoMid,
                Locked = false,
            });
            mitd.Add("M03_24", new MenuItemData()
            {
                ButtonImgName = "btnM03_24",
                Atlas = "18",
                Name = "18_0",
                RoomPos = RoomPosition.FloorNoMid,
                Locked = false,
            });
            mitd.Add("M03_25", new MenuItemData()
            {
                ButtonImgName = "btnM03_25",
                Atlas = "9",
                Name = "9_32",
                RoomPos = RoomPosition.FloorNoMid,
                Locked = false,
            });
            mitd.Add("M03_26", new MenuItemData()
            {
                ButtonImgName = "btnM03_26",
                Atlas = "9",
                Name = "9_28",
                RoomPos = RoomPosition.FloorNoMid,
                Locked = false,
            });
            // This is the only group-03 item placed with WallNoMid. It is kept in group 03 by its
            // key prefix, whatever its placement.
            mitd.Add("M03_27", new MenuItemData()
            {
                ButtonImgName = "btnM03_27",
                Atlas = "9",
                Name = "9_13",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            // Group 04 draws every entry from atlas "20". Entries 01 to 09 are Floor and entries
            // 10 to 13 are Wall.
            mitd.Add("M04_01", new MenuItemData()
            {
                ButtonImgName = "btnM04_01",
                Atlas = "20",
                Name = "20_4",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_02", new MenuItemData()
            {
                ButtonImgName = "btnM04_02",
                Atlas = "20",
                Name = "20_5",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_03", new MenuItemData()
            {
                ButtonImgName = "btnM04_03",
                Atlas = "20",
                Name = "20_6",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_04", new MenuItemData()
            {
                ButtonImgName = "btnM04_04",
                Atlas = "20",
                Name = "20_7",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_05", new MenuItemData()
            {
                ButtonImgName = "btnM04_05",
                Atlas = "20",
                Name = "20_10",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_06", new MenuItemData()
            {
                ButtonImgName = "btnM04_06",
                Atlas = "20",
                Name = "20_0",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_07", new MenuItemData()
            {
                ButtonImgName = "btnM04_07",
                Atlas = "20",
                Name = "20_1",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_08", new MenuItemData()
            {
                ButtonImgName = "btnM04_08",
                Atlas = "20",
                Name = "20_2",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M04_09", new MenuItemData()
            {
                ButtonImgName = "btnM04_09",
                Atlas = "20",
                Name = "20_3",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            // This is the first Wall entry of group 04; the three that follow share its placement.
            mitd.Add("M04_10", new MenuItemData()
            {
                ButtonImgName = "btnM04_10",
                Atlas = "20",
                Name = "20_8",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M04_11", new MenuItemData()
            {
                ButtonImgName = "btnM04_11",
                Atlas = "20",
                Name = "20_9",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M04_12", new MenuItemData()
            {
                ButtonImgName = "btnM04_12",
                Atlas = "20",
                Name = "20_11",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M04_13", new MenuItemData()
            {
                ButtonImgName = "btnM04_13",
                Atlas = "20",
                Name = "20_12",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });

            // Group 05 is the largest group, with 34 entries, so ReturmMenu(5) returns 34 items.
            // Its placements vary entry by entry among WallAndFloor, Ceiling, WallNoMid, Wall and
            // Floor.
            mitd.Add("M05_01", new MenuItemData()
            {
                ButtonImgName = "btnM05_01",
                Atlas = "12",
                Name = "12_10",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_02", new MenuItemData()
            {
                ButtonImgName = "btnM05_02",
                Atlas = "13",
                Name = "13_17",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_03", new MenuItemData()
            {
                ButtonImgName = "btnM05_03",
                Atlas = "9",
                Name = "9_10",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_04", new MenuItemData()
            {
                ButtonImgName = "btnM05_04",
                Atlas = "13",
                Name = "13_12",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_05", new MenuItemData()
            {
                ButtonImgName = "btnM05_05",
                Atlas = "12",
                Name = "12_9",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_06", new MenuItemData()
            {
                ButtonImgName = "btnM05_06",
                Atlas = "13",
                Name = "13_10",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_07", new MenuItemData()
            {
                ButtonImgName = "btnM05_07",
                Atlas = "9",
                Name = "9_9",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_08", new MenuItemData()
            {
                ButtonImgName = "btnM05_08",
                Atlas = "9",
                Name = "9_7",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            // This is the first Ceiling entry. Entries 09 to 12 of group 05 are the only entries
            // in mitd with this placement.
            mitd.Add("M05_09", new MenuItemData()
            {
                ButtonImgName = "btnM05_09",
                Atlas = "9",
                Name = "9_8",
                RoomPos = RoomPosition.Ceiling,
                Locked = false,
            });
            mitd.Add("M05_10", new MenuItemData()
            {
                ButtonImgName = "btnM05_10",
                Atlas = "13",
                Name = "13_13",
                RoomPos = RoomPosition.Ceiling,
                Locked = false,
            });
            mitd.Add("M05_11", new MenuItemData()
            {
                ButtonImgName = "btnM05_11",
                Atlas = "9",
                Name = "9_3",
                RoomPos = RoomPosition.Ceiling,
                Locked = false,
            });
            mitd.Add("M05_12", new MenuItemData()
            {
                ButtonImgName = "btnM05_12",
                Atlas = "9",
                Name = "9_1",
                RoomPos = RoomPosition.Ceiling,
                Locked = false,
            });
            // It goes back to Floor after the Ceiling run. Like M03_09, it has no trailing comma,
            // which changes nothing in the initializer.
            mitd.Add("M05_13", new MenuItemData()
            {
                ButtonImgName = "btnM05_13",
                Atlas = "9",
                Name = "9_20",
                RoomPos = RoomPosition.Floor,
                Locked = false
            });
            mitd.Add("M05_14", new MenuItemData()
            {
                ButtonImgName = "btnM05_14",
                Atlas = "13",
                Name = "13_21",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M05_15", new MenuItemData()
            {
                ButtonImgName = "btnM05_15",
                Atlas = "9",
                Name = "9_25",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M05_16", new MenuItemData()
            {
                ButtonImgName = "btnM05_16",
                Atlas = "13",
                Name = "13_18",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M05_17", new MenuItemData()
            {
                ButtonImgName = "btnM05_17",
                Atlas = "13",
                Name = "13_2",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M05_18", new MenuItemData()
            {
                ButtonImgName = "btnM05_18",
                Atlas = "10",
                Name = "10_1",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_19", new MenuItemData()
            {
                ButtonImgName = "btnM05_19",
                Atlas = "13",
                Name = "13_0",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_20", new MenuItemData()
            {
                ButtonImgName = "btnM05_20",
                Atlas = "13",
                Name = "13_7",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_21", new MenuItemData()
            {
                ButtonImgName = "btnM05_21",
                Atlas = "13",
                Name = "13_6",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_22", new MenuItemData()
            {
                ButtonImgName = "btnM05_22",
                Atlas = "13",
                Name = "13_16",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_23", new MenuItemData()
            {
                ButtonImgName = "btnM05_23",
                Atlas = "13",
                Name = "13_15",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_24", new MenuItemData()
            {
                ButtonImgName = "btnM05_24",
                Atlas = "13",
                Name = "13_24",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_25", new MenuItemData()
            {
                ButtonImgName = "btnM05_25",
                Atlas = "13",
                Name = "13_22",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            // Entries 26 to 28 of group 05 share atlas "10" and Wall placement, and the next one
            // keeps the atlas but switches to WallNoMid.
            mitd.Add("M05_26", new MenuItemData()
            {
                ButtonImgName = "btnM05_26",
                Atlas = "10",
                Name = "10_10",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M05_27", new MenuItemData()
            {
                ButtonImgName = "btnM05_27",
                Atlas = "10",
                Name = "10_5",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M05_28", new MenuItemData()
            {
                ButtonImgName = "btnM05_28",
                Atlas = "10",
                Name = "10_8",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M05_29", new MenuItemData()
            {
                ButtonImgName = "btnM05_29",
                Atlas = "10",
                Name = "10_6",
                RoomPos = RoomPosition.WallNoMid,
                Locked = false,
            });
            mitd.Add("M05_30", new MenuItemData()
            {
                ButtonImgName = "btnM05_30",
                Atlas = "13",
                Name = "13_19",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M05_31", new MenuItemData()
            {
                ButtonImgName = "btnM05_31",
                Atlas = "13",
                Name = "13_23",
                RoomPos = RoomPosition.Wall,
                Locked = false,
            });
            mitd.Add("M05_32", new MenuItemData()
            {
                ButtonImgName = "btnM05_32",
                Atlas = "13",
                Name = "13_11",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_33", new MenuItemData()
            {
                ButtonImgName = "btnM05_33",
                Atlas = "13",
                Name = "13_14",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M05_34", new MenuItemData()
            {
                ButtonImgName = "btnM05_34",
                Atlas = "10",
                Name = "10_12",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });

            // Group 06 has seven entries: five WallAndFloor followed by two Floor. Its Names come
            // from atlases "10" and "13" only.
            mitd.Add("M06_01", new MenuItemData()
            {
                ButtonImgName = "btnM06_01",
                Atlas = "10",
                Name = "10_9",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M06_02", new MenuItemData()
            {
                ButtonImgName = "btnM06_02",
                Atlas = "13",
                Name = "13_4",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M06_03", new MenuItemData()
            {
                ButtonImgName = "btnM06_03",
                Atlas = "10",
                Name = "10_2",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M06_04", new MenuItemData()
            {
                ButtonImgName = "btnM06_04",
                Atlas = "13",
                Name = "13_5",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M06_05", new MenuItemData()
            {
                ButtonImgName = "btnM06_05",
                Atlas = "13",
                Name = "13_3",
                RoomPos = RoomPosition.WallAndFloor,
                Locked = false,
            });
            mitd.Add("M06_06", new MenuItemData()
            {
                ButtonImgName = "btnM06_06",
                Atlas = "13",
                Name = "13_9",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            mitd.Add("M06_07", new MenuItemData()
            {
                ButtonImgName = "btnM06_07",
                Atlas = "13",
                Name = "13_1",
                RoomPos = RoomPosition.Floor,
                Locked = false,
            });
            // Group 07 has 15 entries, all WallTile. As in group 08, each Name equals its key. The
            // atlas values run "2", "2", "1", then pairs from "3" to "8".
            mitd.Add("M07_01", new MenuItemData()
            {
                ButtonImgName = "btnM07_01",
                Atlas = "2",
                Name = "M07_01",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_02", new MenuItemData()
            {
                ButtonImgName = "btnM07_02",
                Atlas = "2",
                Name = "M07_02",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            // This is the one entry in group 07 that uses atlas "1". The entries around it use "2"
            // before and "3" after.
            mitd.Add("M07_03", new MenuItemData()
            {
                ButtonImgName = "btnM07_03",
                Atlas = "1",
                Name = "M07_03",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_04", new MenuItemData()
            {
                ButtonImgName = "btnM07_04",
                Atlas = "3",
                Name = "M07_04",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_05", new MenuItemData()
            {
                ButtonImgName = "btnM07_05",
                Atlas = "3",
                Name = "M07_05",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_06", new MenuItemData()
            {
                ButtonImgName = "btnM07_06",
                Atlas = "4",
                Name = "M07_06",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_07", new MenuItemData()
            {
                ButtonImgName = "btnM07_07",
                Atlas = "4",
                Name = "M07_07",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_08", new MenuItemData()
            {
                ButtonImgName = "btnM07_08",
                Atlas = "5",
                Name = "M07_08",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_09", new MenuItemData()
            {
                ButtonImgName = "btnM07_09",
                Atlas = "5",
                Name = "M07_09",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_10", new MenuItemData()
            {
                ButtonImgName = "btnM07_10",
                Atlas = "6",
                Name = "M07_10",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_11", new MenuItemData()
            {
                ButtonImgName = "btnM07_11",
                Atlas = "6",
                Name = "M07_11",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_12", new MenuItemData()
            {
                ButtonImgName = "btnM07_12",
                Atlas = "7",
                Name = "M07_12",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_13", new MenuItemData()
            {
                ButtonImgName = "btnM07_13",
                Atlas = "7",
                Name = "M07_13",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_14", new MenuItemData()
            {
                ButtonImgName = "btnM07_14",
                Atlas = "8",
                Name = "M07_14",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            mitd.Add("M07_15", new MenuItemData()
            {
                ButtonImgName = "btnM07_15",
                Atlas = "8",
                Name = "M07_15",
                RoomPos = RoomPosition.WallTile,
                Locked = false,
            });
            // Group 08 has 15 entries, all FloorCarpet, and each Name equals its key. They are
            // split into three atlases of five entries each: "F1" for 01 to 05, "F2" for 06 to 10
            // and "F3" for 11 to 15.
            mitd.Add("M08_01", new MenuItemData()
            {
                ButtonImgName = "btnM08_01",
                Atlas = "F1",
                Name = "M08_01",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_02", new MenuItemData()
            {
                ButtonImgName = "btnM08_02",
                Atlas = "F1",
                Name = "M08_02",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_03", new MenuItemData()
            {
                ButtonImgName = "btnM08_03",
                Atlas = "F1",
                Name = "M08_03",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_04", new MenuItemData()
            {
                ButtonImgName = "btnM08_04",
                Atlas = "F1",
                Name = "M08_04",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_05", new MenuItemData()
            {
                ButtonImgName = "btnM08_05",
                Atlas = "F1",
                Name = "M08_05",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            // The group switches here from atlas "F1" to "F2" for entries 06 to 10.
            mitd.Add("M08_06", new MenuItemData()
            {
                ButtonImgName = "btnM08_06",
                Atlas = "F2",
                Name = "M08_06",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_07", new MenuItemData()
            {
                ButtonImgName = "btnM08_07",
                Atlas = "F2",
                Name = "M08_07",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_08", new MenuItemData()
            {
                ButtonImgName = "btnM08_08",
                Atlas = "F2",
                Name = "M08_08",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_09", new MenuItemData()
            {
                ButtonImgName = "btnM08_09",
                Atlas = "F2",
                Name = "M08_09",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_10", new MenuItemData()
            {
                ButtonImgName = "btnM08_10",
                Atlas = "F2",
                Name = "M08_10",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            // The group switches here to atlas "F3" for the last five entries, 11 to 15.
            mitd.Add("M08_11", new MenuItemData()
            {
                ButtonImgName = "btnM08_11",
                Atlas = "F3",
                Name = "M08_11",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_12", new MenuItemData()
            {
                ButtonImgName = "btnM08_12",
                Atlas = "F3",
                Name = "M08_12",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_13", new MenuItemData()
            {
                ButtonImgName = "btnM08_13",
                Atlas = "F3",
                Name = "M08_13",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_14", new MenuItemData()
            {
                ButtonImgName = "btnM08_14",
                Atlas = "F3",
                Name = "M08_14",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
            mitd.Add("M08_15", new MenuItemData()
            {
                ButtonImgName = "btnM08_15",
                Atlas = "F3",
                Name = "M08_15",
                RoomPos = RoomPosition.FloorCarpet,
                Locked = false,
            });
        }
    }

    /// <summary>
    /// Returns every entry whose key starts with the two-digit prefix for the given group. Because
    /// this is an instance method, the constructor has already run by the time it is called, so
    /// mitd has been filled at least once.
    /// </summary>
    public Dictionary<string, MenuItemData> ReturmMenu(int menu)
    {
        // A fresh dictionary is built on each call. Adding or removing keys in it leaves mitd
        // alone, but its values are the same MenuItemData objects held in mitd, so setting Locked
        // on a returned item also changes the catalogue.
        Dictionary<string, MenuItemData> returnmenu = new Dictionary<string, MenuItemData>();
        // PadLeft widens the number to at least two characters and never truncates it. For
        // example, menu 3 gives "M03_" and matches M03_01 through M03_27. Menu 10 gives "M10_",
        // menu 123 gives "M123_" and menu 0 gives "M00_", and none of those match an entry added
        // by the constructor, so they return an empty dictionary.
        string menuPrefix = "M" + menu.ToString().PadLeft(2, '0') + "_";
        // Each call walks the whole catalogue. Add cannot collide here because the keys come from
        // mitd, which already holds each key once.
        foreach (KeyValuePair<string, MenuItemData> mi in mitd)
            if (mi.Key.StartsWith(menuPrefix))
                returnmenu.Add(mi.Key, mi.Value);
        // The result is empty rather than null when no key matches, so callers can enumerate it
        // without a null check.
        return returnmenu;
    }

    /// <summary>
    /// Static and public, it is shared by all instances and reachable from any code. The
    /// constructor fills it only while it is empty, ReturmMenu reads it, and ReturnDollImage
    /// rewrites some Locked flags in it.
    /// </summary>
    public static Dictionary<string, MenuItemData> mitd = new Dictionary<string, MenuItemData>();
    public static bool bAllItemsUnlocked = false;

    /// <summary>
    /// Maps DailyRewards.nagrada to a group-one key and recomputes the gated Locked flags to match.
    /// It can be called before any MenuItems exists; in that case it only returns the key.
    /// </summary>
    public static string ReturnDollImage()
    {
        // The string stays empty when nagrada is outside 1 to 9. For example, 0 or 12 returns an
        // empty string, so callers have to handle that case rather than use the result as a key.
        string Reward = string.Empty;
        // Each case n from 1 to 9 selects "M01_0n", the key whose Locked threshold is n in the
        // constructor. The chosen item is therefore always unlocked once the refresh below has
        // run.
        switch (DailyRewards.nagrada)
        {
            // M01_01 is never gated, so this result points at an item that is unlocked whether or
            // not mitd has been filled.
            case 1:
                Reward = "M01_01";
                break;
            case 2:
                Reward = "M01_02";
                break;
            case 3:
                Reward = "M01_03";
                break;
            case 4:
                Reward = "M01_04";
                break;
            case 5:
                Reward = "M01_05";
                break;
            case 6:
                Reward = "M01_06";
                break;
            case 7:
                Reward = "M01_07";
                break;
            case 8:
                Reward = "M01_08";
                break;
            case 9:
                Reward = "M01_09";
                break;
        }
        // While mitd is empty, no MenuItems has been constructed yet, and the refresh is skipped
        // so the indexers below do not throw KeyNotFoundException. Any later construction then
        // computes the same Locked values from nagrada.
        if (mitd.Count > 0)
        {
            // These lines repeat the constructor's thresholds so that flags set at fill time
            // follow later changes to nagrada. For example, if nagrada was 2 at construction and
            // is now 5, M01_03 to M01_05 become unlocked here. Lowering nagrada relocks items just
            // as readily.
            mitd["M01_02"].Locked = !(DailyRewards.nagrada >= 2);
            mitd["M01_03"].Locked = !(DailyRewards.nagrada >= 3);
            mitd["M01_04"].Locked = !(DailyRewards.nagrada >= 4);
            mitd["M01_05"].Locked = !(DailyRewards.nagrada >= 5);
            mitd["M01_06"].Locked = !(DailyRewards.nagrada >= 6);
            mitd["M01_07"].Locked = !(DailyRewards.nagrada >= 7);
            mitd["M01_08"].Locked = !(DailyRewards.nagrada >= 8);
            mitd["M01_09"].Locked = !(DailyRewards.nagrada >= 9);
        }

        // The key is returned only after the flags are updated, so a caller that looks it up in
        // mitd sees the entry already unlocked.
        return Reward;
    }
}

/// <summary>
/// Describes one catalogue entry. It is a class, so mitd and every ReturmMenu result hold
/// references to the same objects rather than separate copies.
/// </summary>
public class MenuItemData
{
    /// <summary>
    /// Holds "btn" followed by the entry's key in every entry the constructor adds.
    /// </summary>
    public string ButtonImgName = string.Empty;
    /// <summary>
    /// The atlas identifier is kept as a string. Most values are numeric text, but group 08 uses
    /// "F1" to "F3", so it should not be parsed as a number.
    /// </summary>
    public string Atlas = string.Empty;
    /// <summary>
    /// For groups 07 and 08 and the first nine group-one entries, this equals the key. Elsewhere it
    /// is the atlas value, an underscore and an index, and it can differ from anything in the key.
    /// </summary>
    public string Name = string.Empty;
    /// <summary>
    /// The constructor always sets this explicitly. An entry created without it gets the enum's
    /// default value.
    /// </summary>
    public RoomPosition RoomPos;
    /// <summary>
    /// The constructor sets this to false for every entry except M01_02 to M01_09. Those eight are
    /// derived from DailyRewards.nagrada and recomputed by ReturnDollImage.
    /// </summary>
    public bool Locked;
}

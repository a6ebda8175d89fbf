using System;
using System.Collections.Generic;

/// <summary>
/// Does the calling game's part: sets the daily-reward count, builds the catalogue, asks for the
/// doll reward and lists one menu page.
/// </summary>
public class Program
{
    public static int Main(string[] args)
    {
        int count = 0;
        int page = 0;
        if (args.Length < 2 || !int.TryParse(args[0], out count) || !int.TryParse(args[1], out page))
        {
            Console.WriteLine("usage: dotnet run --project example -- COUNT PAGE (whole numbers)");
            return 1;
        }

        DailyRewards.nagrada = count;
        MenuItems menuItems = new MenuItems();
        string doll = MenuItems.ReturnDollImage();
        Console.WriteLine(doll == "" ? "No doll image for count " + count + "." : "Doll image: " + doll);

        Dictionary<string, MenuItemData> menu = menuItems.ReturmMenu(page);
        if (menu.Count == 0)
            Console.WriteLine("No entries on page " + page + ".");
        foreach (KeyValuePair<string, MenuItemData> item in menu)
            Console.WriteLine(string.Join(" ", item.Key, item.Value.ButtonImgName, item.Value.Atlas,
                item.Value.Name, item.Value.RoomPos, item.Value.Locked ? "locked" : "unlocked"));
        return 0;
    }
}

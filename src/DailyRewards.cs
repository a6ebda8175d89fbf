/// <summary>
/// The daily-reward count that MenuItems reads for the doll locks and the doll reward. No reward
/// collected yet is 0.
/// </summary>
public class DailyRewards
{
    public static int nagrada = 0;
}

/// <summary>
/// Maps a TradeEvent to an English display name by using the enum's integer value as an index into
/// a fixed table of 28 names, indices 0 through 27.
/// </summary>
public class TradeDataCtrl
{
    /// <summary>
    /// Order matters: entry i must match the TradeEvent whose integer value is i.
    /// </summary>
    private static string[] TradeEventName = new string[]
            {
                
                "Classic Mode",//	0
                "Rush Mode",//	1
                "Bingo Mode",//	2
                "Arena Mode",//	3
                "Challenge Mode",//	4
                "Single Mode",//	5
                "Quest Reward",//	6
                "Win Chest",//	7
                "Free Spin",//	8
                "Advanced Spin",//	9
                "Daily Bonus",//	10

                "Free Gift",//	11
                "Achievements Reward",//	12
                "Ad Reward",//	13
                "System Mail",//	14
                "Friends Gifts",//	15
                "League Reward",//	16
                "Challenge Reward",//	17
                "Arena Reward",//	18
                "Equip Upgrade",//	19
                "Open Chest",//	20

                "Daily Deals",//	21
                "Buy Offer",//	22
                "Buy Chest",//	23
                "Buy Arrows",//	24
                "Buy Gems",//	25
                "Buy Coins",//	26
                "Challenge Join",//	27
            };
    public static string getTradeEventName(TradeEvent tradeEvent)
    {
        // Values below 0 or above 27 return an empty string; e.g. 5 returns "Single Mode" and 28
        // returns "".
        if ((int)tradeEvent > TradeEventName.Length - 1 || tradeEvent < 0)
        {
            return "";
        }
        return TradeEventName[(int)tradeEvent];
    }
}

/// <summary>
/// What a reward tip shows, passed as an int in TipsGetBuyRewardData's type slot; the values are
/// those of TipsRewardType, which the tip reads it as.
/// </summary>
public enum TipRewardType
{
    Card = 0,
    Chest = 1,
    Arrows = 2,
    Diamond = 3,
    Gold = 4,
    ArenaTicketLow = 8,
    ArenaTicketHigh = 9,
}

/// <summary>
/// Video reward kinds keyed 0 to 8, with Null as 0.
/// </summary>
public enum ChestVideoRewardType
{
	Null = 0,
	Gold = 1,
	Gem = 2,
	BlueCard = 3,
	PurpleCard = 4,
	OrangeCard = 5,
	Arrow = 6,
	ClassicTicket = 7,
	GrandTicket = 8
}

/// <summary>
/// Chest kinds numbered from 1, up to 7 for limited-time treasure.
/// </summary>
public enum ChestKind
{
	chest_guide = 1, 
	chest_classic,
	chest_league,
	chest_challenge,
	chest_single_card,
	chest_sale,
	chest_limitedtimetreasure
}

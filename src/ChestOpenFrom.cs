/// <summary>
/// Chest kinds (ChestKind values) that a chest opened from a quest or a challenge-rank card reward
/// passes to UIChestOpenParam as its chest_kind.
/// </summary>
public static class ChestOpenFrom
{
	public const int ChestOpenFromQuest = (int)ChestKind.chest_classic;
	public const int ChestOpenFromChallengeRankSettle = (int)ChestKind.chest_single_card;
}

/// <summary>
/// Challenge rank window views: Prizes as 0, Ranking as 1.
/// </summary>
public enum ChallengeRankCommonWindow
{
	Prizes,
	Ranking,
}

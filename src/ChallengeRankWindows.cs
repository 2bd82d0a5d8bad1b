/// <summary>
/// Four challenge rank window views, numbered 0 to 3 in order.
/// </summary>
public enum ChallengeRankWindows
{
	GroupRule,
	Prize,
	Ranking,
	ScoreBoard,
}

/// <summary>
/// ShowNormalRank is 0, so it is the default call type.
/// </summary>
public enum ChallengeRankCallType
{
	/// <summary>
	/// Display the normal challenge rank.
	/// </summary>
	ShowNormalRank, 
	/// <summary>
	/// Display the challenge last week rank.
	/// </summary>
	ShowLastWeekRank, 
}

/// <summary>
/// Challenge rank type.
/// </summary>
public enum ChallengeRankType 
{
	/// <summary>
	/// nomal Rank Display.
	/// </summary>
	NormalRank,			
	/// <summary>
	/// Rank list-to-middle-position Display.
	/// </summary>
	MiddlePos,			
	/// <summary>
	/// The same rank of outstanding player Display (top 10%-50%).
	/// </summary>
	TopPercent,			
	/// <summary>
	/// The same rank of unpass player display (top 90%).
	/// </summary>
	UnFinishPercent,		
}

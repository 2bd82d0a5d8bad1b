/// <summary>
/// チェストの状態
/// </summary>
public enum ChestState 
{
	/// <summary>
	/// Idle is 0 and the default; the rest follow in declaration order.
	/// </summary>
	Idle, 
	Fall,
	Hold,
	Open,
	OpenAgain
}

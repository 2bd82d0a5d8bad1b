/// <summary>
///  ダイアログにるプレーヤーの状態 が表示される
/// </summary>
public enum CommonPlayerState
{
	Null,
	/// <summary>
	/// Each display has a start state and an ongoing "-ing" state.
	/// </summary>
	ShowHead,
	ShowHeading,
	ShowWin,
	ShowWining,
	ShowTrophyLose,
	ShowTrophyLoseling,
	
	waitShowTrophyWin,
	ShowTrophyWin,
	WaitingShowTrophyWining,
	ShowTrophyWining
}

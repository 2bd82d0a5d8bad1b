/*
 * Declares the state lists for five game-flow state machines: one single-play flow, three per-mode
 * flows and a guide sequence. No enum assigns explicit values, so each member's number is its
 * position, and Init comes first in every enum as 0, the default value of an unset field.
 */
namespace GameCtrlStates
{
	/// <summary>
	/// Inserting or reordering members changes the numbers of every later member, which affects any
	/// code that compares, stores or casts these states as integers.
	/// </summary>
	public enum OnePlayStates{
		Init,
		ReadyToShowReady,
		ShowingReady,
		ShowingGo,
		ShowingGoing,
		ReadyToShoot,
		PlayerShooting,
		AfterShoot,
		ReadyToShowScore,
		ShowScoreing,
		ReadyShowGameOver,
		ReadyToShowFinish,
		ShowFinishing,
		GameFinished,
		ReadyToShowBuyObject,
		ShowBuyObjecting,
		WaitingToBuyObject
	}
	
	/// <summary>
	/// Turns split into My and Opp halves, each with matching Aiming, Shooting, WaitingShowScore
	/// and AfterShoot members.
	/// </summary>
	public enum TurnBaseStates
	{
		Init,
		ShowGameMode,
		PlayingEntranceAni,
		JudgeTurn,
		WaitingBegin_WaitingOpp,
		ShowingTurnBase,
		MyAiming,    
		MyShooting,
		MyWaitingShowScore,
		MyAfterShoot,
		OppAiming,    
		OppShooting,
		OppWaitingShowScore,
		OppAfterShoot,
		ShowSetsResult,
		WaitingGameOver,
		GameOver,
		GameOverImmediately
	}
	
	public enum ChongCiStates
	{
		Init,
		ShowGameMode,
		ShowingGameMode,
		WaitingBegin_WaitingOpp,
		ShowReady,
		ShowingReady,
		ShowGo,
		ShowingGo,
		WaitingBegin,
		JudgeState,
		GameShooting,
		WaitingShowScore,
		ShowingScore,
		ShowGameTimeOver,
		ShowingGameTimeOver,
		WaitingGameOver,
		GameOverImmediately,
		GameOver
	}
	
	/// <summary>
	/// Shares its opening members, from Init to JudgeState, with ChongCiStates, but the two enums
	/// are distinct types and can't be compared directly.
	/// </summary>
	public enum ChallengeStates
	{
		Init,
		ShowGameMode,
		ShowingGameMode,
		ShowReady,
		ShowingReady,
		ShowGo,
		ShowingGo,
		WaitingBegin,
		JudgeState,
		MyShooting,
		MyWaitingShowScore,
		MyAfterShoot,
		ShowGameTimeOver,        //文本出现，并开始倒数结束游戏倒计时
		ShowingGameTimeOver,     //文本出现，倒计时显示动画间隔，才开始倒计时
		WaitingGameOver,         //等待游戏结束
		GameOverImmediately,     //游戏立即结束
		GameOver
	}
	
	public enum GuideStates
	{
		Init,
		Showing_Welcome,
		Showing_HintPress_Init,
		Showing_HintPress_Waiting,
		Showing_HintPress_Aiming,
		Showing_HintPress_Shooting,
		Showing_HintPress_ShowingScore,
		Showing_HintPress_Retry,
		HitTarget_Init,
		HitTarget_ShowingWind,
		HitTarget_Shooting, 
		HitTarget_ShowingScore,
		HitTarget_Shooting_ShowingHasShootNum,
		HitTarget_Retry,
		GreatJob_WaitingToShow,
		GreatJob_Showing,
		GameOver
	}
}

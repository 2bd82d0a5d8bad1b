/*
 * Two shot state lists, ShootingStates and OppShootingStates; both begin with Init, their default
 * value, and end with ShootFinished.
 */
namespace PlayerStates
{
	public enum ShootingStates{
		Init,
		WaitingTouch,
		PullingBow,
		Aiming,
		ReadyShoot,
		GiveUpShoot,
		IsPushing,
		ArrowFlying,
		WaitingFinish,
		ShootFinished
	}
	
	public enum OppShootingStates{
		Init,
		WaitingTurnBegin,
		ReadyToPullBow,
		Aiming,
		IsPushing,
		ArrowFlying,
		GiveUpShoot,
		WaitingFinish,
		ShootFinished
		
	}
}

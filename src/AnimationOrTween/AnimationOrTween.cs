namespace AnimationOrTween
{
	/// <summary>
	/// What should happen if the Disable condition is met?
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Values mirror Direction: 1 matches Forward, -1 matches Reverse, and 0 means neither.
		/// </summary>
		DoNotDisable = 0,
		DisableAfterForward = 1,
		DisableAfterReverse = -1,
	}

	/// <summary>
	/// What should happen if the Enable condition is met?
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Tween's play direction.
	/// </summary>

	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}

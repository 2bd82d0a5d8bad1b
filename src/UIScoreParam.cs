/*
 * Bundles what one score popup needs: the score state, an integer or preformatted string score and
 * the owning player; constructors leave movement off until SetMovePosition is called.
 */
using UnityEngine;

public class UIScoreParam
{
	public UIScoreStates uiScoreState;
	public int intScore;
	public string floatScore = string.Empty;
	public bool ShouldMove;
	public Vector3 MovePosition = Vector3.zero;
	public PlayerType playerType;

	////获取的积分
	public UIScoreParam(int _intScore)
	{
		uiScoreState = UIScoreStates.IntScore;
		intScore = _intScore;
		ShouldMove = false;
		MovePosition = Vector3.zero;
	}

	public UIScoreParam(UIScoreStates _uiScoreState,int _intScore = 0,string _floatScore ="",PlayerType _playerType = PlayerType.Myself)
	{
		uiScoreState = _uiScoreState;
		intScore = _intScore;
		floatScore = _floatScore;
		ShouldMove = false;
		MovePosition = Vector3.zero;
		playerType = _playerType;
	}

	/// <summary>
	/// Movement is off by default, and calling this is the only way to turn ShouldMove on.
	/// </summary>
	public void SetMovePosition(Vector3 _MovePosition)
	{
		ShouldMove = true;
		MovePosition = _MovePosition;
	}
}

/*
 * Two plain data holders for trophy figures: TrophyTip groups a grade with maximum, held,
 * win-gained and loss-gained trophy counts, while UpdateTrophy pairs maximum, added and held
 * trophy counts with float progress values for the added and held amounts. Each constructor only
 * copies its arguments into the matching public fields.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;

public class TrophyTip
{
	public int grade;
	public int maxTrophy;
	public int haveTrophy;
	public int winGetTrophy;
	public int lostGetTrophy;

	public TrophyTip(
		int _grade,
		int _maxTrophy,
	  	int _haveTrophy,
	  	int _winGetTrophy,
	  	int _lostGetTrophy)
	{
		grade	= _grade;
		maxTrophy = _maxTrophy;
		haveTrophy= _haveTrophy;
		winGetTrophy = _winGetTrophy;
		lostGetTrophy = _lostGetTrophy;
	}
}

public class UpdateTrophy
{
	public int maxTyophy;
	public int addTrophy;
	public int haveTrophy;
	public float addProgreeValue;
	public float haveProgreeValue;

	public UpdateTrophy(		
		int _maxTyophy,
		int _addTrophy,
		int _haveTrophy,
		float _addProgreeValue,
		float _haveProgreeValue)
	{
		maxTyophy = _maxTyophy;
		addTrophy = _addTrophy;
		haveTrophy = _haveTrophy;
		addProgreeValue = _addProgreeValue;
		haveProgreeValue = _haveProgreeValue;
	}
}

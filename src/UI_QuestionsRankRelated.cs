/*
 * Plain data holders: one pairs a button type with its click callback, and the other carries
 * league rank information.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class UIDownButtonParam
{
    public ButtonType buttonType;
    public Action<ButtonType> buttonClicked;
    public UIDownButtonParam(ButtonType _buttonType, Action<ButtonType> _buttonClicked)
    {
        buttonType = _buttonType;
        buttonClicked = _buttonClicked;
    }
}

public class LeagueRankData
{
    public RankType rankType;
    /// <summary>
    /// The ids default to -1 until they are set.
    /// </summary>
    public int LeagueId = -1;
    public int LastRank = -1;
    public bool hadShowRank = true;
}

/// <summary>
/// Carries which league popup window to open plus an optional untyped argument, null by default.
/// </summary>
public class UIRankLeaguePopupParam{
	public RankLeaguePopupWindows RankLeaguePopupWindows;
	public object param;
	public UIRankLeaguePopupParam
	(RankLeaguePopupWindows _RankLeaguePopupWindows,object _param = null)
	{
		this.RankLeaguePopupWindows = _RankLeaguePopupWindows;
		this.param = _param;
	}
}

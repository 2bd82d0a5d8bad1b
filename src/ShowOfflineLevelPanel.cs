/// <summary>
/// Holds a reference to an EnterOfflineLevelShowPanel, passed in through the constructor.
/// </summary>
public class ShowOfflineLevelPanel
{
	public EnterOfflineLevelShowPanel enterOfflineLevelShowPanel;
	public ShowOfflineLevelPanel( EnterOfflineLevelShowPanel _enterOfflineLevelShowPanel )
	{
		enterOfflineLevelShowPanel = _enterOfflineLevelShowPanel;
	}
}

/// <summary>
/// Parameters for opening the main menu.
/// </summary>

[System.Serializable]
public class UIMainMenuParam
{
    public bool isFromGameFinish = false;
    public GameType gameType;

    /// <summary>
    /// Initializes a new instance of the <see cref="UIMainMenuParam"/> class.
    /// </summary>
    /// <param name="_isFromGameFinish">If set to <c>true</c> is from game finish.</param>
    public UIMainMenuParam(bool _isFromGameFinish = false, GameType _gameType = GameType.Classic)
    {
        isFromGameFinish = _isFromGameFinish;
        gameType = _gameType;
    }
}

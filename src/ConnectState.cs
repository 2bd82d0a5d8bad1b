/// <summary>
/// Enum接続状態（頭またはサーバへの要求を接続する）
/// </summary>
public enum ConnectState
{
	/// <summary>
	/// NONE is -1, leaving 0 for SUCCESS.
	/// </summary>
	NONE = -1,
	SUCCESS = 0,
	FAILED = 1,
	RUNNING = 2,
}
public enum PlayerDbState {

    connecting,
    success,
    failed,
}
/// <summary>
/// Server config kinds, numbered 0 to 4 in declaration order.
/// </summary>
public enum ServerDbState
{
    serverConfigState,
    UserConfigState,
    matchConfigState,
    matchVersionConfigState,
    hotConfigState,
}

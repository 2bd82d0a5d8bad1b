/// <summary>
/// Null at 0 is the default, followed by GameModeUnlock at 1 and Failure_EquipTips at 2.
/// </summary>
public enum GameOverShowTipWindows
{
    Null,
    GameModeUnlock,
    Failure_EquipTips,
  
}

using UnityEngine;

/// <summary>
/// Saved unlock and first-time flags for game modes; classic starts unlocked and its tip starts on,
/// every other mode starts locked.
/// </summary>
public class UnLockGameMode
{
    /// <summary>
    /// 是否已经解锁经典模式
    /// </summary>
    public bool pla_unloc_classic = true;
    /// <summary>
    /// Marks whether the classic unlock animation has played.
    /// </summary>
    public bool isClassicShowAnim = false;
    /// <summary>
    /// 解锁经典模式的提示
    /// </summary>
    public bool show_unloc_classic_tips = true;

    /// <summary>
    /// 是否已经解锁急速模式
    /// </summary>
    public bool pla_unloc_rush = false;
    /// <summary>
    /// 解锁急速模式的动画
    /// </summary>
    public bool isRushShowAnim = false;
    /// <summary>
    /// 解锁急速模式提示
    /// </summary>
    public bool show_unlock_rush_tips = false;


    /// <summary>
    /// 是否已经解锁bingo模式
    /// </summary>
    public bool pla_unloc_bingo = false;
    /// <summary>
    /// 解锁Bingo模式的动画
    /// </summary>
    public bool isBingoShowAnim = false;
    /// <summary>
    /// 解锁bingo模式提示
    /// </summary>
    public bool show_unlock_bingo_tips = false;


    /// <summary>
    /// 是否已经解锁竞技模式
    /// </summary>
    public bool pla_unloc_arena = false;
    /// <summary>
    /// 解锁竞技模式的动画
    /// </summary>
    public bool isArenaShowAnim = false;
    /// <summary>
    /// 解锁竞技模式提示
    /// </summary>
    public bool show_unlock_arena_tips = false;


    /// <summary>
    /// 是否已经解锁挑战模模式
    /// </summary>
    public bool pla_unloc_challenge = false;
    /// <summary>
    /// 解锁挑战模式的动画
    /// </summary>
    public bool isChallengeShowAnim = false;
    /// <summary>
    /// 解锁挑战模式提示
    /// </summary>
    public bool show_unlock_challenge_tips = false;
}




/// <summary>
/// 点击关卡进行游戏的一些模式的解锁的类
/// </summary>
public class UnLockGameModeLevel
{
    /// <summary>
    /// 已经解锁的经典模式的关卡;by default, player get this level at first ;
    /// </summary>
    public int unloc_classic_level = 1;
    /// <summary>
    /// 经典关卡解锁发过动画
    /// </summary>
   public bool isClassicLevelShowAnim = false;
    

    /// <summary>
    /// 已经解锁的急速模式的关卡
    /// </summary>
   public int unloc_rush_level = 1;
    /// <summary>
    /// 急速关卡解锁发过动画
    /// </summary>
   public bool isRushLevelShowAnim = false;
    

    /// <summary>
    /// 已经解锁的bingo模式的关卡
    /// </summary>
   public int unloc_bingo_level = 1;
    /// <summary>
    /// bingo关卡解锁发过动画
    /// </summary>
    public bool isBingoLevelShowAnim = false;
    

    /// <summary>
    /// 是否是第一次进入经典模式了
    /// </summary>
   public bool isFirstEnterClassic = true;
    /// <summary>
    /// 是否是第一次进入bingo模式了
    /// </summary>
   public bool isFirstEnterBingo = true;
    /// <summary>
    /// 是否是第一次进入急速模式了
    /// </summary>
   public bool isFirstEnterRush = true;
    /// <summary>
    /// 是否是第一次进入竞技模式了
    /// </summary>
   public bool isFirstEnterArena = true;
    /// <summary>
    /// 是否是第一次进入挑战模式了
    /// </summary>
   public bool isFirstEnterChallenge = true;

   /// <summary>
   /// Info-click flags, one per mode, all start false.
   /// </summary>
   public bool isClickClassicInfo = false;
   public bool isClickBingoInfo = false;
   public bool isClickRushInfo = false;
   public bool isClickArenaInfo = false;
   public bool isClickChallengeInfo = false;

   /// <summary>
   /// Chest flags, one per slot plus a new-chest flag, all start false.
   /// </summary>
   public bool isNowHaveChest1 = false;
   public bool isNowHaveChest2 = false;
   public bool isNowHaveChest3 = false;
   public bool isNowHaveChest4 = false;
   public bool isHaveNewChest = false;

   /// <summary>
   /// Starts false on a new save.
   /// </summary>
   public bool isHaveShowFailureEquip = false;
}

/// <summary>
/// Fourteen hint kinds numbered 0 to 13 in declared order, with Ready first.
/// </summary>
public enum FightingHintType 
{
    Ready,
    GO,
    Finish,
    Rush,
    Bingo,
    Career,
    Challenge,
    ClassicBestof3,
    ClassicCountUp,
    ArenaBestof3,
    ArenaCountUp,
    ShootOff_15Second,
    ShootOff_OneArrow,
    TimeOut,
    
}

using UnityEngine;

public enum ChallengeLimitedID
{
	/// <summary>
	/// IDs 15 to 19 continue after ArenaLimitedID's 13 and 14.
	/// </summary>
	MEGA_DEAL = 15, 		//メガセール With 3 chest　レート10以上
	SUPER_SALE = 16,		//スーパーセール With 3 chestランク上がる連続3回
	EPIC_SALE = 17,			//エピックセール With 7 chest　レート10以上
	MISSIVE_VALUE = 18,		//白セール With 7 chest 13レースをクリアました
	AMAZING_DEAL = 19		//素晴らし的セール With 2arrow chest レート1以上
}

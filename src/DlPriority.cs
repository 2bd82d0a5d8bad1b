using UnityEngine;

public enum DlPriority//ダウンロード優先順位
{	
	/// <summary>
	/// dl_priority_ignore is -1, below dl_priority_0; leading zeros such as 01 are plain decimal in
	/// C#.
	/// </summary>
	dl_priority_ignore=-1,
	dl_priority_0=00,										// ダウンロードなし
	dl_priority_1=01, 										//最高の優先度
	dl_priority_2=02, 										//第二優先順位
	dl_priority_3=03                        // 　　　 ３番目
}

/// <summary>
/// Codes are explicit and run 1 to 8 with no gaps; 0 matches no open type.
/// </summary>
public enum ChestOpenType
{
	//チェスト開始の操作はどこによって、タイプコードを分けます。

	///<summary> 
	/// 1.MainMenu => 1VS1のマーク「1/2」点く
	///</summary>		
	mainmenu_1_VS_1=1,
	///<summary> 
	/// 2.競技場
	///</summary>	
	arena_settle=2,
	///<summary> 
	/// 3.クルトン通り
	///</summary>	
	shop_buy=3,
	///<summary> 
	/// 4.リーグ報酬
	///</summary>
	League_rank_settle=4,
	single_settle=5,
	///<summary> 
	/// 6.チャレンジ報酬
	///</summary>	
	challenge_rank_settle= 6 , 
	///<summary> 
	/// 7.クエスト報酬
	///</summary>	
	quest_chest = 7 ,
	///<summary> 
	/// 8.Con win 10 報酬
	///</summary>	
	con_win_10_chest = 8      
}

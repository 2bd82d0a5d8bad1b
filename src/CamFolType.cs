/// <summary>
/// カメラの動きの種類
/// </summary>
public enum CamFolType { 
	/// <summary>
	/// 変え方向に移動
	/// </summary>
	FixedDir, 
	/// <summary>
	/// 両側に揺れ
	/// </summary>
	ChangedDir
}

using UnityEngine;

/// <summary>
/// Three caller kinds, BuyTime, BuyArrows and BuyHeart, numbered 0 to 2 in declaration order.
/// </summary>
public enum WhichCallDiamondStore 
{ 
	BuyTime,
	
	BuyArrows,

	BuyHeart,
}

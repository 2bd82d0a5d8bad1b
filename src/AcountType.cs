/*
 * Account kinds, numbered 0 to 3 in declaration order.
 */
using UnityEngine;

public enum AcountType {
	Guest,			// 0
	FaceBook,		// 1
	Email,			// 2
	Phone,  		// 3
}

/*
 * An Inspector-set group of transforms tagged with a TableGoodsPosType.
 */
using UnityEngine;
using System.Collections.Generic;

public class TableGoodsPos : MonoBehaviour {
	public TableGoodsPosType posType;
	public List<Transform> posList;
}

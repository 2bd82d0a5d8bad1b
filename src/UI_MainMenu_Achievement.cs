/*
 * Attaches as a component but adds no behaviour; Start and Update are empty.
 */
using UnityEngine;

public class UI_MainMenu_Achievement : MonoBehaviour {

	void Start () {	
	 	
	}
	
	void Update () {
	
	}
}

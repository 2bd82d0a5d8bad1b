/*
 * Each frame, copies one transform's position onto this object, world or local as isWorldPos
 * selects, and another transform's local scale. A null source skips that copy.
 */
using UnityEngine;

public class HomeUpdatePosAndScale : MonoBehaviour {
    public HomeUpdatePosAndScale()
    {
        
    }

	public Transform tPos;
	public Transform tScale;
	public bool isWorldPos = true;
	
	// Update is called once per frame
	void Update () 
    {
	    if(tPos != null)
	    {
			if(isWorldPos)
			{
	    			transform.position = tPos.position;
			}
			else
			{
				transform.localPosition = tPos.localPosition;
			}
			
	    }
		if(tScale != null)
		{
			transform.localScale = tScale.localScale;
		}
		
	}
}

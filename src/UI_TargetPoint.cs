/*
 * Places shot markers on a target face for the player and the opponent. UITargetPointParam carries
 * hit positions normalised to the target radius. UpdateTarget hides every marker, then shows
 * marker i for position i and scales it by the radius measured from CenterTrans to edgeTrans.
 */
using UnityEngine;
using System.Collections.Generic;

public class UITargetPointParam
{
    public List<Vector2> myLocalPosition = new List<Vector2>();
    public List<Vector2> oppLocalPosition = new List<Vector2>();
}

public class UI_TargetPoint : MonoBehaviour
{

    //Inpsector
    public List<GameObject> MyShootUI;
    public List<GameObject> OppShootUI;

    public Transform CenterTrans;
    public Transform edgeTrans;

    private UITargetPointParam uiTargetParam;
    private float length = 70f;
    



    public void Show(object param)
    {
        NGUITools.SetActive(gameObject, true);
        if (param != null) {
            UpdateTarget((UITargetPointParam)param);
        } else {
            // A null param is treated as an empty one, which leaves all markers hidden.
            UpdateTarget(new UITargetPointParam());
        }
    }

    public void UpdateTarget(UITargetPointParam _uiParam)
    {
        uiTargetParam = _uiParam;
               
        for (int i = 0; i < MyShootUI.Count; i++)
        {
            NGUITools.SetActive(MyShootUI[i], false);
        }

        for (int i = 0; i < OppShootUI.Count; i++)
        {
            NGUITools.SetActive(OppShootUI[i], false);
        }
        
        
        
        // Bounded by both counts, so positions beyond the number of markers are ignored.
        for (int i = 0; i < uiTargetParam.myLocalPosition.Count && i < MyShootUI.Count; i++)
        {
            // A squared length above 1.01 (a length above about 1.005) is a hit outside the
            // target; its marker stays hidden. Marker i remains tied to shot i, so later shots do
            // not shift down.
            if (uiTargetParam.myLocalPosition[i].sqrMagnitude > 1.01f) {
                continue;
            }
            NGUITools.SetActive(MyShootUI[i], true);
            SetPosition(MyShootUI[i], uiTargetParam.myLocalPosition[i]);
        }

        for (int i = 0; i < uiTargetParam.oppLocalPosition.Count && i < OppShootUI.Count; i++)
        {
            if (uiTargetParam.oppLocalPosition[i].sqrMagnitude > 1.01f) {
                continue;
            }
            NGUITools.SetActive(OppShootUI[i], true);
            SetPosition(OppShootUI[i], uiTargetParam.oppLocalPosition[i]);
            
        }
    }

    private void SetPosition(GameObject target, Vector2 relaPos)
    {
        Vector2 newPos;
        // The radius uses only the x distance, so edgeTrans is expected to lie level with the
        // centre. With centre x 0 and edge x 200, relaPos (0.5, -0.25) lands at (100, -50).
        float radius = Mathf.Abs(CenterTrans.localPosition.x - edgeTrans.localPosition.x);
        newPos = relaPos * radius;
        
        target.transform.localPosition = new Vector3(newPos.x, newPos.y, 0.0f);
    }

    public void Hide()
    {
        NGUITools.SetActive(gameObject, false);
    }
}

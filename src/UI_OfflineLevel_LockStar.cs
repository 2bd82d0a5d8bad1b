/*
 * Shows a lock's star requirement as "X n" on a TextMesh, and records the level and star count it
 * was given.
 */
using UnityEngine;

    public class UI_OfflineLevel_LockStar : MonoBehaviour
    {

        public TextMesh tStarNum;
        public int LevelID;
        public int StarNum;
        public void ShowStarNum(int _StarNum,int _LevelId)
        {
            tStarNum.text = "X " + _StarNum;
            StarNum = _StarNum;
            LevelID = _LevelId;
        }
    }

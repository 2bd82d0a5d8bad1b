/*
 * Holds the shared materials and the shared LineTransition renderer used by the level nodes, and
 * turns child objects into UI_OfflineLevel_Item nodes. CreateItems takes the first min(levels,
 * children) children, adds the item component where it is missing, and shows each node with its
 * child index as level ID. Start fills the lock-star labels in order for levels with a star limit.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

	public class UI_OfflineLevel_List : MonoBehaviour
	{
        public Camera OfflineCamera;
        public Material LevelPassMat;
        public Material LevelNotPassMat;
        public Material LevelNumberPassMat;
        public Material LevelNumberNotPassMat;
        public Material StarLightMat;
        public Material StarDarkMat;
        public Material LineLightMat;
        public Material LineDarkMat;

        public MeshRenderer LineTransition;
        public List<UI_OfflineLevel_Item> uiLists = new List<UI_OfflineLevel_Item>();
        public UI_OfflineLevel_LockStar[] uiOfflineLevelLockStar;
        void Start()
        {
            // Levels are read by index i, not by the IDs in the list. Labels fill in order until
            // the array runs out; e.g. with 3 labels, only the first 3 star-limited levels get
            // one.
            List<int> lists = LevelSingleLoader.GetLevelKindIDs();
            int numIndex = 0;
            for (int i = 0; i < lists.Count; i++)
            {
                LevelSingleOriData levelSingleOriData = LevelSingleLoader.GetLevelSingleOriData(i);
                if (levelSingleOriData != null && levelSingleOriData.star_limit != 0 && uiOfflineLevelLockStar.Length > numIndex)
                {
                    uiOfflineLevelLockStar[numIndex].ShowStarNum(levelSingleOriData.star_limit, i);
                    numIndex++;
                }
            }
		
        }

        public void CreateItems()
        {
            uiLists.Clear();
            List<int> lists= LevelSingleLoader.GetLevelKindIDs();
            GameObject gameObject;
            // Example: 30 levels and 25 children give 25 nodes; 20 levels and 25 children give the
            // first 20, and the remaining children are left untouched.
            if (lists.Count >= this.transform.childCount){
                for (int i = 0; i < this.transform.childCount;i++ )
                {
                    gameObject = this.transform.GetChild(i).gameObject;
                    if(gameObject.GetComponent<UI_OfflineLevel_Item>()==null)
                    {
                        gameObject.AddComponent<UI_OfflineLevel_Item>();
                    }
                    uiLists.Add(gameObject.GetComponent<UI_OfflineLevel_Item>());
                    uiLists[i].OfflineCamera = OfflineCamera;
                }
            }else if (lists.Count < this.transform.childCount){
                for (int i = 0; i < lists.Count; i++)
                {
                    gameObject = this.transform.GetChild(i).gameObject;
                    if(gameObject.GetComponent<UI_OfflineLevel_Item>()==null)
                    {
                        gameObject.AddComponent<UI_OfflineLevel_Item>();
                    }
                     uiLists.Add(gameObject.GetComponent<UI_OfflineLevel_Item>());
                     uiLists[i].OfflineCamera = OfflineCamera;

                }
            }

                // Hidden before the nodes refresh, so only a node that starts a first-pass
                // animation turns it back on.
                LineTransition.gameObject.SetActive(false);
            for (int i = 0; i < uiLists.Count; i++)
            {                                   
                    uiLists[i].Show(this,i);                                                  
            }
			
                      

        }
        IEnumerator ScrollToFirstItem()
        {
            yield return null;
        }
	}

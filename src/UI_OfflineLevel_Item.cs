/*
 * Drives one level node on the offline map. Show, called by UI_OfflineLevel_List, finds the node's
 * child renderers by name once. UpdateState then sets the lock, picks the materials of number,
 * base, line and stars from the level's pass result, and creates or destroys a floating reward
 * marker. On a first pass, Update grows the clip value of the list's shared LineTransition along
 * the line, then hands control back to UI_OfflineLevel. LateUpdate keeps the marker over the node
 * across two cameras. Clicks open the enter-level dialog or a star-limit tip, and the network
 * methods send level data and show chest rewards.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

	public class UI_OfflineLevel_Item : MonoBehaviour
	{
		/// <summary>
		/// Child whose name equals this object's name. It is assigned only in GetMeshRenderer, and
		/// its BoxCollider is the click target that EnableButtons and DisableButtons toggle.
		/// </summary>
		GameObject btSelectLevel;
		public Camera OfflineCamera;
		
		public GameObject objLock;		
		public List<MeshRenderer> mLevelNums=new List<MeshRenderer>();//关卡数字
		public List<MeshRenderer> mLevelStarts=new List<MeshRenderer>();//星星
        public MeshRenderer mLevelLine;//连线材质
        public MeshRenderer mLeveDownObj;//关卡底部

		/// <summary>
		/// Level index this node shows. It is also the node's child index in the list, since
		/// CreateItems passes the loop index.
		/// </summary>
		int levelID=0;
		/// <summary>
		/// Lets Show reset the scale to one only on its first call, so later Show calls keep the
		/// current scale.
		/// </summary>
		bool hasSetScale = false;
		/// <summary>
		/// Reward marker, created lazily by UpdateState. Its null checks rely on Unity's overloaded
		/// equality, which treats a destroyed object as null.
		/// </summary>
		GameObject tempObject=null;
		UI_OfflineLevel_List uiList;
		public string OfflineLevelRewardInfo = "OfflineLevelRewardInfo";
        bool HasGetMeshRenderer;
        Transform tranLine;
        /// <summary>
        /// Clip advance per Update call, not scaled by frame time. For a line with local z scale 1,
        /// the animation ends after about 63 frames (63 × 0.016 = 1.008).
        /// </summary>
        float MoveSpeed = 0.016f;
        /// <summary>
        /// Running clip value of the line animation, compared against the line's z scale.
        /// </summary>
        float v = 0;
        /// <summary>
        /// Set when a first pass starts the line animation; Update does nothing while it is false.
        /// </summary>
        public bool PlayLineAnim = false;
        public bool ClickEnter = false;

		public void Show(UI_OfflineLevel_List _uiList,int _levelID)
		{
			uiList = _uiList;
			if(!hasSetScale)
			{
				transform.localScale = Vector3.one;
				hasSetScale = true;
			}	
            // GetMeshRenderer must run before UpdateState, because UpdateState and EnableButtons
            // use btSelectLevel, which only GetMeshRenderer assigns.
            GetMeshRenderer();
            UpdateState(_levelID);
		}

        /// <summary>
        /// Can be called again to refresh a node. Lock and materials are touched only when the
        /// level is both unlocked and star-unlocked, so a locked node keeps whatever materials it
        /// had.
        /// </summary>
        public void UpdateState(int _levelID)
        {
           levelID = _levelID;
           
			EnableButtons();

           if(LevelSingleLoader.IsLevelUnlock(levelID)&&LevelSingleLoader.IsLevelStarUnlock(levelID))
            {
				//显示
                NGUITools.SetActive(objLock, false);
                // CompareRealTimeDataAndOriData supplies the pass result (not passed, or one to
                // three stars) that picks every material.
                SetLevelMaterial(LevelSingleLoader.CompareRealTimeDataAndOriData(levelID));
            }
            else
            {
				//锁定
				NGUITools.SetActive(objLock, true);
            }
            // && binds tighter than ||. The marker therefore shows when the level has a reward
            // type and its reward is uncollected, or, regardless of reward, when this is the
            // highest passed level.
            if(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type!=0 &&
                LevelSingleLoader.GetLevelSingleRealtimeData(levelID).isGetRewards==false||
                  LevelSingleLoader.MaxRealTimePassLevelID() ==_levelID)
            {
                if(tempObject==null)
                {
                    // The marker is parented under the choose panel's RewardParent rather than
                    // this node, and named with the level ID as suffix; LateUpdate moves it each
                    // frame.
                    var old=Resources.Load(ResourceString.UI_OfflineLevelRewardInfoItem);
                    tempObject = Instantiate(old) as GameObject;
                    tempObject.transform.parent = MonoInstance<UI_OfflineLevel>.instance.uiOfflineLevelChoose.RewardParent;
                    Vector3 worldpos = OfflineCamera.WorldToScreenPoint(btSelectLevel.transform.position);
                    Vector3 screenpos = UICamera.currentCamera.ScreenToWorldPoint(worldpos);
                    tempObject.name=tempObject.name+"_"+levelID;
                    // Lifts the marker 104 units in local y; UpdateRewards applies the same offset
                    // when it repositions.
                    tempObject.transform.localPosition = new Vector3(tempObject.transform.localPosition.x, tempObject.transform.localPosition.y + 104, tempObject.transform.localPosition.z);
                    tempObject.transform.localScale = Vector3.one;
                }    
             
            
                // Show runs on every refresh, for a new or an existing marker.
                tempObject.GetComponent<UI_OfflineLevel_RewardInfo>().Show(_levelID);
            }
            else
            {
                if(tempObject!=null)
                {
                    // DestroyImmediate removes the marker at once rather than at frame end. The
                    // field is not cleared, yet later null checks see it as gone.
                    DestroyImmediate(tempObject,true);
                }
            }

        }

        /// <summary>
        /// Each part has two materials from uiList, chosen by whether levelPassStart is NotPass;
        /// only the stars also depend on the star count.
        /// </summary>
        public void SetLevelMaterial(LevelPassStart levelPassStart)
        {

            if (levelPassStart != LevelPassStart.NotPass)           
            {
                //显示 数字 材质为亮
                for (int i = 0;i < mLevelNums.Count;i++)
                {
                    mLevelNums[i].sharedMaterial = uiList.LevelNumberPassMat;
                }
            }
            else
            {
                //显示 数字 材质为暗
                for(int i=0;i<mLevelNums.Count;i++)
                {
                    mLevelNums[i].sharedMaterial = uiList.LevelNumberNotPassMat;
                }
            }


            //显示连接线 有星星的材质为亮

            if (null != mLevelLine)
            {
                    // Re-enabled on each call, because the first-pass branch below hides it while
                    // LineTransition stands in.
                    mLevelLine.gameObject.SetActive(true);
                if (levelPassStart != LevelPassStart.NotPass)
                {

                    // Update clears isFirstPass when the animation ends, so this branch runs once
                    // per first clear; later refreshes take the plain light branch.
                    if (LevelSingleLoader.GetLevelSingleRealtimeData(levelID).isFirstPass)
                    {
                        // Marks the map as animating until Update calls SetAnimPlaying(false).
                        MonoInstance<UI_OfflineLevel>.instance.SetAnimPlaying(true);
                        PlayLineAnim = true;
                        mLevelLine.sharedMaterial = uiList.LineLightMat;
                        mLevelLine.gameObject.SetActive(false);
                        // LineTransition is a single renderer owned by the list and shared by all
                        // nodes. Copying the line's position, rotation and scale lays it exactly
                        // over this node's hidden line.
                        uiList.LineTransition.gameObject.SetActive(true);
                        uiList.LineTransition.transform.position = mLevelLine.transform.position;
                        uiList.LineTransition.transform.rotation = mLevelLine.transform.rotation;
                        uiList.LineTransition.transform.localScale = mLevelLine.transform.localScale;
                    }
                    else
                    {
                        mLevelLine.sharedMaterial = uiList.LineLightMat;
                    }
                }
                else
                {
                    mLevelLine.sharedMaterial = uiList.LineDarkMat;
                }



				
            }


			//显示下部分 分为是否完成 和是否达成条件(通过或三星)
            if (levelPassStart != LevelPassStart.NotPass)
            {
                mLeveDownObj.sharedMaterial = uiList.LevelPassMat;
            }
            else
            {
                mLeveDownObj.sharedMaterial = uiList.LevelNotPassMat;
            }

            //显示星星
            if (levelPassStart != LevelPassStart.NotPass)
            {
                int passValue = 0;
                // Maps the result to lit stars: AStart 1, TwoStarts 2, ThreeStarts 3. Any other
                // passed value leaves 0, so all stars stay dark.
                switch (levelPassStart)
                {
                    case LevelPassStart.AStart:
                        passValue =1;
                        break;
                    case LevelPassStart.TwoStarts:
                        passValue = 2;
                        break;
                    case LevelPassStart.ThreeStarts:
                        passValue = 3;
                        break;
                }

                // Example: TwoStarts lights stars 0 and 1 and darkens the rest; GetMeshRenderer
                // fills the star slots in child order.
                for (int i = 0; i < passValue; i++)
                {
                    mLevelStarts[i].sharedMaterial = uiList.StarLightMat;
                }

                for (int i = passValue; i < mLevelStarts.Count; i++)
                {
                    mLevelStarts[i].sharedMaterial = uiList.StarDarkMat;
                }
            }
            else
            {
                for (int i = 0; i < mLevelStarts.Count; i++)
                {
                    mLevelStarts[i].sharedMaterial = uiList.StarDarkMat;
                }
            }

        }

        /// <summary>
        /// Runs once per node. It replaces any inspector-set lists with renderers found among
        /// direct children by name. The tests run in this order, so a child that matches an earlier
        /// test is not checked against later ones.
        /// </summary>
        void GetMeshRenderer()
        {
            if(HasGetMeshRenderer)
            {
                return;
            }
            HasGetMeshRenderer = true;
            mLevelNums.Clear();
            mLevelStarts.Clear();
            for(int i=0;i<transform.childCount;i++)
            {
                if(transform.GetChild(i).name.Contains("_shuZi"))
                {
                    mLevelNums.Add(transform.GetChild(i).GetComponent<MeshRenderer>());
                }
                else if(transform.GetChild(i).name.Contains("_guanQiaXing_"))
                {
                    // Takes at most the first three children of each star group.
                    for(int j=0;j<transform.GetChild(i).childCount&&j<3;j++)
                    {
                        mLevelStarts.Add(transform.GetChild(i).GetChild(j).GetComponent<MeshRenderer>());
                    }
                }
                else if(transform.GetChild(i).name.Contains ("_lianJie_"))
                {
                    tranLine = transform.GetChild(i);
                    mLevelLine = transform.GetChild(i).GetComponent<MeshRenderer>();
                    // v restarts at 0 whenever the line is found.
                    v = 0;

                }else if(transform.GetChild(i).name.Equals(transform.name))
                {
                    mLeveDownObj = transform.GetChild(i).GetComponent<MeshRenderer>();
                }
            }
             // A child named like the node itself becomes the click target. It gets a Rigidbody
             // with gravity off and kinematic on, so physics does not move it.
             if (transform.FindChild(transform.name))
             {
                    btSelectLevel = transform.FindChild(transform.name).gameObject;
                    if (btSelectLevel.GetComponent<Rigidbody>() == null)
                    {
                        btSelectLevel.AddComponent<Rigidbody>();
                    }
                    btSelectLevel.GetComponent<Rigidbody>().useGravity = false;
                    btSelectLevel.GetComponent<Rigidbody>().isKinematic = true;
             }
        }

        void Start()
        {

        }

        /// <summary>
        /// Advances the shared LineTransition's _Clip each frame. Because sharedMaterial is used,
        /// the change applies to the material asset for every renderer that shares it.
        /// </summary>
        void Update()
        {
            if (PlayLineAnim)
            {

                v += MoveSpeed;

                uiList.LineTransition.sharedMaterial.SetFloat("_Clip",v);

                // Once v passes the line's z scale, the value is clamped to it, the star sound
                // plays, the map's animating flag clears, and UI_OfflineLevel.ShowNext continues
                // the sequence.
                if (v > tranLine.localScale.z)
                {
                    uiList.LineTransition.sharedMaterial.SetFloat("_Clip", tranLine.localScale.z);
                    PlayLineAnim = false;
					 //点亮的音效
					MusicCtrl.Instance.PlayEffectSound(soundEffect.game_star,1f,1f, false);
                    MonoInstance<UI_OfflineLevel>.instance.SetAnimPlaying(false);
                    MonoInstance<UI_OfflineLevel>.instance.ShowNext();
                    // Clearing isFirstPass keeps SetLevelMaterial from replaying the animation on
                    // the next refresh.
                    if(LevelSingleLoader.GetLevelSingleRealtimeData(levelID).isFirstPass ==true)
                    {
                        LevelSingleLoader.GetLevelSingleRealtimeData(levelID).isFirstPass = false;
                    }
                   
                }
            }
        }

        /// <summary>
        /// GetClick and OnClick both forward to ButtonOnClicked with the click target, so other
        /// code can trigger the same path as a tap.
        /// </summary>
        public void GetClick()
        {
            
            ButtonOnClicked(btSelectLevel.gameObject);
        }
		void OnClick()
		{
			ButtonOnClicked(btSelectLevel.gameObject);						
		}

        /// <summary>
        /// LateUpdate runs after every Update of the frame, so the marker follows the node's
        /// position for that frame.
        /// </summary>
        private void LateUpdate()
        {
            UpdateRewards();
        }

		/// <summary>
		/// Disables the click collider before deactivating; param is ignored.
		/// </summary>
		public void Hide(object param)
		{
			DisableButtons();
			NGUITools.SetActive(gameObject, false);
		}

		public void EnableButtons()
		{
            btSelectLevel.GetComponent<BoxCollider>().enabled = true; 
		}

		public void DisableButtons()
		{
            btSelectLevel.GetComponent<BoxCollider>().enabled = false;
		}

		// ---------------- delegate(s) ---------------
		
		private void ButtonOnClicked(GameObject button)
		{
			// Nothing happens when the level is locked and UI_Loading_Connect.unlock_offline is
			// false. That flag also bypasses the star check.
			if(button == btSelectLevel.gameObject)
			{
				if(LevelSingleLoader.IsLevelUnlock(levelID)||UI_Loading_Connect.unlock_offline)
				{
					if(!LevelSingleLoader.IsLevelStarUnlock(levelID)&&!UI_Loading_Connect.unlock_offline)
					{
						LevelSingleOriData levelSingleOriData = LevelSingleLoader.GetLevelSingleOriData(levelID);
						// The tip shows the level number 1-based. For levelID 4 with star_limit
						// 30, the text is SingleLevelUnLock1 + 30 + SingleLevelUnLock2 + 5 + ".".
						string tipContent = SingleLevelTips.SingleLevelUnLock1 + levelSingleOriData.star_limit + SingleLevelTips.SingleLevelUnLock2 + (levelID + 1) + ".";
						UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.StageLocked, TipButtonType.Ok, tipContent, string.Empty));
						return;
					}
    				// LevelID is set before Show so the dialog opens for this level.
    				MonoInstance<UI_OfflineLevel>.instance.uiOfflineIsEnterLevel.LevelID = levelID;
					MonoInstance<UI_OfflineLevel>.instance.uiOfflineIsEnterLevel.Show(null);
				}

			}
		}
        /// <summary>
        /// Writes sum_scores 50 for this level into the player's single data, then sends the whole
        /// single data to the server. A new entry is added when no entry has this ID, and only
        /// after the last element has been checked.
        /// </summary>
        public void SetTestOpenChest()
        {
            SingleData singledata = PlayerDataLoader.GetPlayerData().single_data;
			if(singledata.level_infos.Count == 0)
			{
			    SingleLevel singlelevel = new SingleLevel();
				singlelevel.id = levelID;
				singlelevel.sum_scores = 50;
			    singledata.level_infos.Add(singlelevel);
			}
			else
			{
				for(int i =0;i<singledata.level_infos.Count;++i)
				{
					if(singledata.level_infos[i].id == levelID)
					{
						singledata.level_infos[i].id = levelID;
						singledata.level_infos[i].sum_scores = 50;
						break;
					}
					else if(i == singledata.level_infos.Count-1)
					{
					    SingleLevel singlelevel = new SingleLevel();
						singlelevel.id = levelID;
				        singlelevel.sum_scores = 50;
			            singledata.level_infos.Add(singlelevel);
					}
				}			
			}
			
            NetMgr.Instance.SingleLevelUpdateRequest(singledata);
        }
        /// <summary>
        /// Handles the server's reward reply. chest_kind is looked up from reward_number before
        /// branching, so that chest data is read even for reward type 6. Type 6 shows the card view
        /// and type 7 the chest-opening view with the chest kind; other types only log.
        /// </summary>
        public void GetRewardResond()
        {
            if(!OnlineData.ccSingleLevelRewardResponse.HasReward)
            {return;}
			int currentSocres = ChallengeChestLoader.GetChallengeChestOriData(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_number).chest_kind; 
            if (LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type == 6)
            {
                 UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,new UIChestOpenParam(ChestOpenShowType.GetCard,ChestOpenType.single_settle,OnlineData.ccSingleLevelRewardResponse.ChestReward,5,0,null,null));
            }
			else if(LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type == 7)
			{
			     UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_ChestOpen_Show,new UIChestOpenParam(ChestOpenShowType.OpenChest,ChestOpenType.single_settle,OnlineData.ccSingleLevelRewardResponse.ChestReward,4,currentSocres,null,null));
			} 
            Debug.Log(levelID + "single level rewards has get!");       
        }
        /// <summary>
        /// Handles the reply to a level data update. When it carries player data and the level's
        /// reward type is 6 or 7, it requests the rewards and registers a resend entry for the
        /// reward response. Either way, the outcome is logged with the count of stored level
        /// entries.
        /// </summary>
        public void UpdatePlayerInfo()
        {
            PlayerData playerData = PlayerDataLoader.GetPlayerData();

            if(OnlineData.ccSingleLevelUpdateResponse.HasPlayer)
            {
               
                if (LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type == 6 || LevelSingleLoader.GetLevelSingleOriData(levelID).reward_type == 7)
                {
                   	 NetMgr.Instance.SingleGetRewardsRequest(levelID);
                     SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.SINGLE_LEVEL_REWARD_RESPONSE, 2f, 1, null));
                } 
                Debug.Log(levelID + "   Update SingleLevel Data Success!Now total Pass Level are:  " + playerData.single_data.level_infos.Count);
            }
            else
            {
                Debug.Log(levelID + "  Update SingleLevel Data Faialed!Now total Pass Level are:  " + playerData.single_data.level_infos.Count);
            }


        }
        /// <summary>
        /// Maps the click target from the offline camera's world space to screen space, then into
        /// the world space of UICamera.currentCamera. It places the marker there and gives
        /// RewardInfo the point 104 local units above as its target.
        /// </summary>
        public void UpdateRewards()
        {
            if (null != tempObject)
            {
                Vector3 worldpos = OfflineCamera.WorldToScreenPoint(btSelectLevel.transform.position);
                Vector3 screenpos = UICamera.currentCamera.ScreenToWorldPoint(worldpos);

                tempObject.transform.position = screenpos;
                Vector3 TargetPosition  = new Vector3(tempObject.transform.localPosition.x, tempObject.transform.localPosition.y + 104, tempObject.transform.localPosition.z);
                tempObject.GetComponent<UI_OfflineLevel_RewardInfo>().UpdatePosition(TargetPosition);
            }
        }

		
	}

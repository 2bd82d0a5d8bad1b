/*
 * Runs the side panel of the offline level map: a heart counter with recovery timer, a
 * pass-progress slider, lock markers at levels with a star limit, a scroll bar tied to the map,
 * and back and heart-store buttons. Show refreshes all of it through UpdateState and shows the
 * reconnect prompt when offline. UpdatePosition sets a scroll target that Update eases toward.
 * isMoveProgressBlack blocks OnValueChange meanwhile, so only user scrolling reaches
 * OfflineLevelCtrl.SetScroll. The back button hands control to OfflineLevelCtrl.SetAutoMoveBack.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

    public enum spriteColor
    {
        black,
        blue,
    }
    /// <summary>
    /// Pairs a level ID with its cloned lock sprite. setSpriteColor swaps the sprite name and
    /// records the color, which UpdateState reads to skip redundant swaps.
    /// </summary>
    public class Levellock
    {
        public int levelID;
        spriteColor spritecolor;

        public spriteColor GetSpriteColor
        {
            get { return spritecolor; }
            set { spritecolor = value; }

        }
        public UISprite sE_LevelLock;
        public void setSpriteColor(spriteColor color)
        {
            switch (color)
            {
                case spriteColor.black:
                    sE_LevelLock.spriteName = UISpriteName.black_LevelLock;
                    break;
                case spriteColor.blue:
                    sE_LevelLock.spriteName = UISpriteName.blue_LevelLock;
                    break;
            }
            this.GetSpriteColor = color;
        }
    }
    public class UI_OfflineLevel_LevelChoose : MonoBehaviour
    {
        public UIScrollBar uiScrollBar;
        public UIButton btnBack;
        public GameObject oBack;
        public UIButton btBuyHeart;
        public UI_Offline_Heart_Recover uiHeartRecove;
        public UILabel lHeartNum;
        public UISlider sPassLevel;
        public UISprite sS_ProgressBlack;
        public UISprite sE_LevelLock;
        public UISprite sS_PlayerLocation;
        public UI_OfflineLevel_ReConnect offlineLevel_ReConnect;

        /// <summary>
        /// One entry per level with a nonzero star_limit, built by LoadLevelLock in level data
        /// order.
        /// </summary>
        public List<Levellock> LevelLockDic = new List<Levellock>();

        public bool buttonEnable = true;

        public Transform RewardParent;
        /// <summary>
        /// Progress bar height per level. UpdateState sets it before LoadLevelLock uses it to place
        /// locks.
        /// </summary>
        float oneLevellength=0f;//依次赋值
        OfflineLevelCtrl offlineLevelCtrl;
        public bool isHeartAdd = false;
        public TimeSpan heattAddNeedTime;
        /// <summary>
        /// True while Update eases the scroll bar toward uiScrollBarValue.
        /// </summary>
        bool isMoveProgressBlack = false;
        float uiScrollBarValue = 0f;
        float downY;
        /// <summary>
        /// Local y target for the back button in the Up layout, before it is divided by oBack's
        /// scale.
        /// </summary>
        float UpY = 902;
        void Start()
        {
            UIEventListener.Get(btnBack.gameObject).onClick = ButtonOnClicked;
            UIEventListener.Get(btBuyHeart.gameObject).onClick = ButtonOnClicked;

        }
        /// <summary>
        /// Clones the template sE_LevelLock under the same parent for each star-limited level, at y
        /// = oneLevellength × ID − barHeight/2 + barY. Example: a bar of height 1000 with 50 levels
        /// gives 20 per level, so ID 10 on a bar at y 0 lands at 200 − 500 = −300.
        /// </summary>
        public void LoadLevelLock()
        {
            LevelLockDic.Clear();
            for (int i = 0; i < LevelSingleLoader.GetAllLevelSingleOriData().Count; i++)
            {
                if (LevelSingleLoader.GetAllLevelSingleOriData()[i].star_limit != 0)
                {
                    var old = GameObject.Instantiate(sE_LevelLock.gameObject) as GameObject;
                    old.transform.parent = sE_LevelLock.transform.parent;
                    old.transform.localScale = Vector3.one;
                    old.transform.localPosition = new Vector3(sE_LevelLock.transform.localPosition.x, (oneLevellength * LevelSingleLoader.GetAllLevelSingleOriData()[i].ID) - sS_ProgressBlack.GetComponent<UISprite>().height / 2 + sS_ProgressBlack.GetComponent<Transform>().localPosition.y, sE_LevelLock.transform.localPosition.z);
                    old.SetActive(true);
                    Levellock levellock = new Levellock();
                    levellock.levelID = LevelSingleLoader.GetAllLevelSingleOriData()[i].ID;
                    levellock.sE_LevelLock = old.GetComponent<UISprite>();
                    levellock.setSpriteColor(spriteColor.black);
                    LevelLockDic.Add(levellock);
                }
            }
        }

        /// <summary>
        /// Buttons are enabled before UpdateState runs. The reconnect prompt's visibility follows
        /// NetMgr.IsOfflineState at the time of the call.
        /// </summary>
        public void Show()
        {
            NGUITools.SetActive(gameObject, true);
            NGUITools.SetActive(oBack, false);
            uiHeartRecove.Hide();
            this.EnableButtons();
            UpdateState();


            if (NetMgr.IsOfflineState())
            {
                 offlineLevel_ReConnect.Show();
            }
            else
            {
                 offlineLevel_ReConnect.Hide();
            }
          

        }

        /// <summary>
        /// The label reads count/max, e.g. 3/5. The recovery timer shows while hearts are
        /// recovering; otherwise it is hidden, but only if it is currently active.
        /// </summary>
        public void UpdateTimeAndHeart()
        {
            LevelSingleHeartRealtimeData levelSingleHeartRealtimeData = LevelSingleHeartStoreDataLoader.GetLevelSingleHeartRealtimeData();
            this.lHeartNum.text = levelSingleHeartRealtimeData.heart_count + "/" + LevelSingleHeartStoreDataLoader.MaxHeart;
            uiHeartRecove.uiParent = this;
            if (!LevelSingleHeartStoreDataLoader.isRecoverHeart())
            {

                if (uiHeartRecove.islHeartTimeActive())
                {
                    uiHeartRecove.Hide();
                }
            }
            else
            {

                uiHeartRecove.Show(this);
            }
        }

        public void UpdateState()
        {
            UpdateTimeAndHeart();
            // Computed on every refresh before the lock list may be built, since LoadLevelLock
            // depends on it.
            oneLevellength = (float)sS_ProgressBlack.GetComponent<UISprite>().height/LevelSingleLoader.GetAllLevelSingleOriData().Count;
           int levelID= LevelSingleLoader.MaxRealTimePassLevelID();
           // The slider fills by the fraction of levels passed; e.g. a highest pass of 12 out of
           // 48 levels gives 0.25.
           sPassLevel.value = (float)levelID / (float)LevelSingleLoader.GetAllLevelSingleOriData().Count;
            if (LevelLockDic==null||LevelLockDic.Count==0)
            {
                LoadLevelLock();
            }
            // Locks below the highest passed ID turn blue, and none are turned back to black here.
            // The color check avoids resetting the sprite on every refresh.
            for (int i = 0; i < LevelLockDic.Count; i++)
            {
                if (LevelLockDic[i].levelID < levelID)
                {
                    if (LevelLockDic[i].GetSpriteColor != spriteColor.blue)
                    {
                        LevelLockDic[i].setSpriteColor(spriteColor.blue);
                    }  
                }
            }
        }
        public void EnableButtons()
        {
            // buttonEnable mirrors the buttons' enabled state.
            buttonEnable = true;
            btnBack.isEnabled = true;
            btBuyHeart.isEnabled = true;

        }

        public void DisableButtons()
        {
            buttonEnable = false;
            btnBack.isEnabled = false;
            btBuyHeart.isEnabled = false;

        }

        // ---------------- delegate(s) ---------------

        public void ButtonOnClicked(GameObject button)
        {
            // Start wires both buttons to this handler through UIEventListener, so the sender
            // decides the branch.
            if (button == btnBack.gameObject)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
                OnBackLastOpenLevel();
                 
            }

            else if (button == btBuyHeart.gameObject)
            {
                MusicCtrl.Instance.PlayEffectSound(soundEffect.main_click, 1f, 1f, false);
                // The heart store needs the network; when offline, a tip with
                // CommonHints.ConnectNet appears instead.
                if(NetMgr.IsOfflineState())

                {
                   
                    UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_Tips_Show, new UITipParam(TipTitleType.Tips, TipButtonType.Cancel, CommonHints.ConnectNet, string.Empty));
              
                }
                else
                {

                  MonoInstance<UI_OfflineLevel>.instance.uiOfflineHeartStore.Show(null);
                }
            }


        }



        public void Hide()
        {
            DisableButtons();
            NGUITools.SetActive(gameObject, false);
        }

        void Update()
        {
            if (isMoveProgressBlack)
            {
                // Lerp with factor deltaTime × 10 closes a fixed share of the gap each frame, so
                // the bar slows near the target. It stops once within 0.0001, which unblocks
                // OnValueChange.
                uiScrollBar.value = Mathf.Lerp(uiScrollBar.value, uiScrollBarValue, Time.deltaTime * 10);
                if (Math.Abs(uiScrollBarValue - uiScrollBar.value) <= 0.0001f)
                {
                    isMoveProgressBlack = false;
                }
            }
        }




        /// <summary>
        /// Clamps the level to 0 from below and maps anything at or past the second-to-last level
        /// to the full count, so that target is 1. Example with 40 levels: ID 39 gives 40/40 = 1,
        /// ID 20 gives 0.5, and ID −3 gives 0. On first entry the bar jumps straight there, so
        /// Update ends the ease on its next frame; otherwise Update eases toward it. It also stores
        /// the controller that OnValueChange and OnBackLastOpenLevel use.
        /// </summary>
        public void UpdatePosition(OfflineLevelCtrl _offlineLevelCtrl, int _levelID,bool isFirstEnter=false)
        {
            isMoveProgressBlack = true;
            offlineLevelCtrl = _offlineLevelCtrl;
            if (isFirstEnter)
            {
                if (_levelID <= 0)
                {
                    _levelID = 0;                 
                    uiScrollBarValue = (float)_levelID / LevelSingleLoader.GetAllLevelSingleOriData().Count;
                    uiScrollBar.value = uiScrollBarValue;
                }
                else
                    if (_levelID >= LevelSingleLoader.GetAllLevelSingleOriData().Count-1)
                    {
                        _levelID = LevelSingleLoader.GetAllLevelSingleOriData().Count;
                        uiScrollBarValue = (float)_levelID / LevelSingleLoader.GetAllLevelSingleOriData().Count;
                        uiScrollBar.value = uiScrollBarValue;
                    }
                    else
                    {
                        uiScrollBarValue = (float)_levelID / LevelSingleLoader.GetAllLevelSingleOriData().Count;
                        uiScrollBar.value = uiScrollBarValue;
                    }
            }
            else
            {
                if (_levelID <= 0)
                {
                    _levelID = 0;
                    uiScrollBarValue = (float)_levelID / LevelSingleLoader.GetAllLevelSingleOriData().Count;
                }
                else
                    if (_levelID >= LevelSingleLoader.GetAllLevelSingleOriData().Count-1)
                    {
                        _levelID = LevelSingleLoader.GetAllLevelSingleOriData().Count;
                        uiScrollBarValue = (float)_levelID / LevelSingleLoader.GetAllLevelSingleOriData().Count;
                    }
                    else
                    {
                        uiScrollBarValue = (float)_levelID / LevelSingleLoader.GetAllLevelSingleOriData().Count;
                    }
            }
        }

        
        public void OnValueChange()
        {
            if (isMoveProgressBlack)
            {
                return;
            }
            // Converts the bar value back to a level by truncation: 0.37 with 40 levels gives
            // 14.8, sent as 14. Nothing is sent until UpdatePosition has stored a controller.
            int passLevelNum =(int) (uiScrollBar.value * LevelSingleLoader.GetAllLevelSingleOriData().Count);
            if (offlineLevelCtrl != null)
            {
                offlineLevelCtrl.SetScroll(true, passLevelNum);
            }
        }

        /// <summary>
        /// Cancels any running ease so OnValueChange is no longer blocked, then asks the controller
        /// to move back on its own.
        /// </summary>
        public void OnBackLastOpenLevel()
        {
            if (isMoveProgressBlack)
            {
                isMoveProgressBlack = false;
            }
            int passLevelNum = LevelSingleLoader.MaxRealTimePassLevelID();
            if (offlineLevelCtrl != null)
            {
                offlineLevelCtrl.SetAutoMoveBack(true);
            }
        }

        public bool isShow()
        {
            return gameObject.activeInHierarchy;
        }
        /// <summary>
        /// Ignored while the panel is inactive. In the Up layout, the target is divided by oBack's
        /// y scale so it lands in oBack's local units. When online, the button sits 80 higher than
        /// when offline.
        /// </summary>
        public void SetBackButtonActive(bool isActive,BackBtnType backBtnType)
        {
            if (!isShow())
            {
                return;
            }
            NGUITools.SetActive(oBack, isActive);

            if (!isActive)
                return;

            Vector3 backBtnLocalPos = btnBack.transform.localPosition;
            switch (backBtnType)
            {
                
                case BackBtnType.Up:
                if (NetMgr.IsOfflineState())
                    {
                     btnBack.transform.localPosition = new Vector3(backBtnLocalPos.x, UpY / oBack.transform.localScale.y, backBtnLocalPos.z);
                    }
                    else
                    {
                     btnBack.transform.localPosition = new Vector3(backBtnLocalPos.x, (UpY + 80) / oBack.transform.localScale.y, backBtnLocalPos.z);
                    }
                     break;
                case BackBtnType.Down:
                     btnBack.transform.localPosition = new Vector3(backBtnLocalPos.x, downY, backBtnLocalPos.z);
                     break;
            }
        }
    }

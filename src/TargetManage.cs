/*
 * Builds and manages the target carriers for one round. LoadTarget reads the level tables for the
 * game type and creates each carrier through LoadTargetCarrier. Carriers go into the player's list
 * and the opponent's list, or all into the player's list when both sides share one set.
 * SynchroServeTarget then matches single targets against the serve IDs held by the server data.
 * UpdateTargetCarrierActive decides from shot counts and per-carrier scores which carriers are
 * shown. UpdateTargetDistance takes the nearest visible distance and sends it to the mode's UI,
 * while the other methods look targets up by serve ID and pass movement, lighting and recovery
 * calls to every carrier.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using System.Linq;

/// <summary>
/// Nearly every method reads targetMy, targetOpp and IsShareTarget, so LoadTarget or LoadTargets
/// must fill them before any query.
/// </summary>
public class TargetManage : MonoBehaviour
{
        /// <summary>
        /// Carriers loaded for the player's own side. In shared mode every carrier goes here, and
        /// side-based queries read this list instead of targetOpp.
        /// </summary>
        [HideInInspector]
        public List<TargetCarrier> targetMy = new List<TargetCarrier>();//己方靶标
        /// <summary>
        /// Opponent's carriers, filled only when the two sides shoot at separate sets; LoadTargets
        /// leaves it untouched in shared mode.
        /// </summary>
        [HideInInspector]
        public List<TargetCarrier> targetOpp = new List<TargetCarrier>();//对方靶标
        /// <summary>
        /// Static, so every instance sees it; LoadTarget sets it back to false at the start of each
        /// load.
        /// </summary>
        public static bool HasUnnormalTarget = false;//判断有没有用了异或竞标
        /// <summary>
        /// Set by LoadTargets and reset by LoadTarget. When true, IsPlayerTarget answers true for
        /// any target and GetAllTargets and GetAppearDisapperTargetCarrier ignore which side is
        /// asked for, while GetNotShootTarget does nothing.
        /// </summary>
        private bool IsShareTarget = false;//判断是否为对抗同一组卡片

        /// <summary>
        /// Static value that UpdateTargetDistance sets to the smallest configured distance among
        /// the player's visible carriers and sends to the UI as text.
        /// </summary>
        public static int TargetDistance = 0;//显示靶标的距离

        /// <summary>
        /// Target configuration ID of the player's own set; UpdateTargetDistance reads it to find
        /// which carriers and distances to check, so it must be set before that call.
        /// </summary>
        private int MyTargetId;//理论当前靶标ID
        /// <summary>
        /// Entry point for a round: picks the target configuration from the level tables for the
        /// game type, creates carriers, applies visibility, then computes the distance. Carriers
        /// are appended to the existing lists and nothing here empties them first, so a second call
        /// keeps the earlier carriers as well.
        /// </summary>
        public void LoadTarget(GameType gameType, int levelID, int levelIndex, PlayerStandPart playerStandPart)
        {
            HasUnnormalTarget = false;
            IsShareTarget = false;
            switch (gameType)
            {
                case GameType.OfflineMode:
                case GameType.GuideSingle:
                    // Cleared before OfflineData.ScoresList and ServeIdScores are read below, so
                    // single-player visibility starts from an empty record.
                    OfflineData.ClearData();
                    LevelSingleOriData levelSingleOriData = LevelSingleLoader.GetLevelSingleOriData(levelID);
                    // Version types 1 and 3 use the level's target_id_a and any other version type
                    // uses target_id_b; the Challenge case below uses the same rule.
                    MyTargetId = (Platform.GetCurrentVersionType() == 1 || Platform.GetCurrentVersionType()==3) ? levelSingleOriData.target_id_a : levelSingleOriData.target_id_b;

                    TargetOriData targetSingleOriData = TargetLoader.GetTargetOriData(MyTargetId);
                    // target_carrier_ids, serve_start_ids and scene_pos_types are read at the same
                    // index, so the other two lists need at least as many entries as
                    // target_carrier_ids.
                    for (int i = 0; i < targetSingleOriData.target_carrier_ids.Count; i++)
                    {
                        targetMy.Add(LoadTargetCarrier(targetSingleOriData.target_carrier_ids[i], targetSingleOriData.serve_start_ids[i], targetSingleOriData.scene_pos_types[i],false));
                    }
                    
                    // Single-player visibility is applied to the player's side only, from
                    // OfflineData; this path does not call SynchroServeTarget.
                    UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OfflineData.ScoresList, OfflineData.ServeIdScores,true);

                    break;
                case GameType.Classic:
                case GameType.GuideVS:
                    LevelClassicOriData levelClassicOriData = LevelClassicLoader.GetLevelClassicOriData(levelID);
                    LevelClassicTargetsOriData levelClassicTargetsOriData = LevelClassicTargetsLoader.GetLevelClassicTargetsOriData(levelID, levelIndex);
                    

                    // Classic, Bingo, ChongCi and Arena all read share_target plus left and right
                    // target IDs from their per-level, per-index table and pass them to
                    // LoadTargets; only the table differs.
                    LoadTargets(playerStandPart, TargetLoader.GetIfShareTarget(levelClassicTargetsOriData.share_target), levelClassicTargetsOriData.left_target_id, levelClassicTargetsOriData.right_target_id);
                    break;
                case GameType.Bingo:
                    BingoLevelOriData bingoLevelOriData = LevelBingoLoader.GetBingoLevelOriData(levelID);
                    LevelBingoTargetsOriData levelBingoTargetsOriData = LevelBingoTargetsLoader.GetLevelBingoTargetsOriData(levelID, levelIndex);
                    LoadTargets(playerStandPart, TargetLoader.GetIfShareTarget(levelBingoTargetsOriData.share_target), levelBingoTargetsOriData.left_target_id, levelBingoTargetsOriData.right_target_id);
                    break;
                case GameType.ChongCi:
                    LevelChongCiOriData levelChongCiOriData = LevelChongCiLoader.GetLevelChongCiOriData(levelID);
                    LevelChongCiTargetsOriData levelChongCiTargetsOriData = LevelChongCiTargetsLoader.GetLevelChongCiTargetsOriData(levelID, levelIndex);
                    LoadTargets(playerStandPart, TargetLoader.GetIfShareTarget(levelChongCiTargetsOriData.share_target), levelChongCiTargetsOriData.left_target_id, levelChongCiTargetsOriData.right_target_id);
                    break;
                case GameType.Challenge:
                    ChallengeLevelOriData challengeLevelOriData = ChallengeLevelLoader.GetChallengeLevelOriData(levelID);
                    MyTargetId = (Platform.GetCurrentVersionType() == 1 || Platform.GetCurrentVersionType() == 3) ? challengeLevelOriData.target_id_a : challengeLevelOriData.target_id_b;
                    // Challenge always shares one set built from MyTargetId, so the -1 right ID is
                    // never read.
                    LoadTargets(playerStandPart, true, MyTargetId, -1);
                    break;
                case GameType.Arena:
                    LevelArenaOriData levelArenaOriData = LevelArenaLoader.GetLevelArenaOriData(levelID);
                    LevelArenaTargetsOriData levelArenaTargetsOriData = LevelArenaTargetsLoader.GetLevelArenaTargetsOriData(levelID, levelIndex);
                    LoadTargets(playerStandPart, TargetLoader.GetIfShareTarget(levelArenaTargetsOriData.share_target), levelArenaTargetsOriData.left_target_id, levelArenaTargetsOriData.right_target_id);
                    break;
            }
            // Runs after visibility has been applied, because the minimum distance counts only
            // carriers whose IsShowing is true.
            UpdateTargetDistance();
        }
        /// <summary>
        /// Fills the carrier lists for a two-sided round, then syncs single targets with the serve
        /// ID lists in OnlineData and applies carrier visibility for both sides.
        /// </summary>
        public void LoadTargets(PlayerStandPart playerStandPart, bool shareTarget, int leftTargetId, int rightTargetId)
        {
            IsShareTarget = shareTarget;
            if (shareTarget)//判断是否共用一组靶子
            {
                // In shared mode only leftTargetId is used and every carrier is loaded with
                // isLoadNotShoot false, unlike the separate branch, which passes true.
                MyTargetId = leftTargetId;
                TargetOriData targetOriDataShare = TargetLoader.GetTargetOriData(MyTargetId);
                for (int i = 0; i < targetOriDataShare.target_carrier_ids.Count; i++)
                {
                    targetMy.Add(LoadTargetCarrier(targetOriDataShare.target_carrier_ids[i], targetOriDataShare.serve_start_ids[i], targetOriDataShare.scene_pos_types[i], false));
                }
            }
            else//分别对战
            {
                
                // If playerStandPart is neither Left nor Right, the switch leaves these defaults,
                // so target IDs 0 and 1 are looked up.
                MyTargetId = 0;
                int OppTargetId = 1;
                switch (playerStandPart)
                {
                    case PlayerStandPart.Left:
                        MyTargetId = leftTargetId;
                        OppTargetId = rightTargetId;
                        break;
                    case PlayerStandPart.Right:
                        MyTargetId = rightTargetId;
                        OppTargetId = leftTargetId;
                        break;
                }
                TargetOriData myTargetOriData = TargetLoader.GetTargetOriData(MyTargetId);
                // Each set writes its first distance here in turn, so after both loops this holds
                // the opponent set's first distance until LoadTarget calls UpdateTargetDistance.
                TargetDistance = myTargetOriData.target_distances[0];
                for (int i = 0; i < myTargetOriData.target_carrier_ids.Count; i++)
                {
                    targetMy.Add(LoadTargetCarrier(myTargetOriData.target_carrier_ids[i], myTargetOriData.serve_start_ids[i], myTargetOriData.scene_pos_types[i], true));
                }
                
                TargetOriData oppTargetOriData = TargetLoader.GetTargetOriData(OppTargetId);
                TargetDistance = oppTargetOriData.target_distances[0];
                for (int i = 0; i < oppTargetOriData.target_carrier_ids.Count; i++)
                {
                    targetOpp.Add(LoadTargetCarrier(oppTargetOriData.target_carrier_ids[i], oppTargetOriData.serve_start_ids[i], oppTargetOriData.scene_pos_types[i], true));
                }
            }//end if
            // Must follow carrier creation, since it walks the lists just filled and shows or
            // destroys single targets by serve ID.
            SynchroServeTarget(OnlineData.GetMyTargetsList(), OnlineData.GetOppTargetsList());
            UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.MyScores, OnlineData.MyServeIdScores, true);
            // In shared mode GetAppearDisapperTargetCarrier sends this opponent call to targetMy
            // as well, so the same carriers are evaluated a second time, now against the
            // opponent's scores.
            UpdateTargetCarrierActive(TargetCarrierActiveType.AppearEnfore_DisappearEnforce, OnlineData.OppScores, OnlineData.OppServeIdScores, false);

        }


        /// <summary>
        /// Follows the configuration chain from carrier ID to carrier info ID to prefab, places the
        /// instance at the world position for scene_pos_type, and has it build its targets starting
        /// from severStartId.
        /// </summary>
        public TargetCarrier LoadTargetCarrier(int carrierID, int severStartId,int scene_pos_type, bool isLoadNotShoot=false)
        {
            TargetCarrierOriData targetCarrierOriData = TargetCarrierLoader.GetTargetCarrierOriData(carrierID);
            TargetCarrierInfoOriData targetCarrierInfoOriData = TargetCarrierInfoLoader.GetTargetCarrierInfoOriData(targetCarrierOriData.carrier_info_id);
            GameObject go_target_carrier = LoadTargetCtrl.InstantiateTargetsCarrier(targetCarrierInfoOriData.ID);
            // Parenting under this object keeps carriers in its hierarchy so they are destroyed
            // with it; the position is set afterwards in world space, so parenting first does not
            // change where the carrier ends up.
            go_target_carrier.transform.parent = this.transform;
            // set scene pos
            TargetScenePosOriData scenePosData = TargetScenePosLoader.GetTargetScenePosOriData(scene_pos_type);
            go_target_carrier.transform.position = new Vector3(scenePosData.pos_x, scenePosData.pos_y, scenePosData.pos_z);
            TargetCarrier targetCarrier = go_target_carrier.GetComponent<TargetCarrier>();
            // Must be set here: visibility rules, the distance lookup and GetCarrierIdFromTargetId
            // all find carriers through this field.
            targetCarrier.carrierId = carrierID;
            targetCarrier.GenerateTargets(targetCarrierOriData, severStartId, isLoadNotShoot);
            return targetCarrier;
        }

        /// <summary>
        /// Passes recovery on to every carrier on both sides, the player's first.
        /// </summary>
        public void RecoverAllTarget()
        {
            for (int i = 0; i < targetMy.Count; i++)
                targetMy[i].RecoverAllTarget();
            for (int i = 0; i < targetOpp.Count; i++)
                targetOpp[i].RecoverAllTarget();
        }
        /// <summary>
        /// 根据服务器ID同步对方和自己的靶标
        /// </summary>
        /// <param name="myServeIDs"></param>
        /// <param name="oppServeIDs"></param>
        public void SynchroServeTarget(List<int> myServeIDs, List<int> oppServeIDs)
        {
            // Fetched once and used to keep a breakable target whose serve ID the arrow controller
            // reports as an arrow target, even after the server list drops that ID.
            ArrowCtrl arrowCtrl = GamePlayingCtrl.Instance.arrowCtrl;
            //判断自己的靶标是否需要移动
            for (int i = 0; i < targetMy.Count; i++)
            {
                //检查是不是空对象 是的话 删掉
                if (Object.Equals(targetMy[i], null))
                {
                    // Removing shifts later entries down, so i steps back to visit the same index
                    // again; Object.Equals here catches only null references in the list.
                    targetMy.RemoveAt(i);
                    i--;
                    continue;
                }
                for (int j = 0; j < targetMy[i].targetCtrls.Count; j++)
                {
                    TargetCtrl targetCtrl = targetMy[i].targetCtrls[j];
                    bool canBroken = TargetKindOperate.CanBrokenTarget(targetCtrl.targetKind);
                    // A target whose serve ID the server no longer lists is destroyed unless it is
                    // breakable and still an arrow target; a listed target that is hidden is shown
                    // again. Example: with server IDs {3, 4}, an unbreakable target 5 is destroyed
                    // and a hidden target 4 is shown.
                    if (!myServeIDs.Contains(targetCtrl.serveID))
                    {
                        if (!canBroken || !arrowCtrl.GetServeTargetIsArrowTarget(targetCtrl.serveID))
                        {
                            DestroyTarget(targetCtrl);
                        }
                    }
                    else
                    {
                        if (!targetCtrl.IsShowing())
                        {
                            ShowTarget(targetCtrl);
                        }
                    }
                }
            }
            //判断对方的靶子是否需要移动
            for (int i = 0; i < targetOpp.Count; i++)
            {
                //检查是不是空对象 是的话 删掉
                if (Object.Equals(targetOpp[i], null))
                {
                    targetOpp.RemoveAt(i);
                    i--;
                    continue;
                }
                for (int j = 0; j < targetOpp[i].targetCtrls.Count; j++)
                {
                    TargetCtrl targetCtrl = targetOpp[i].targetCtrls[j];
                    bool canBroken = TargetKindOperate.CanBrokenTarget(targetCtrl.targetKind);
                    // Same rules as the player's side, checked against oppServeIDs; in shared mode
                    // this loop has nothing to visit because LoadTargets never fills targetOpp.
                    if (!oppServeIDs.Contains(targetCtrl.serveID))
                    {
                        if (!canBroken || !arrowCtrl.GetServeTargetIsArrowTarget(targetCtrl.serveID))
                        {
                            DestroyTarget(targetCtrl);
                        }
                    }
                    else
                    {
                        if (!targetCtrl.IsShowing())
                        {
                            ShowTarget(targetCtrl);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removes targets by serve ID, but only kinds that TargetKindOperate reports as breakable.
        /// Negative or unknown IDs resolve to null and are skipped.
        /// </summary>
        public void DeleteTargetFromServeId(List<int> targetServeIDs)
        {
            for (int i = 0; i < targetServeIDs.Count; i++)
            {
                TargetCtrl targetCtrl=GetTargetCtrlByServeID(targetServeIDs[i]);
                if (Object.Equals(null, targetCtrl))
                {
                    continue;
                }
                if (TargetKindOperate.CanBrokenTarget(targetCtrl.targetKind))
                {
                    DestroyTarget(targetCtrl);
                }
            }
        }
        public bool IsPlayerTarget(bool isMyself, TargetCtrl targetCtrl)
        {
            // In shared mode every target belongs to both players, so the answer is true without a
            // search; otherwise only the chosen side's carriers are checked.
            if (IsShareTarget) return true;
            List<TargetCarrier> targetCarriers = null;
            if (isMyself)
            {
                targetCarriers = targetMy;
            }
            else
            {
                targetCarriers = targetOpp;
            }
            for (int i = 0; i < targetCarriers.Count; i++)
            {
                if (targetCarriers[i].Contains(targetCtrl))
                    return true;
            }
            return false;
        }
        public void GetNotShootTarget(bool isMyself)
        {
            // Opponent carriers receive isMyself unchanged and the player's carriers receive its
            // negation.
            if (IsShareTarget) return;
            if (targetOpp != null)
            {
                for (int i = 0; i < targetOpp.Count; i++)
                {
                    targetOpp[i].GetAllNotShootTarget(isMyself);
                }
            }
            if (targetMy != null)
            {
                for (int i = 0; i < targetMy.Count; i++)
                {
                    targetMy[i].GetAllNotShootTarget(!isMyself);
                }
            }
        }
        /// <summary>
        /// Asks every carrier on both sides to destroy the target, so the caller need not know
        /// which carrier owns it.
        /// </summary>
        public void DestroyTarget(TargetCtrl targetCtrl)
        {
            for (int i = 0; i < targetMy.Count; i++)
                targetMy[i].DestroyTarget(targetCtrl);
            for (int i = 0; i < targetOpp.Count; i++)
                targetOpp[i].DestroyTarget(targetCtrl);
        }
        public void HideTarget(TargetCtrl targetCtrl)
        {
            targetCtrl.Hide();
        }
        /// <summary>
        /// SynchroServeTarget uses this to bring back a listed target that is not currently
        /// showing.
        /// </summary>
        public void ShowTarget(TargetCtrl targetCtrl)
        {
            targetCtrl.Show();
        }
        /// <summary>
        /// 得到全部靶子 isMyself=false代表不取己方全部靶子
        /// </summary>
        /// <param name="isMyself"></param>
        /// <returns></returns>
        public List<TargetCtrl> GetAllTargets(bool isMyself)
        {
            // Builds a new flat list from the chosen side's carriers; in shared mode isMyself is
            // ignored and targetMy is used. Because the list is new, sorting it does not reorder
            // the carriers' own lists.
            List<TargetCtrl> targets = new List<TargetCtrl>();
            List<TargetCarrier> targetCarriers = null;
            if (IsShareTarget)
            {
                targetCarriers = targetMy;
            }
            else
            {
                if (isMyself)
                {
                    targetCarriers = targetMy;
                }
                else
                {
                    targetCarriers = targetOpp;
                }
            }

            for (int i = 0; i < targetCarriers.Count; i++)
            {
                targets.AddRange(targetCarriers[i].targetCtrls);
            }
            return targets;
        }
        /// <summary>
        /// 得到全部靶子中 最大Z(场景中的Z下标）
        /// </summary>
        /// <param name="isMyself"></param>
        /// <returns></returns>
        public float GetTargetMaxZ(bool isMyself)
        {
            List<TargetCtrl> targetCtrls = GetAllTargets(isMyself);
            // Starts from 0 and skips values of 1000 or more, so the result lies in [0, 1000) and
            // is 0 when there are no targets or all Z values are negative. Example: Z values 5, 12
            // and 1500 give 12.
            float maxZ = 0.0f;
            for (int i = 0; i < targetCtrls.Count; i++)
            {
                float targetZ = targetCtrls[i].GetTargetBarZ();
                if (targetZ > maxZ && targetZ < 1000f)
                {
                    maxZ = targetZ;
                }
            }
            return maxZ;
        }
        /// <summary>
        /// 获取敌我所有目标—属性(从小到大排序）
        /// </summary>
        /// <param name="isMyself"></param>
        /// <returns></returns>
        public List<TargetCtrl> GetSortedTargets(bool isMyself)
        {
            List<TargetCtrl> targetCtrls = GetAllTargets(isMyself);
            // GetAllTargets never returns null here, so this guard only returns an empty list
            // early. List.Sort is not stable, so targets with equal bar Z may come out in either
            // order.
            if (targetCtrls == null || targetCtrls.Count <= 0) return targetCtrls;
            targetCtrls.Sort((target1, target2) => target1.GetTargetBarZ().CompareTo(target2.GetTargetBarZ()));
            return targetCtrls;
        }
        /// <summary>
        /// 通过发球id获取靶子
        /// </summary>
        /// <param name="serveID"></param>
        /// <returns></returns>
        public TargetCtrl GetTargetCtrlByServeID(int serveID)
        {
            // Negative IDs return null at once. The player's carriers are searched before the
            // opponent's, so if both sides held the same serve ID the player's target would be
            // returned.
            if (serveID < 0) return null;
            for (int i = 0; i < targetMy.Count; i++)
            {
                TargetCtrl targetCtrl = targetMy[i].GetTargetCtrlByServeId(serveID);
                if (!Object.Equals(null, targetCtrl))
                {
                    return targetCtrl;
                }
            }
            for (int i = 0; i < targetOpp.Count; i++)
            {
                TargetCtrl targetCtrl = targetOpp[i].GetTargetCtrlByServeId(serveID);
                if (!Object.Equals(null, targetCtrl))
                {
                    return targetCtrl;
                }
            }
            return null;
        }
        //锁定射击靶子 判断己方直接所属对象与发球ID是真正匹配
        /// <summary>
        /// 根据发球id 判断靶子对象是不是自己的或对方的
        /// </summary>
        /// <param name="serveID"></param>
        /// <param name="isMyself">true 自己 false 对方</param>
        /// <returns></returns>
        public bool ShootTargetIsRight(int serveID, PlayerType isMyself)
        {
            if (serveID < 0) return false;
            // In shared mode a match in targetMy returns true for either player. With no match it
            // falls through to the switch: Myself repeats the same search and Opponent searches
            // targetOpp. Any other PlayerType value gives false.
            if (IsShareTarget)
            {
                for (int i = 0; i < targetMy.Count; i++)
                {
                    TargetCtrl targetCtrl = targetMy[i].GetTargetCtrlByServeId(serveID);
                    if (!Object.Equals(null, targetCtrl))
                        return true;
                }
            }
            switch (isMyself)
            {
                case PlayerType.Myself:
                    for (int i = 0; i < targetMy.Count; i++)
                    {
                        TargetCtrl targetCtrl = targetMy[i].GetTargetCtrlByServeId(serveID);
                        if (!Object.Equals(null, targetCtrl))
                            return true;
                    }
                    break;
                case PlayerType.Opponent:
                    for (int i = 0; i < targetOpp.Count; i++)
                    {
                        TargetCtrl targetCtrl = targetOpp[i].GetTargetCtrlByServeId(serveID);
                        if (!Object.Equals(null, targetCtrl))
                            return true;
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Touches only the player's carriers. With isShowOrHide true and a non-empty
        /// ShowLightCount, each target lights the indices that the Bingo score lookup returns for
        /// its TargetTypeID cast to TargetNormalType, passing 2.0f and two true flags; a null or
        /// empty list lights nothing. With false, every target's light animation is hidden.
        /// </summary>
        public void ShowShouldShootTarget(List<int> ShowLightCount, bool isShowOrHide)
        {
            for (int i = 0; i < targetMy.Count; i++)
            {
                if (targetMy[i].targetCtrls != null)
                {
                    for (int j = 0; j < targetMy[i].targetCtrls.Count; j++)
                    {
                        TargetCtrl targetCtrl = targetMy[i].targetCtrls[j];
                        if (!Object.Equals(null, targetCtrl))
                        {
                            if (isShowOrHide)
                            {
                                if (ShowLightCount != null && ShowLightCount.Count > 0)
                                {
                                    List<int> IndexOfTarget = ScoreCalculater.GetIndexOfTargetByScore_Bingo(ShowLightCount, (TargetNormalType)targetCtrl.TargetTypeID);
                                    targetCtrl.PlayLightAnim(IndexOfTarget, 2.0f, true, true);
                                }
                            }
                            else
                            {
                                targetCtrl.HideLightAnim();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ResetMove, ResumeMove, PauseMove and SetAllTargetsPos each pass the call to every
        /// non-null carrier on both sides. Null entries are skipped but, unlike in
        /// SynchroServeTarget, not removed.
        /// </summary>
        public void ResetMove()
        {
            for (int i = 0; i < targetMy.Count; i++)
            {
                if (!Object.Equals(targetMy[i], null))
                {
                    targetMy[i].ResetMove();
                }
            }
            for (int i = 0; i < targetOpp.Count; i++)
            {
                if (!Object.Equals(targetOpp[i], null))
                {
                    targetOpp[i].ResetMove();
                }
            }
        }
        public void ResumeMove()
        {
            for (int i = 0; i < targetMy.Count; i++)
            {
                if (!Object.Equals(targetMy[i], null))
                {
                    targetMy[i].ResumeMove();
                }
            }
            for (int i = 0; i < targetOpp.Count; i++)
            {
                if (!Object.Equals(targetOpp[i], null))
                {
                    targetOpp[i].ResumeMove();
                }
            }
        }
        public void PauseMove()
        {
            for (int i = 0; i < targetMy.Count; i++)
            {
                if (!Object.Equals(targetMy[i], null))
                {
                    targetMy[i].PauseMove();
                }
            }
            for (int i = 0; i < targetOpp.Count; i++)
            {
                if (!Object.Equals(targetOpp[i], null))
                {
                    targetOpp[i].PauseMove();
                }
            }
        }
        /// <summary>
        /// The same targetTime value goes to every carrier on both sides.
        /// </summary>
        public void SetAllTargetsPos(float targetTime)
        {
            for (int i = 0; i < targetMy.Count; i++)
            {
                if (!Object.Equals(targetMy[i], null))
                {
                    targetMy[i].SetAllTargetsPos(targetTime);
                }
            }
            for (int i = 0; i < targetOpp.Count; i++)
            {
                if (!Object.Equals(targetOpp[i], null))
                {
                    targetOpp[i].SetAllTargetsPos(targetTime);
                }
            }
        }
        /// <summary>
        /// 获得己方或对方应该显示或消失的靶子载体
        /// </summary>
        /// <param name="appearCarriers">显示的靶子载体</param>
        /// <param name="disappearCarriers">消失的靶子载体</param>
        /// <param name="ScoreList">当前分数</param>
        /// <param name="targetIdScores">目标id与当前分数</param>
        /// <param name="isMySelf">true己方 false 对方</param>
        private void GetAppearDisapperTargetCarrier(ref List<TargetCarrier> appearCarriers, ref List<TargetCarrier> disappearCarriers, List<int> ScoreList, Dictionary<int, int> targetIdScores,bool isMySelf)
        {
            // Splits the chosen side's carriers into those to show and those to hide. A carrier's
            // score is the sum of the positive scores of its targets, and ScoreList.Count serves
            // as the shot count. The lists are cleared rather than replaced, so the caller's own
            // instances get filled. A carrier with no configuration is logged and placed in
            // neither list, so UpdateTargetCarrierActive leaves it as it is.
            appearCarriers.Clear();
            disappearCarriers.Clear();
            List<TargetCarrier> targetCarriers = null;
            if (IsShareTarget)
            {
                targetCarriers = targetMy;
            }
            else
            {
                if (isMySelf)
                {
                    targetCarriers = targetMy;
                }
                else
                {
                    targetCarriers = targetOpp;
                }
            }
            if (targetCarriers.Count <= 0) return;

            
            //已存在的靶标ID错误则会导致显示错误，这里修正下
            Dictionary<int, int> carrierIdScores = new Dictionary<int, int>();
            // Example: {101:3, 102:2, 201:0}, where targets 101 and 102 sit in carrier 7, gives
            // {7:5}. Target 201 is skipped for its zero score, and a target found on no carrier is
            // logged and skipped. The lookup searches both sides, not only the chosen one.
            foreach (int targetId in targetIdScores.Keys)
            {
                int score = targetIdScores[targetId];
                if (score <= 0) continue;
                int carrierId = GetCarrierIdFromTargetId(targetId);
                if (carrierId < 0) continue;
                if (carrierIdScores.ContainsKey(carrierId))
                {
                    carrierIdScores[carrierId] += score;
                }
                else
                {
                    carrierIdScores.Add(carrierId, score);
                }
            }

            for (int i = 0; i < targetCarriers.Count; i++)
            {
                TargetCarrierOriData targetCarrierOriData = TargetCarrierLoader.GetTargetCarrierOriData(targetCarriers[i].carrierId);
                if (targetCarrierOriData == null)
                {
                    Debug.LogError("UpdateTargetCarrierActive error carrierOriData==null carrierId:" + targetCarriers[i].carrierId);
                    continue;
                }
                int curCarrierScore = 0;
                if (carrierIdScores.ContainsKey(targetCarrierOriData.ID))
                {
                    curCarrierScore = carrierIdScores[targetCarrierOriData.ID];
                }
                bool isCarrierShow = true;//载体是否应该显示
                // Permanent carriers are always shown. Others scan their rules to pick one rule
                // index and then evaluate that rule.
                if (targetCarrierOriData.IsPermanent())
                {
                    isCarrierShow = true;
                }
                else
                {
                    int index = 0;
                    // In this scan disAppearCondition true means the rule's disappear threshold is
                    // not yet reached. The scan stops at the first rule that has appeared and not
                    // expired, or at the first rule that has not appeared. It moves past only
                    // rules that appeared and then expired. appear_param, disappear_type and
                    // disappear_param are read at the same index, so each needs at least as many
                    // entries as appear_type.
                    for (int typeIndex = 0; typeIndex < targetCarrierOriData.appear_type.Count; typeIndex++)
                    {
                        index = typeIndex;
                        bool appearCondition = false;
                        bool disAppearCondition = false;
                        // Appear types other than Always and ShootTimes leave appearCondition
                        // false, which stops the scan at this rule.
                        switch (targetCarrierOriData.appear_type[index])
                        {
                            case TCAppearType.Always:
                                appearCondition = true;
                                break;
                            case TCAppearType.ShootTimes:
                                if (ScoreList.Count >= targetCarrierOriData.appear_param[index])
                                {
                                    appearCondition = true;
                                }
                                else
                                {
                                    appearCondition = false;
                                }
                                break;
                        }
                        // A disappear type other than these three leaves disAppearCondition false,
                        // so a rule that has appeared and has such a type is passed over.
                        switch (targetCarrierOriData.disappear_type[index])
                        {
                            case TCDisappearType.None:
                                disAppearCondition = true;
                                break;
                            case TCDisappearType.ShootCurTargetScores:
                                if (curCarrierScore >= targetCarrierOriData.disappear_param[index])
                                {
                                    disAppearCondition = false;
                                }
                                else
                                {
                                    disAppearCondition = true;
                                }
                                break;
                            case TCDisappearType.ShootTime:
                                if (ScoreList.Count >= targetCarrierOriData.disappear_param[index])
                                {
                                    disAppearCondition = false;
                                }
                                else
                                {
                                    disAppearCondition = true;
                                }
                                break;
                        }
                        if (appearCondition && disAppearCondition)
                        {
                            break;
                        }
                        else
                        {
                            if (!appearCondition)
                            {
                                break;
                            }
                        }
                    }
                    // Without a break the loop ends with index on the last rule, so index reaches
                    // the count only when appear_type is empty; such a carrier is hidden.
                    if (index >= targetCarrierOriData.appear_type.Count)
                    {
                        isCarrierShow = false;
                    }
                    else
                    {
                        // Example with rules [ShootTimes 0 / ShootTime 3] then [ShootTimes 3 /
                        // None]: with 2 shots the scan stops at rule 0, which shows because 2 < 3.
                        // With 4 shots rule 0 has expired, the scan stops at rule 1, and the
                        // carrier shows because None keeps a rule that has appeared visible.
                        bool appearCondition = false;
                        switch (targetCarrierOriData.appear_type[index])
                        {
                            case TCAppearType.Always:
                                appearCondition = true;
                                break;
                            case TCAppearType.ShootTimes:
                                if (ScoreList.Count >= targetCarrierOriData.appear_param[index])
                                {
                                    appearCondition = true;
                                }
                                else
                                {
                                    appearCondition = false;
                                }
                                break;
                        }
                        // If the chosen rule's disappear type is none of these three,
                        // isCarrierShow keeps its default of true.
                        switch (targetCarrierOriData.disappear_type[index])
                        {
                            case TCDisappearType.None:
                                //如果是一直显示则直接修改值 否则变不显示
                                if (appearCondition)
                                {
                                    isCarrierShow = true;
                                }
                                else
                                {
                                    isCarrierShow = false;
                                }
                                break;
                            case TCDisappearType.ShootTime:
                                if (appearCondition)
                                {
                                    if (ScoreList.Count >= targetCarrierOriData.disappear_param[index])
                                    {
                                        isCarrierShow = false;
                                    }
                                    else
                                    {
                                        isCarrierShow = true;
                                    }
                                }
                                else
                                {
                                    isCarrierShow = false;
                                }
                                break;
                            case TCDisappearType.ShootCurTargetScores:
                                if (appearCondition)
                                {
                                    if (curCarrierScore >= targetCarrierOriData.disappear_param[index])
                                    {
                                        isCarrierShow = false;
                                    }
                                    else
                                    {
                                        isCarrierShow = true;
                                    }
                                }
                                else
                                {
                                    isCarrierShow = false;
                                }
                                break;
                        }
                    }
                }//end if IsPermanent
                if (isCarrierShow)
                {
                    appearCarriers.Add(targetCarriers[i]);
                }
                else
                {
                    disappearCarriers.Add(targetCarriers[i]);
                }
            }
        }
        /// <summary>
        /// 更新己方、对方靶标载体的显示情况，在射击结束后根据情况更新
        /// </summary>
        public void UpdateTargetCarrierActive(TargetCarrierActiveType activeType, List<int> ScoreList, Dictionary<int, int> targetIdScores,bool isMySelf = true)
        {
            // Computes the show and hide split, then applies it according to activeType; any other
            // activeType value changes nothing. isMySelf is ignored in shared mode.
            List<TargetCarrier> appearCarriers = new List<TargetCarrier>();
            List<TargetCarrier> disappearCarriers = new List<TargetCarrier>();
            GetAppearDisapperTargetCarrier(ref appearCarriers, ref disappearCarriers, ScoreList, targetIdScores,isMySelf);

            switch (activeType)
            {
                case TargetCarrierActiveType.AppearEnfore_DisappearEnforce:
                    {
                        // Forced mode switches visibility at once with a 0f argument; carriers
                        // that are already showing get PlayRecover instead of a second SetActive.
                        for (int i = 0; i < appearCarriers.Count; i++)
                        {
                            if (!appearCarriers[i].IsShowing())
                            {
                                appearCarriers[i].SetActive(true, 0f);
                            }
                            else
                            {
                                appearCarriers[i].PlayRecover();
                            }
                        }
                        for (int i = 0; i < disappearCarriers.Count; i++)
                        {
                            if (disappearCarriers[i].IsShowing())
                            {
                                disappearCarriers[i].SetActive(false, 0f);
                            }
                        }
                        break;
                    }
                case TargetCarrierActiveType.AppearAni_DisappearEnforce:
                    {
                        // Only carriers not yet showing are activated and play their appear
                        // animation; carriers already showing are left alone, with no recover
                        // call.
                        for (int i = 0; i < appearCarriers.Count; i++)
                        {
                            if (!appearCarriers[i].IsShowing())
                            {
                                appearCarriers[i].SetActive(true, 0f);
                                appearCarriers[i].PlayAni(true);
                            }
                        }
                        for (int i = 0; i < disappearCarriers.Count; i++)
                        {
                            if (disappearCarriers[i].IsShowing())
                            {
                                disappearCarriers[i].SetActive(false, 0f);
                            }
                        }
                        break;
                    }
                case TargetCarrierActiveType.AppearNone_DisappearAni:
                    {
                        // Only the hide list is used: showing carriers play their disappear
                        // animation with no SetActive call here, and carriers due to appear are
                        // not touched.
                        for (int i = 0; i < disappearCarriers.Count; i++)
                        {
                            if (disappearCarriers[i].IsShowing())
                            {
                                disappearCarriers[i].PlayAni(false);
                            }
                        }
                        break;
                    }
            }
        }
    /// <summary>
    /// 更新当前靶距离，检查记录中存在的靶子数值最小为当前靶子数值
    /// </summary>
    public void UpdateTargetDistance()
        {
            // Reads the player's own target configuration; if it is missing, the method logs and
            // returns, leaving TargetDistance and the UI unchanged.
            TargetOriData targetOriData = TargetLoader.GetTargetOriData(MyTargetId);
            if (targetOriData == null)
            {
                Debug.LogError("UpdateTargetDistance targetOriData==null !MyTargetId =" + MyTargetId);
                return;
            }
            // 1000000000 is the starting value for the minimum; if no listed carrier is showing,
            // it stays and is sent to the UI as it is. Example: distances [30, 50, 70] with only
            // the second and third carriers showing give 50.
            TargetDistance = 1000000000;
            for (int i = 0; i < targetOriData.target_carrier_ids.Count; i++)
            {
                TargetCarrier targetCarrier = null;
                // Only targetMy is searched, and the first carrier with a matching carrierId is
                // taken; a configured carrier with no instance is logged and skipped.
                for (int j = 0; j < targetMy.Count; j++)
                {
                    if (targetMy[j].carrierId == targetOriData.target_carrier_ids[i])
                    {
                        targetCarrier = targetMy[j];
                        break;
                    }
                }
                if (targetCarrier == null)
                {
                    Debug.LogError("targetCarrier == null :targetOriData.target_carrier_ids[i]:" + targetOriData.target_carrier_ids[i]);
                    continue;
                }
                if (targetCarrier.IsShowing())
                {
                    if (TargetDistance > targetOriData.target_distances[i])
                    {
                        TargetDistance = targetOriData.target_distances[i];
                    }
                }
            }
            // The UI is chosen from the global pvpType, not from the game type passed to
            // LoadTarget.
            UpdateUIDistance(GameCtrlData.pvpType,TargetDistance.ToString());
    }
    /// <summary>
    /// The string parameter hides the static TargetDistance field, so whatever text is passed is
    /// what gets shown; pvp types not listed here update no UI.
    /// </summary>
    public void UpdateUIDistance(PvpType pvpType, string TargetDistance)
    {
        switch(pvpType)
        {
            case PvpType.PanDian:
                UI_Manage.Instance.uiPanDianCreator.UpdateDistance(TargetDistance);
                break;
            case PvpType.HuiHe:
                UI_Manage.Instance.uiHuiHeCreator.UpdateDistance(TargetDistance);
                break;
            case PvpType.Bingo:
                UI_Manage.Instance.uiBingoCreator.UpdateDistance(TargetDistance);
                break;
            case PvpType.ChongCi:
                UI_Manage.Instance.uiChongCiCreator.UpdateDistance(TargetDistance);
                break;
            case PvpType.Challenge:
                UI_Manage.Instance.uiChallengeCreator.UpdateDistance(TargetDistance);
                break;
            case PvpType.Offline:
                UI_Manage.Instance.uiSingleCreator.UpdateDistance(TargetDistance);
                break;
        }
    }
    /// <summary>
    /// Logs each key and value between two marker lines, or a single line when the dictionary is
    /// null.
    /// </summary>
    void DebugDictionary(Dictionary<int, int> Dic)
    {
        Debug.Log(">>>>>>>>>>>>>>>>DebugDictionary>>>>>>>>>>");
        if (Dic == null)
        {
            Debug.Log("Dic ==null");
            return;
        }
        foreach (int key in Dic.Keys)
        {
            Debug.Log("key:" + key + " value:" + Dic[key]);
        }
        Debug.Log("<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<");
    }
    /// <summary>
    /// Searches the player's carriers and then the opponent's, returning the carrierId of the first
    /// carrier whose Contains accepts the ID. Otherwise it logs an error and returns -1, which
    /// GetAppearDisapperTargetCarrier skips.
    /// </summary>
    int GetCarrierIdFromTargetId(int targetId)
    {
        for (int i = 0; i < targetMy.Count; i++)
        {
            if (targetMy[i].Contains(targetId))
            {
                return targetMy[i].carrierId;
            }
        }
        for (int i = 0; i < targetOpp.Count; i++)
        {
            if (targetOpp[i].Contains(targetId))
            {
                return targetOpp[i].carrierId;
            }
        }
        Debug.LogError("GetCarrierIdFromTargetId error:" + targetId);
        return -1;
    }
}

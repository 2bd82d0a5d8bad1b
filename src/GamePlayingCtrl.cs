/*
 * Drives one play scene: it exposes itself through a static Instance, sets up the player and
 * targets from GameCtrlData, and picks the game state from the game type and pvp type. During pvp
 * it pairs server shot responses with locally spawned arrows by transaction id. Whichever of the
 * two arrives first waits in a dictionary for the other. It also forwards opponent aim updates,
 * refreshes equipment and decides whether AI emojis may show.
 */
using UnityEngine;
using System.Collections.Generic;

public class GamePlayingCtrl : MonoBehaviour
{
    public CamCtrl camCtrl;
    public ArrowCtrl arrowCtrl;
    public TargetBrokenCtrl targetBrokenCtrl;
    public PlayerCtrl playerCtrl;
    public TargetManage targetManage;
    public TargetNormalPoolCtrl targetNormalPoolCtrl;
    public AiEmojiCtrl aiEmojiCtrl;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null once this scene's controller is
    /// destroyed.
    /// </summary>
    static GamePlayingCtrl instance;

    /// <summary>
    /// Server responses that arrived before their arrow, keyed by transaction id.
    /// </summary>
    public Dictionary<long, com.simple.proto.CCPVPResponse> pvpResponsses = new Dictionary<long, com.simple.proto.CCPVPResponse>();
    /// <summary>
    /// Arrows spawned before their server response, keyed by transaction id.
    /// </summary>
    public Dictionary<long, ArrowFly> waitingServeArrow = new Dictionary<long, ArrowFly>();
    public static GamePlayingCtrl Instance
    {
        get { return instance; }
        set { instance = value; }
    }

    void Awake()
    {
        Instance = this;

        // Uses the session settings left in GameCtrlData; the player is initialized before the
        // targets are loaded.
        playerCtrl.AwakeInit(GameCtrlData.gameType, GameCtrlData.levelID, GameCtrlData.playerStandPart);
        targetManage.LoadTarget(GameCtrlData.gameType, GameCtrlData.levelID, GameCtrlData.levelIndex, GameCtrlData.playerStandPart);
    }

    // Use this for initialization
    void Start()
    {
        UI_Manage.Instance.uiLoadingCreator.LoadingSceneFinished();

        // Classic and GuideVS share one pvp mapping, Arena also maps its Bingo, ChongCi and
        // Challenge subtypes, and a type or pvp type not listed sets no state here.
        switch (GameCtrlData.gameType)
        {
            case GameType.OfflineMode:
                GameCtrl.SetGameStates(GameStates.OfflineSingle);
                break;
            case GameType.GuideSingle:
                GameCtrl.SetGameStates(GameStates.GuideSingle);
                break;
            case GameType.Classic:
            case GameType.GuideVS:
                switch (GameCtrlData.pvpType)
                {
                    case PvpType.HuiHe:
                        GameCtrl.SetGameStates(GameStates.HuiHe);
                        break;
                    case PvpType.PanDian:
                        GameCtrl.SetGameStates(GameStates.PanDian);
                        break;
                }        
                break;
            case GameType.Bingo:
                GameCtrl.SetGameStates(GameStates.Bingo);
                break;
            case GameType.ChongCi:
                GameCtrl.SetGameStates(GameStates.ChongCi);
                break;
            case GameType.Arena:
                switch (GameCtrlData.pvpType)
                {
                    case PvpType.Bingo:
                        GameCtrl.SetGameStates(GameStates.Bingo);
                        break;
                    case PvpType.ChongCi:
                        GameCtrl.SetGameStates(GameStates.ChongCi);
                        break;
                    case PvpType.HuiHe:
                        GameCtrl.SetGameStates(GameStates.HuiHe);
                        break;
                    case PvpType.PanDian:
                        GameCtrl.SetGameStates(GameStates.PanDian);
                        break;
                    case PvpType.Challenge:
                        GameCtrl.SetGameStates(GameStates.Challenge);
                        break;
                }      
                break;
            case GameType.Challenge:
                GameCtrl.SetGameStates(GameStates.Challenge);
                break;
        }
     }

    void OnDestroy()
    {
        Instance = null;
    }

    #region pvp related
    /// <summary>
    /// If an arrow is already waiting for this id, it receives the parameters and leaves the
    /// waiting list, even when the stored entry is null. Otherwise the response is parked. Ids of
    /// zero or less are ignored, and a second response for a parked id is dropped, keeping the
    /// first. For example, arrow 7 spawned first waits in waitingServeArrow until response 7
    /// arrives here.
    /// </summary>
    public void HandlePvpResponse(long transactionId, com.simple.proto.CCPVPResponse ccPvpResponse)
    {
        if(transactionId <= 0)
        {
            return;
        }
        if (waitingServeArrow.ContainsKey(transactionId))
        {
            ArrowFly arrowFly = waitingServeArrow[transactionId];
            if (!object.Equals(arrowFly, null))
            {
                arrowFly.ArrowSetParamFromServe(ccPvpResponse);
            }
            waitingServeArrow.Remove(transactionId);
        }
        else if (!pvpResponsses.ContainsKey(transactionId))
        {
            pvpResponsses.Add(transactionId, ccPvpResponse);
        }
    }

    /// <summary>
    /// Applies a response already parked for this id and removes it; otherwise parks the arrow
    /// until HandlePvpResponse sees its id. A second arrow for the same id is not stored.
    /// </summary>
    public void HandleArrowGenerated(long transactionId, ArrowFly arrowFly)
    {
        if (transactionId <= 0)
        {
            return;
        }
        if (pvpResponsses.ContainsKey(transactionId))
        {
            arrowFly.ArrowSetParamFromServe(pvpResponsses[transactionId]);
            pvpResponsses.Remove(transactionId);
        }
        else if (!waitingServeArrow.ContainsKey(transactionId))
        {
            waitingServeArrow.Add(transactionId, arrowFly);
        }
    }

    public void HandlePvpAimResponse(com.simple.proto.CCPvpAimOperateResponse pvpAimResponse)
    {
        // Drops the update unless both opponent records exist and the request's uid matches the
        // current opponent's id, so updates naming any other player are ignored.
        if(playerCtrl.oppPlayer == null || 
            OnlineData.oppPLayer == null || 
            pvpAimResponse.PvpAimRequest.Uid != OnlineData.oppPLayer.Id)
        {
            return;
        }
        playerCtrl.oppPlayer.HandlePvpAimResponse(pvpAimResponse);
    }

    public void UpdatePlayerInfo()
    {
        // If no player data is loaded, the method returns without touching the player's equipment.
        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        if (playerData == null)
        {
            return;
        }

        EquipIds eId = new EquipIds(playerData.equip_data.bow_id, playerData.equip_data.arrow_id, playerData.equip_data.arm_id, playerData.equip_data.sight_id, playerData.equip_data.stabilizer_id);
        playerCtrl.myPlayer.UpdateMyEquipments(eId);
    }
    #endregion

    public void SetAllTargetsPos(float targetTime)
    {
        targetManage.SetAllTargetsPos(targetTime);
    }

    public bool CanShowAiEmoji()
    {
        // Emojis are allowed only during a fight, only against a robot opponent, and never while
        // that opponent is aiming.
        if (!GameCtrl.IsGameInfighting())
        {
            return false;
        }
        if (!OnlineData.isRobot)
        {
            return false;
        }
        if (playerCtrl.oppPlayer.IsAiAiming())
        {
            return false;
        }
        return true;
    }
}

using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// One offline level played through the game's own state machines: GamePlayingCtrl loads the
/// level's targets from the tables, OnePlayState runs the round and the player's Shooting state
/// takes a press, a drag and a release; the shot is scored by GameCtrl.CalculateScore.
/// </summary>
public class GameplayTests
{
    static string Repository([CallerFilePath] string thisFile = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
    }

    // Level 1 of LevelSingle: no wind, one round target 30 m ahead of the player.
    const int LevelId = 1;

    [Fact]
    public void OfflineShot_ReleasedOnTheCentre_ScoresTen_AndTwelvePixelsRight_ScoresEight()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            PlayerEntity player = StartOfflineLevel();

            Shoot(player, 0f);
            Assert.Equal(10, OfflineData.GetLastScore());

            // 12 px at 0.02 degrees a pixel, 30 m away: 0.126 m from the centre, the third ring
            // (ring width = half the 1 m face / 10).
            RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch, 600);
            Shoot(player, 12f);
            Assert.Equal(8, OfflineData.GetLastScore());
            Assert.Equal(18, OfflineData.GetSumScore());
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.ResourcesRoot = root;
        }
    }

    [Fact]
    public void OfflineShot_DraggedOffTheTarget_IsAMissScoringZero()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            PlayerEntity player = StartOfflineLevel();

            // 100 px up: 1 m above the face, nothing on the arrow's path.
            Shoot(player, 0f, 100f);
            Assert.Empty(player.hitTargetServeIDList);
            Assert.Equal(0, OfflineData.GetLastScore());
        }
        finally
        {
            EngineLoop.Reset();
            EngineLoop.ResourcesRoot = root;
        }
    }

    /// <summary>
    /// The shooting scene as the level scene and the GamePlayingCtrl prefab make it, up to the
    /// player waiting for a touch.
    /// </summary>
    static PlayerEntity StartOfflineLevel()
    {
        EngineLoop.Reset();
        EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
        GameInit.LoadData(true);

        PlayerData playerData = PlayerDataLoader.GetPlayerData();
        playerData.equip_data.bow_id = 1;
        playerData.equip_data.arrow_id = 0;
        playerData.equip_data.arm_id = 101;
        playerData.equip_data.sight_id = 201;
        playerData.equip_data.stabilizer_id = 301;

        // What FirstLoading and the level scene hold: the UI, the music, the game and the
        // player's standing place with its camera places.
        EngineLoop.SpawnRoot("UI_Manage", typeof(UI_Manage));
        EngineLoop.SpawnRoot("UICamera", typeof(Camera), typeof(UICamera));
        EngineLoop.SpawnRoot("TimeCtrl", typeof(TimeManager));
        // The connection goes to this machine, never to an address that the code names.
        UnityPlayer.ServerSetting.Apply("127.0.0.1");
        EngineLoop.SpawnRoot("NetCtrl", typeof(TestNet));
        EngineLoop.SpawnRoot("MusicCtrl", typeof(MusicCtrl)).GetComponent<MusicCtrl>().EffectSoundContral
            .Add(new GameObject("EffectSoundContral").AddComponent<AudioSource>());
        EngineLoop.SpawnRoot("GameCtrl", typeof(GameCtrl));
        GameObject posGo = EngineLoop.SpawnRoot("PlayerPosCtrl", typeof(PlayerPosCtrl));
        PlayerPos pos = EngineLoop.SpawnRoot("Player_Middle1", typeof(PlayerPos)).GetComponent<PlayerPos>();
        pos.posType = ScenePosType.Player_Middle1;
        pos.CamAimAfterTrans.position = new Vector3(0f, 1.5f, 0f);
        posGo.GetComponent<PlayerPosCtrl>().playerPoss.Add(pos);
        // As GameCtrl.GoToFighting leaves the UI once the level is loading.
        GameCtrl.AfterFightingLoading();
        EngineLoop.RunFrames(2);

        GameCtrlData.gameType = GameType.OfflineMode;
        GameCtrlData.pvpType = PvpType.Offline;
        GameCtrlData.levelID = LevelId;
        GameCtrlData.playerStandPart = PlayerStandPart.Middle;
        Object.Instantiate(Resources.Load(ResourceString.strGamePlayingCtrlPrefab));

        PlayerEntity player = GamePlayingCtrl.Instance.playerCtrl.myPlayer.playerEntity;
        RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch, 600);
        Assert.Empty(EngineLoop.CallbackExceptions);
        Assert.Equal(PlayerStates.ShootingStates.WaitingTouch, player.m_sShootingState);
        return player;
    }

    /// <summary>Press, full draw, drag by (dx, dy) pixels, release; then the score is shown.</summary>
    static void Shoot(PlayerEntity player, float dx, float dy = 0f)
    {
        Vector2 start = new Vector2(400f, 300f);
        InputPool.TouchStartPos = start;
        InputPool.CurTouchPos = start;
        InputPool.IsToucing = true;
        RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.Aiming, 600);

        InputPool.CurTouchPos = start + new Vector2(dx, dy);
        EngineLoop.RunFrames(2);
        InputPool.IsToucing = false;
        InputPool.IsTouchEnd = true;
        RunUntil(() => player.m_sShootingState == PlayerStates.ShootingStates.ShootFinished
            || player.m_sShootingState == PlayerStates.ShootingStates.WaitingTouch && OfflineData.ScoresList.Count > 0, 900);
        InputPool.IsTouchEnd = false;
        Assert.Empty(EngineLoop.CallbackExceptions);
    }

    static void RunUntil(System.Func<bool> done, int maxFrames)
    {
        for (int i = 0; i < maxFrames && !done(); i++)
        {
            EngineLoop.RunFrame();
        }
    }
}

using com.simple.proto;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The tutorial's guided match (GuideVS on the first classic level, a HuiHe match) against the server stand-in's robot,
/// played turn by turn to its game over; the game-over screen, opened as the game opens it, shows each side's rounds.
/// </summary>
public class GuidedMatchTests
{
	[Fact]
	public void GuidedMatchGameOver_ScreenShowsEachSidesRoundScores()
	{
		NetMgr net;
		GameServerStandIn.GameServer server = OnlineTests.StartAndLogin(out net);
		try
		{
			// What the tutorial's GreatJob button and the matching screen set before the match.
			GameCtrlData.gameType = GameType.GuideVS;
			GameCtrlData.levelID = LevelClassicLoader.GetLevelKindIDs()[0];
			OnlineData.ccMatchRoom = null;
			OnlineData.ccGameOverResponse = null;
			net.MatchingRequest(MatchType.match_normal, GameType.GuideVS, GameCtrlData.levelID, 0);
			OnlineTests.Pump(net, () => OnlineData.ccMatchRoom != null);
			Assert.True(OnlineData.isRobot);
			// the matching screen takes the round's kind from the level's targets table
			GameCtrlData.pvpType = (PvpType)LevelClassicTargetsLoader.GetLevelClassicTargetsOriData(GameCtrlData.levelID, GameCtrlData.levelIndex).pvp_type;
			Assert.Equal(PvpType.HuiHe, GameCtrlData.pvpType);
			net.MatchConfirmRequest(true);
			// The match at the message level, with no frames run (the level scene that the matching screen would load is not
			// part of this test). Each round: my shot near the centre (10), then the robot's, which scores what the server named
			// (in the guide's match a miss), until the server ends it.
			System.Collections.Generic.List<int> named = new System.Collections.Generic.List<int>();
			for (int round = 0; round < 10 && OnlineData.ccGameOverResponse == null; round++)
			{
				net.PvpRequest(OnlineTests.Shot(false, 0.05f));
				OnlineTests.Pump(net, () => OnlineData.MyScores.Count > round);
				named.Add(OnlineData.AiNextScore);
				net.PvpRequest(OnlineTests.Shot(true, 0.35f));
				OnlineTests.Pump(net, () => OnlineData.OppScores.Count > round || OnlineData.ccGameOverResponse != null);
			}
			OnlineTests.Pump(net, () => OnlineData.ccGameOverResponse != null);
			CCGameOverResponse over = OnlineData.ccGameOverResponse;
			Assert.Equal((int)GameResultType.MyWin, over.GameResult);
			Assert.All(over.ScoreMyList, s => Assert.Equal(10, s));
			Assert.Equal(named, over.ScoreOppList);
			// the won chest is the Starter Chest that the main menu's chest tutorial opens
			Assert.True(over.HasChest);
			Assert.Equal((int)ChestKind.chest_guide, over.ChestKind);
			Assert.Equal(1, over.ChestId);

			// The game's own way to the game-over screen, then its HuiHe panel after the players' heads come in.
			new GameCtrlEntity(null).UiShowGameOver(over);
			UI_GO_HuiHe_Score score = MonoInstance<UI_GO_HuiHe>.instance.uiScore;
			ScreensTests.Run(net, () => score.gameObject.activeInHierarchy);
			// the first five rounds summed
			int my = over.ScoreMyList.Take(5).Sum(), opp = over.ScoreOppList.Take(5).Sum();
			Assert.Equal(UISpriteName.ScoreNumber[my / 10], score.sLTwo10.spriteName);
			Assert.Equal(UISpriteName.ScoreNumber[my % 10], score.sLTwo1.spriteName);
			Assert.Equal(UISpriteName.ScoreNumber[opp / 10], score.sRTwo10.spriteName);
			Assert.Equal(UISpriteName.ScoreNumber[opp % 10], score.sRTwo1.spriteName);
			Assert.True(score.oTwoDigits.activeInHierarchy);
			// the winner's digits play in, then the players' panel shows the win
			ScreensTests.Run(net, () => MonoInstance<UI_GameOver>.instance.uiCommon.uiPlayerInfo.commonPlayerState == CommonPlayerState.ShowWining);
			Assert.True(MonoInstance<UI_GameOver>.instance.uiCommon.uiPlayerInfo.sLeftWinner.gameObject.activeInHierarchy);
		}
		finally { OnlineTests.Stop(net, server); }
	}
}

/*
 * Round-trips a login response through the protocol buffer wire format and checks that it comes
 * back intact. BuildLoginResponse builds one nested message whose values test edge cases of the
 * encoding, and both tests serialize it with ToByteArray. The first test parses the bytes back and
 * compares the whole message, then checks single fields, including fields that were never set. The
 * second test parses a shortened copy and expects a parse error.
 */
using com.simple.proto;
using Google.ProtocolBuffers;
using Xunit;

public class ProtoTests
{
    static CCLoginResponse BuildLoginResponse()
    {
        // The second arrow sets Number to 0 explicitly, so the round trip must keep its presence
        // (checked by HasNumber) even though the value equals the default.
        CCEquipData equip = CCEquipData.CreateBuilder()
            .SetBowId(3)
            .SetArrowId(7)
            .AddEquipArrow(CCEquipArrow.CreateBuilder().SetType(7).SetNumber(25))
            .AddEquipArrow(CCEquipArrow.CreateBuilder().SetType(8).SetNumber(0))
            .AddEquipBow(CCEquipOthers.CreateBuilder().SetType(3).SetLevel(2).SetOwnedCard(14))
            .Build();
        CCArenaData arena = CCArenaData.CreateBuilder()
            .SetHasJoin(true)
            .SetArenaType(2)
            .SetAverageWins(1.5f)
            .AddLevelInfos(CCArenaLevel.CreateBuilder().SetId(101).SetAveRing(9.25f).SetIsContinueWin(true))
            .Build();
        // Coin 12345678901 is beyond the 32-bit range, Gem and one repeated id are negative, and
        // the name holds a character that takes more than one UTF-8 byte. One AI name is empty,
        // and Token is never set.
        CCPlayer player = CCPlayer.CreateBuilder()
            .SetId("player-1")
            .SetName("Robin Ñ")
            .SetCoin(12345678901L)
            .SetGem(-5)
            .SetIsRobot(false)
            .SetGetTrophy(880)
            .SetEquipData(equip)
            .SetArenaData(arena)
            .SetStateData(CCPlayerStateData.CreateBuilder().SetCurOnlineState(1).SetNearestLoginTimeMil(1700000000000L))
            .AddLTBEquipTypeIds(1)
            .AddLTBEquipTypeIds(-200)
            .AddLTBEquipTypeIds(300000)
            .AddLastMatchAiNames("ai one")
            .AddLastMatchAiNames("")
            .Build();
        return CCLoginResponse.CreateBuilder()
            .SetResult(0)
            .SetPlayer(player)
            .SetCurrTimestamp(1700000000123L)
            .SetVersionInf(CCVersionInf.CreateBuilder().SetServerVersion("1.3.5").SetClientUpgradeState(2))
            .Build();
    }

    [Fact]
    public void LoginResponseWithPlayerSurvivesTheWire()
    {
        CCLoginResponse sent = BuildLoginResponse();
        byte[] bytes = sent.ToByteArray();
        // ToByteArray must write exactly the number of bytes the message computes for itself.
        Assert.Equal(sent.SerializedSize, bytes.Length);

        CCLoginResponse got = CCLoginResponse.ParseFrom(bytes);

        // The whole-message comparison comes first; the checks below then pin down single values
        // and presence flags.
        Assert.Equal(sent, got);
        Assert.True(got.HasResult);
        Assert.Equal(0, got.Result);
        Assert.Equal(1700000000123L, got.CurrTimestamp);
        Assert.False(got.HasApiResponse);
        Assert.Equal("1.3.5", got.VersionInf.ServerVersion);
        Assert.Equal(2, got.VersionInf.ClientUpgradeState);

        CCPlayer p = got.Player;
        Assert.Equal("player-1", p.Id);
        Assert.Equal("Robin Ñ", p.Name);
        Assert.Equal(12345678901L, p.Coin);
        Assert.Equal(-5L, p.Gem);
        Assert.True(p.HasIsRobot);
        Assert.False(p.IsRobot);
        Assert.Equal(880, p.GetTrophy);
        Assert.False(p.HasToken);
        Assert.Equal(new[] { 1, -200, 300000 }, p.LTBEquipTypeIdsList);
        Assert.Equal(new[] { "ai one", "" }, p.LastMatchAiNamesList);

        Assert.Equal(3, p.EquipData.BowId);
        Assert.Equal(7, p.EquipData.ArrowId);
        Assert.Equal(2, p.EquipData.EquipArrowCount);
        Assert.Equal(7, p.EquipData.GetEquipArrow(0).Type);
        Assert.Equal(25, p.EquipData.GetEquipArrow(0).Number);
        Assert.Equal(8, p.EquipData.GetEquipArrow(1).Type);
        Assert.True(p.EquipData.GetEquipArrow(1).HasNumber);
        Assert.Equal(14, p.EquipData.EquipBowList[0].OwnedCard);
        Assert.Equal(0, p.EquipData.EquipArmCount);

        Assert.True(p.ArenaData.HasJoin);
        // 1.5 and 9.25 are exact in binary floating point, so exact equality holds after the round
        // trip.
        Assert.Equal(1.5f, p.ArenaData.AverageWins);
        Assert.Equal(101, p.ArenaData.LevelInfosList[0].Id);
        Assert.Equal(9.25f, p.ArenaData.LevelInfosList[0].AveRing);
        Assert.True(p.ArenaData.LevelInfosList[0].IsContinueWin);
        Assert.Equal(1, p.StateData.CurOnlineState);
        Assert.Equal(1700000000000L, p.StateData.NearestLoginTimeMil);
    }

    [Fact]
    public void TruncatedLoginResponseIsRejected()
    {
        byte[] bytes = BuildLoginResponse().ToByteArray();
        // Dropping the last three bytes leaves the tail incomplete; the test expects ParseFrom to
        // throw instead of returning a partly filled message.
        byte[] cut = new byte[bytes.Length - 3];
        System.Array.Copy(bytes, cut, cut.Length);

        Assert.Throws<InvalidProtocolBufferException>(() => CCLoginResponse.ParseFrom(cut));
    }
}

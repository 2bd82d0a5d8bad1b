using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

/// <summary>
/// The game tables in src/Resources/Config, read through the game's own loaders.
/// </summary>
public class TableTests
{
    // The repository root, found from this file's own path, so the tests do not depend on the
    // folder they run in.
    static string Repository([CallerFilePath] string thisFile = "")
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "..", ".."));
    }

    [Fact]
    public void LoadedTablesAnswerLevelEquipmentAndShopLookups()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
            LoadAndLookUp();
        }
        finally
        {
            EngineLoop.ResourcesRoot = root;
        }
    }

    [Fact]
    public void TablesLoadedUnderACommaDecimalCulture_ReadDotDecimals()
    {
        string root = EngineLoop.ResourcesRoot;
        CultureInfo culture = CultureInfo.CurrentCulture;
        try
        {
            EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            GameInit.LoadData(true);

            // Classic level 1's first round: wind from 0 to 1.5, written with a dot in the table.
            Assert.Equal(1.5f, LevelClassicTargetsLoader.GetLevelClassicTargetsOriData(1, 1).wind_max);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            EngineLoop.ResourcesRoot = root;
        }
    }

    static void LoadAndLookUp()
    {
        GameInit.LoadData(true);

        // Level 2's second round names targets that the target table holds.
        Assert.Equal(200, LevelClassicLoader.GetLevelClassicOriData(2).join_bet);
        LevelClassicTargetsOriData round = LevelClassicTargetsLoader.GetLevelClassicTargetsOriData(2, 2);
        Assert.Contains(round.left_target_id, TargetLoader.GetAllTargetOriData().Keys);
        Assert.Contains(round.right_target_id, TargetLoader.GetAllTargetOriData().Keys);

        // The starting bow type 1002 has its level-2 row, and the summary counts its three levels.
        Assert.Equal(2, EquipBowsLoader.GetEquipBowsOriData(1002, 2).ID);
        Assert.Equal(3, EquipLoader.GetEquipStatistics(1002).sum_level);

        Assert.Equal(550, ShopGemLoader.GetShopGemOriData(2).gem_num);
        Assert.Equal(10, GameParam.PLAYER_MAX_GRADE);
    }

    [Fact]
    public void AchievementPointsOfAllKinds_CountOnlyTheCollected_AsEachKindDoes()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            EngineLoop.ResourcesRoot = Path.Combine(Repository(), "src", "Resources");
            AchievementListLoader.LoadData(true);
            // Test data: the match kind's first achievement collected, the others not.
            AchievementListLoader.SetAchievementPoint(1);

            Assert.Equal(AchievementListLoader.GetAchievementListOriData(1).point, AchievementListLoader.GetRealAchievementPoint(AchievementType.MATCH));
            Assert.Equal(AchievementListLoader.GetRealAchievementPoint(AchievementType.MATCH), AchievementListLoader.GetRealAchievementPoint(AchievementType.All));
        }
        finally
        {
            EngineLoop.ResourcesRoot = root;
        }
    }

    [Fact]
    public void DialCodeTableWithTooFewRowsIsCaughtAndLeavesNoRows()
    {
        string root = EngineLoop.ResourcesRoot;
        try
        {
            // That table declares 4 rows but holds 2.
            EngineLoop.ResourcesRoot = Path.Combine(Repository(), "tests", "Game.Tests", "TestResources");
            IDDCfgData.LoadData(true);

            // The loader catches the parse failure and logs it: the declared slots exist, none filled.
            Assert.Equal(4, IDDCfgData.GetCount());
            Assert.Null(IDDCfgData.GetDataByIndex(0));
        }
        finally
        {
            EngineLoop.ResourcesRoot = root;
        }
    }
}

/*
 * Fills a level info panel for one of three game types. UpdateState picks a branch by type; each
 * branch loads that level's data and target tables, sends a rule list to the rule widget, and
 * writes the commission as a percentage of the prize. It then formats the target and wind ranges
 * and passes four chest ids, built from the level grade, to the chest widget. A range label reads
 * "unknown" when its scan failed, a single number when min and max match, and "min~max" otherwise.
 * Any other game type leaves every label as it was.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Level1v1_Info : MonoBehaviour {

	public UILabel lRentalFee;
	public UILabel lRange;
	public UILabel lWindRange;

	public UI_Level1v1_Info_Chest uiInfoChest;
    public UI_Level1V1_Rule uiLevel1V1Rule;
	
	public void UpdateState( GameType gameType, int levelID) 
    {
        switch (gameType)
        {
            case GameType.Classic:
                UpdateState_Classic(gameType, levelID);
                break;
            case GameType.ChongCi:
                UpdateState_Rush(gameType, levelID);
                break;
            case GameType.Bingo:
                UpdateState_Bingo(gameType, levelID);
                break;
        }	
	}

    private void UpdateState_Classic(GameType gameType, int levelID)
    {
        LevelClassicOriData levelClassicOriData = LevelClassicLoader.GetLevelClassicOriData(levelID);

        // Classic takes its rule list from the targets table, while Rush and Bingo each build a
        // one-entry list holding only their own mode.
        uiLevel1V1Rule.Show(LevelClassicTargetsLoader.GetLevelRangeRule(levelID));

        this.lRentalFee.text = levelClassicOriData.commission.ToString() + "% of prize";
        SetTargetRange(LevelClassicTargetsLoader.GetLevelRangeRange(levelID));
        SetWindRange(LevelClassicTargetsLoader.GetLevelWindRange(levelID));
        uiInfoChest.SetChestInfo(GetChestIds(levelClassicOriData.grade));
    }

    private void UpdateState_Rush(GameType gameType, int levelID)
    {
        LevelChongCiOriData levelChongCiOriData = LevelChongCiLoader.GetLevelChongCiOriData(levelID);

        List<PvpType> modes = new List<PvpType>();
        modes.Add(PvpType.ChongCi);
        uiLevel1V1Rule.Show(modes);

        this.lRentalFee.text = levelChongCiOriData.commission.ToString() + "% of prize";
        SetTargetRange(LevelChongCiTargetsLoader.GetLevelRangeRange(levelID));
        SetWindRange(LevelChongCiTargetsLoader.GetLevelWindRange(levelID));
        uiInfoChest.SetChestInfo(GetChestIds(levelChongCiOriData.grade));
    }

    private void UpdateState_Bingo(GameType gameType, int levelID)
    {
        BingoLevelOriData bingoLevelOriData = LevelBingoLoader.GetBingoLevelOriData(levelID);

        List<PvpType> modes = new List<PvpType>();
        modes.Add(PvpType.Bingo);
        uiLevel1V1Rule.Show(modes);

        this.lRentalFee.text = bingoLevelOriData.commission.ToString() + "% of prize";
        SetTargetRange(LevelBingoTargetsLoader.GetLevelRangeRange(levelID));
        SetWindRange(LevelBingoTargetsLoader.GetLevelWindRange(levelID));
        uiInfoChest.SetChestInfo(GetChestIds(bingoLevelOriData.grade));
    }
	
	public void SetTargetRange(ScanMinMaxInt rangeRange) 
    {
        if (!rangeRange.GetSuccess)
        {
            lRange.text = "unknown";
        }
        else
        {
            // Ints compare exactly: Min 3 and Max 5 give "3~5", while Min 4 and Max 4 give "4".
            if( Mathf.Abs(rangeRange.Min - rangeRange.Max) > 0)
            {
                lRange.text = rangeRange.Min.ToString() + "~" + rangeRange.Max.ToString();
            }
            else
            {
                lRange.text = rangeRange.Min.ToString();
            }
        }
	}

    public void SetWindRange(ScanMinMaxFloat rangeRange)
    {
        if (!rangeRange.GetSuccess)
        {
            lWindRange.text = "unknown";
        }
        else
        {
            // Floats use a 0.001 tolerance, so a Min of 1.0 and a Max of 1.0005 show as the single
            // value "1" instead of a range.
            if (Mathf.Abs(rangeRange.Min - rangeRange.Max) > 0.001f)
            {
                lWindRange.text = rangeRange.Min.ToString() + "~" + rangeRange.Max.ToString();
            }
            else
            {
                lWindRange.text = rangeRange.Min.ToString();
            }
        }
    }
	
	public bool IsShowing() 
    {
        // Uses activeInHierarchy, so this is false whenever a parent is inactive, even if this
        // object itself is active.
        return this.gameObject.activeInHierarchy;
	}

    public void Hide()
    {
        NGUITools.SetActive(this.gameObject, false);
    }

    /// <summary>
    /// The ids are ordered for materials 2, 3, 4 and 5, so chest slot 0 always gets material 2 at
    /// the level's grade.
    /// </summary>
    public List<int> GetChestIds(int levelGrade)
    {
        List<int> chestIds = new List<int>();
        
        chestIds.Add(GetChestClassicIdByMaterialGrade(2, levelGrade));
        chestIds.Add(GetChestClassicIdByMaterialGrade(3, levelGrade));
        chestIds.Add(GetChestClassicIdByMaterialGrade(4, levelGrade));
        chestIds.Add(GetChestClassicIdByMaterialGrade(5, levelGrade));

        return chestIds;
    }

    private int GetChestClassicIdByMaterialGrade(int ChestMaterial, int ChestGrade)
    {
        // The material fills the hundreds digit and the grade is added to the units: material 3
        // and grade 7 give 10307.
        return (10000 + ChestMaterial * 100 + ChestGrade);
    }
}

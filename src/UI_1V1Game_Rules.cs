/*
 * Shows the rules panel for a one-on-one game mode. UI1v1GameRulesData carries the mode, grade,
 * game type and PVP type. Show activates the panel and hides the Bingo rules sub-panel. UpdateDate
 * then shows that sub-panel again, but only for the Bingo mode. UI_1V1Game_Rules_Creator reaches
 * this panel through the shared instance.
 */
using UnityEngine;

public class UI1v1GameRulesData
{
    public UIGameType1V1 uiGameType1V1;
    public int Grade;
    public GameType gameType;
    public PvpType pvpType;
    public UI1v1GameRulesData(UIGameType1V1 _uiGameType1V1,int _grade,GameType _gameType,PvpType _pvpType)
    {
        uiGameType1V1 = _uiGameType1V1;
        Grade = _grade;
        gameType = _gameType;
        pvpType = _pvpType;
    }
}

public class UI_1V1Game_Rules : MonoInstance<UI_1V1Game_Rules>, UIBase
{
	public UI_Bingo_Rules uiBingoRules;

    public UI1v1GameRulesData ui1v1GameRulesData;
				
    private bool hasSetScale = false;
    private bool buttonEnable = true;


    public void Show(object Param)
    {
        // A null argument returns early and leaves the panel as it was.
        if(Param == null)
        {
            return;
        }
        ui1v1GameRulesData = (UI1v1GameRulesData)Param;
        NGUITools.SetActive(gameObject, true);
        // Hiding first means every mode except Bingo ends with the Bingo rules hidden.
        uiBingoRules.Hide(null);
        UpdateDate();
        EnableButtons();
    }
    
    public void UpdateDate()
	{
		// The Classic, Rush and Friends cases do nothing; only Bingo passes the data to its rules
		// panel, and any other value matches no case.
		switch(ui1v1GameRulesData.uiGameType1V1)
		{
			case UIGameType1V1.Classic:
			{
				
				break;
			}
			case UIGameType1V1.Rush:
			{
				
				break;
			}
			case UIGameType1V1.Bingo:
			{
				uiBingoRules.Show(ui1v1GameRulesData);
				break;
			}
			case UIGameType1V1.Friends:
			{
				
				break;
			}
		}
	}
    
	// 启用所有按钮
    public void EnableButtons()
    {
        buttonEnable = true;
    }
    
    // 禁用所有按钮
    public void DisableButtons()
    {
        buttonEnable = false;
    }
        
    /// <summary>
    /// KeyEscapeClicked
    /// </summary>
    public void KeyEscapeClicked()
    {
        
    }
    
    /// <summary>
    /// 隐藏UI,外部接口
    /// </summary>
    public void Hide(object param)
    {
        NGUITools.SetActive(this.gameObject, false);
    }

/// <summary>
    /// UI是否显示
    /// </summary>
    public bool IsShowing()
    {
        // activeInHierarchy is false when a parent is inactive, even if this object itself is
        // active.
        return this.gameObject.activeInHierarchy;
    }

}

/*
 * Switches the settings panel between a normal layout and a taller VIP layout by resizing the
 * paper and board sprites and shifting four child transforms. The normal branch restores the base
 * values, so SetPosition can be called repeatedly in either direction.
 */
using UnityEngine;
public class UI_Setting_SetPosition : MonoBehaviour {

    public UISprite sPaper;
    public UISprite sBoard;
    public Transform tAccount;
    public Transform tSettingBtnGroup;
    public Transform tSettingTitle;
    public Transform tExitBtn;

    int vipPaperHeight = 920;
    int vipBoardHeight = 1050;

    int NormalPaperHeight = 850;
    int NormalBoardHeight = 950;

    int NormalTitleY = 435;
    int NormaltExitBtnY = 450;

    public void SetPosition(bool isVip)
    {
        if (isVip)
        {
            sPaper.height = vipPaperHeight;
            sBoard.height = vipBoardHeight;

            // Half of each height increase is used as the shift. With the current fields the paper
            // grows 70, so the account and button groups move 35 down and up. The board grows 100,
            // so the title and exit button rise 50, to 485 and 500.
            int dispalyPaperHeight = vipPaperHeight - NormalPaperHeight;
            int dispalyBoardHeight = vipBoardHeight - NormalBoardHeight;

            int offset = dispalyPaperHeight / 2;
            int BordOffset = dispalyBoardHeight / 2;

            tAccount.localPosition = new Vector3(0, 0 - offset, 0);
            tSettingBtnGroup.localPosition = new Vector3(0, 0 + offset, 0);
            tSettingTitle.localPosition = new Vector3(tSettingTitle.localPosition.x, NormalTitleY + BordOffset, tSettingTitle.localPosition.z);
            tExitBtn.localPosition = new Vector3(tExitBtn.localPosition.x, NormaltExitBtnY + BordOffset, tExitBtn.localPosition.z);

        }
        else
        {
            sPaper.height = NormalPaperHeight;
            sBoard.height = NormalBoardHeight;

            tAccount.localPosition = Vector3.zero;
            tSettingBtnGroup.localPosition = Vector3.zero;
            tSettingTitle.localPosition = new Vector3(tSettingTitle.localPosition.x, NormalTitleY, tSettingTitle.localPosition.z);
            tExitBtn.localPosition = new Vector3(tExitBtn.localPosition.x, NormaltExitBtnY, tExitBtn.localPosition.z);
        }

    }

}

/*
 * Lays out a time-limited starter offer panel. It copies the price and discount text onto their
 * shadow labels, picks the background, equipment icon and name sprites by the offer's UI type, and
 * spreads the offer's rewards over two lists of slot widgets. UpdateInfo runs every step in order,
 * and if the sprites cannot be set the panel hides itself before any reward slot is filled.
 * Afterwards Update polls the inherited time regulator and refreshes the countdown while isCool
 * holds. Once the remaining time drops below zero, a package-state request is sent and polling
 * stops until UpdateInfo runs again.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_SaleType_NewPlayer : UI_OnSale_Common_Item
{
    //当前选中的粒子特效父窗口的索引号  -1：普通	0：两项	1：三项	2：四项
    public List<LimitParticleParent> AllLimitParticleParent;
    //显示的Item父窗口
    public Transform tSaleItemParent;
    //折扣收费数值
    public UILabel lDiscountPriceBg;
    //$数值
    public UILabel lDiscountDollarBg;
    /// <summary>
    /// Wide slot widgets. They hold every reward when the offer has two rewards and only the first
    /// reward when it has three, and they are all hidden when it has four.
    /// </summary>
    public List<UI_Sale_Special_Item> childTwoCount = new List<UI_Sale_Special_Item>();
    /// <summary>
    /// Narrow slot widgets, used when the offer has three or four rewards. The three-reward layout
    /// skips the first two entries.
    /// </summary>
    public List<UI_Sale_Special_Item> childOneCount = new List<UI_Sale_Special_Item>();
    //上面背景
    public UISprite sbg;
    /// <summary>
    /// Equipment picture. It is filled only for the equip and challenge UI types, and
    /// SetNewDownSprite also sizes and places it.
    /// </summary>
    public UISprite sEquipIcon;
    /// <summary>
    /// Equipment name sprite. The two equip UI types need it assigned for SetNewDownSprite to
    /// return true.
    /// </summary>
    public UISprite sEquipName;

    //免费描述
    public UILabel lFreeDescribe;
    public UILabel lFreeDescribeBg;
    //免费数值
    public UILabel sFreeValueBg;

    public UILabel lOnceBuyTips;
    public UILabel lTime;

    //换行的Package名称
    public UILabel lOfferName;
    public UILabel lOfferNameBg;

    /// <summary>
    /// True while the countdown runs. Update refreshes the timer only when this is set, and
    /// UpdateTimeLeft clears it on expiry so Update stops resending the expiry request.
    /// </summary>
    public bool isCool;

    /// <summary>
    /// isCool is raised before the base call so the timer is live from the start. The shadow labels
    /// are copied after base.UpdateInfo, so they take whatever text it leaves in lDiscountPrice and
    /// lDiscountDollar.
    /// </summary>
    public override void UpdateInfo(bool isShop = false)
    {
        isCool = true;
        base.UpdateInfo(isShop);

        if (null != lOnceBuyTips)
        {
            NGUITools.SetActive(lOnceBuyTips.gameObject, true);
        }
        lDiscountPriceBg.text = lDiscountPrice.text;
        lDiscountDollarBg.text = lDiscountDollar.text;
        // The description is split on the first '%': the part before it becomes the value with '%'
        // added back, and the part after it becomes the free text. A description with no '%' leaves
        // the free text empty.
        sFreeValue.text = "[i]" + limitedTimeBuyOriData.describe.Split('%')[0] + "%[/i]";
        if (null != sFreeValueBg)
        {
            sFreeValueBg.text = sFreeValue.text;
        }

        if (null != lFreeDescribe)
        {
            lFreeDescribe.text = "[i]" + (limitedTimeBuyOriData.describe.Contains("%") ? limitedTimeBuyOriData.describe.Split('%')[1] : "") + "[/i]";
            if (null != lFreeDescribeBg)
            {
                lFreeDescribeBg.text = lFreeDescribe.text;
            }
        }

        // A false result means the atlas is not downloaded, a required sprite widget is missing,
        // or the UI type is not handled. The panel then hides and skips the offer name, particles,
        // timer and reward slots.
        if (SetNewDownSprite() == false)
        {
            Hide(null);
            return;
        }

        if (null != lOfferName)
        {
            // Only UI type 7 shows the title as the wrapped offer name, and every other type hides
            // it. lOfferNameBg is used without a null check, so it must be assigned whenever
            // lOfferName is.
            if (limitedTimeBuyOriData.ui_type_id == 7)
            {
                NGUITools.SetActive(lOfferName.gameObject, true);
                lOfferName.text = limitedTimeBuyOriData.title;
                NGUITools.SetActive(lOfferNameBg.gameObject, false);
                lOfferNameBg.text = lOfferName.text;
            }
            else
            {
                NGUITools.SetActive(lOfferName.gameObject, false);
            }
        }

        // The inherited top-name label is always hidden on this panel.
        NGUITools.SetActive(lTopsName.gameObject, false);

        // The literal "NULL" is treated like an empty particle name. A loaded prefab is reparented
        // under this panel and placed at its local origin.
        if (!string.IsNullOrEmpty(limitedTimeBuyOriData.particle_name) && !limitedTimeBuyOriData.particle_name.Equals("NULL"))
        {
            GameObject tLimitPG = LoadPrefabCtrl.GetGameObjectPrefab(limitedTimeBuyOriData.particle_name);
            if (null != tLimitPG)
            {
                tLimitPG.transform.SetParent(this.transform);
                tLimitPG.transform.localPosition = Vector3.zero;
                NGUITools.SetActive(tLimitPG, true);
            }
        }

        // The countdown is drawn once here so the label is right before the first Update tick.
        UpdateTimeLeft();

        LoadItem(isShop);

        // Outside the shop the panel is reset to unit scale. Inside the shop it is raised 100
        // units; because the offset is added to the current position, each shop call raises it
        // again.
        if (!isShop)
        {
            this.transform.localScale = Vector3.one;
        }
        else
        {
            Vector3 v = this.transform.localPosition;
            this.transform.localPosition = new Vector3(v.x, v.y + 100, v.z);
        }
    }

    /// <summary>
    /// Runs every frame. When the inherited regulator's interval has ended and the countdown is
    /// running, it re-arms the regulator and redraws the time, so the label changes once per
    /// regulator interval rather than every frame.
    /// </summary>
    void Update()
    {
        if (m_tTimeRegulator.IsTimeEnd() && isCool == true)
        {
            m_tTimeRegulator.ReEnableRegulator();
            UpdateTimeLeft();
        }
    }

    /// <summary>
    /// Sets the background and, for equipment and challenge offers, the icon and name sprites, and
    /// returns whether the panel can be shown. It returns false for null offer data, an atlas that
    /// is not downloaded, a needed widget that is unassigned, or any UI type not listed. A negative
    /// unlock UI type id skips the sprite-name calls but does not by itself make the result false.
    /// </summary>
    public bool SetNewDownSprite()
    {
        if (limitedTimeBuyOriData == null)
        {
            return false;
        }
        // The sprite lookups below are keyed on this id from the package unlock id. The offer's
        // own ui_type_id only chooses the case.
        int tUnLockId = LimitedTimeBuyLoader.GetLimitedTimeBuyUITypeId(saleTypeItem.pack_unloc_id);
        switch ((LTB_UI_TYPE)limitedTimeBuyOriData.ui_type_id)
        {
            case LTB_UI_TYPE.special_test_type:
            case LTB_UI_TYPE.normal_type_cash:
                // Cash and test offers use only the background, taken from UIAtlas12. A missing
                // sbg gives the same false result as an atlas that is not downloaded.
                if (UISpriteName.isDownloadAtlas(UI_Manage.Instance.atlasManage.UIAtlas12) && null != sbg)
                {
                    sbg.atlas = UI_Manage.Instance.atlasManage.UIAtlas12;
                    if (tUnLockId >= 0)
                    {
                        UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.LtbBg, ref sbg);
                    }
                      return true;
                }
                else
                {
                     return false;
                }
            // Equip offers need all three widgets. Each widget that is present still gets its
            // atlas and sprite, but any one that is missing makes the result false.
            case LTB_UI_TYPE.special_equip_type:
                if (UISpriteName.isDownloadSaleAtlas())
                {
                    bool tIsSprite = false;
                    if (null != sEquipIcon)
                    {
                        sEquipIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.TopIcon, ref sEquipIcon);
                        }
                        // The icon is scaled to a 400-pixel width, keeping its aspect ratio, then
                        // pinned at (89, 205). The equip2 case below differs only in using 440 and
                        // (76, 233).
                        UISpriteName.SetIconBestPixel(sEquipIcon, 400, UIWidget.AspectRatioSource.BasedOnWidth);
                        sEquipIcon.transform.localPosition = new Vector3(89, 205, 0);

                        tIsSprite = true;
                    }
                    else
                    {
                        tIsSprite = false;
                    }

                    if (null != sEquipName)
                    {
                        sEquipName.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.LTbName, ref sEquipName);
                        }
                        tIsSprite = tIsSprite && true;
                    }
                    else
                    {
                        tIsSprite = false;
                    }

                    if (null != sbg)
                    {
                        sbg.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.LtbBg, ref sbg);
                        }
                        return tIsSprite && true;
                    }
                    else
                    {
                        tIsSprite = false;
                        return tIsSprite;
                    }
                }
                else
                {
                    return false;
                }

            case LTB_UI_TYPE.special_equip2_type:
                if (UISpriteName.isDownloadSaleAtlas())
                {
                    bool tIsSprite = false;
                    if (null != sEquipIcon)
                    {
                        sEquipIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.TopIcon, ref sEquipIcon);
                        }
                        UISpriteName.SetIconBestPixel(sEquipIcon, 440, UIWidget.AspectRatioSource.BasedOnWidth);
                        sEquipIcon.transform.localPosition = new Vector3(76, 233, 0);
                        tIsSprite = true;
                    }
                    else
                    {
                        tIsSprite = false;
                    }

                    if (null != sEquipName)
                    {
                        sEquipName.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.LTbName, ref sEquipName);
                        }
                        tIsSprite = tIsSprite && true;
                    }
                    else
                    {
                        tIsSprite = false;
                    }

                    if (null != sbg)
                    {
                        sbg.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.LtbBg, ref sbg);
                        }
                        return tIsSprite && true;
                    }
                    else
                    {
                        tIsSprite = false;
                        return tIsSprite;
                    }
                }
                else
                {
                    return false;
                }
            // Challenge offers require only the background, and a missing icon is skipped. Because
            // tUnLockId is overwritten inside the icon block, a zero id becomes 102 for the
            // background sprite too, but only when sEquipIcon is assigned.
            case LTB_UI_TYPE.special_challenge_type:
                if (UISpriteName.isDownloadSaleAtlas())
                {
                    if (null != sEquipIcon)
                    {
                        sEquipIcon.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            //判断是否是新的Chest的UItypeid，是的话临时替换为配好的UIid
                            if (tUnLockId == 0)
                            {
                                tUnLockId = 102;
                            }

                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.TopIcon, ref sEquipIcon);
                        }
                        // Challenge icons keep their native pixel size. They are moved to (55,
                        // 176) only for four-reward offers; otherwise the icon keeps its current
                        // position.
                        UISpriteName.SetIconPixelPerFect(sEquipIcon);
                        if (GetRewardCount() == 4)
                        {
                            sEquipIcon.transform.localPosition = new Vector3(55, 176, 0);
                        }
                    }

                    if (null != sbg)
                    {
                        sbg.atlas = UI_Manage.Instance.atlasManage.UIAtlas13;
                        if (tUnLockId >= 0)
                        {
                            UISpriteName.setSaleSprite(tUnLockId, NewPlayerIconType.LtbBg, ref sbg);
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            default:
                return false;
        }
    }

    /// <summary>
    /// Remaining milliseconds are the unlock duration minus the time elapsed since unlock on the
    /// server clock. For example, a duration of 3,600,000 started at 1,000,000, with server time
    /// 1,600,000, leaves 3,000,000 ms, passed on as 3,000 seconds. Nothing happens when
    /// saleTypeItem is null.
    /// </summary>
    void UpdateTimeLeft()
    {
        if (saleTypeItem != null)
        {
            long curTime = saleTypeItem.pack_unlock_duration_time_mil - (TimeManager.GetServeTimeMil() - saleTypeItem.pack_unlock_start_time_mil);
            // A value of exactly zero still takes the formatting branch. Only a negative value
            // marks expiry, stops the polling and asks the server to update the package state.
            if (curTime < 0)
            {
                isCool = false;
                lTime.text = "00:00:00";
                NetMgr.Instance.limitedTimeBuyRequest(LimitedTimeBuyCtrl.HandleType.UpdataPackageState, saleTypeItem.PackageType, saleTypeItem.pack_unloc_id, -1);
                return;
            }
            else
            {
                long s = curTime / 1000;
                string str = TimeUtil.GetTimeLeftHaveDay(s);
                lTime.text = str;
            }
        }
    }

    /// <summary>
    /// Shows one slot per counted reward and hides the rest, choosing the slot lists by the reward
    /// count. Each shown slot gets SaleSpecialItemData built from the offer and a 1-based reward
    /// position. A count other than 2, 3 or 4 leaves every slot as it was, and a null list makes
    /// the method return at once.
    /// </summary>
    public void LoadItem(bool isShop = false)
    {
        if (null == childTwoCount || null == childOneCount)
        {
            return;
        }

        // The count covers valid reward slots, not their positions. So positions 1 to sum are used
        // even when a valid reward sits in a later slot.
        int sum = GetRewardCount();
        if (sum == 2)
        {
            for (int i = 0; i < childTwoCount.Count; i++)
            {
                //防止越界，代码优化
                if (i >= sum)
                {
                    NGUITools.SetActive(childTwoCount[i].gameObject, false);
                    continue;
                }
                else
                {
                    NGUITools.SetActive(childTwoCount[i].gameObject, true);
                    int s = (i + 1);

                    childTwoCount[i].Show(new SaleSpecialItemData(limitedTimeBuyOriData, s, false));

                }
            }
            for (int tCount = 0; tCount < childOneCount.Count; tCount++)
            {
                //防止越界，代码优化
                NGUITools.SetActive(childOneCount[tCount].gameObject, false);
            }
        }
        else if (sum == 3)
        {
            // With three rewards, only childTwoCount[0] is shown (reward 1), because the test is i
            // >= needNum - 1. In childOneCount the first needNum entries are hidden, and each
            // remaining entry uses its own index as the reward position, so entries 2 and 3 show
            // rewards 2 and 3.
            int needNum = 2;
            for (int i = 0; i < childTwoCount.Count; i++)
            {
                //防止越界，代码优化
                if (i >= needNum - 1)
                {
                    NGUITools.SetActive(childTwoCount[i].gameObject, false);
                    continue;
                }
                else
                {
                    NGUITools.SetActive(childTwoCount[i].gameObject, true);
                    int s = (i + 1);

                    childTwoCount[i].Show(new SaleSpecialItemData(limitedTimeBuyOriData, s, false));

                }
            }
            for (int tCount = 0; tCount < childOneCount.Count; tCount++)
            {
                //防止越界，代码优化
                if (tCount < needNum)
                {
                    NGUITools.SetActive(childOneCount[tCount].gameObject, false);
                    continue;
                }
                else
                {
                    NGUITools.SetActive(childOneCount[tCount].gameObject, true);
                    int s = (tCount);

                    childOneCount[tCount].Show(new SaleSpecialItemData(limitedTimeBuyOriData, s, false));

                }
            }
        }
        else if (sum == 4)
        {
            // With four rewards needNum is 0, so no narrow slot is skipped and entry i shows
            // reward i + 1, while every wide slot is hidden.
            int needNum = 0;
            for (int i = 0; i < childTwoCount.Count; i++)
            {

                NGUITools.SetActive(childTwoCount[i].gameObject, false);

            }
            for (int tCount = 0; tCount < childOneCount.Count; tCount++)
            {
                //防止越界，代码优化
                if (tCount >= needNum)
                {
                    NGUITools.SetActive(childOneCount[tCount].gameObject, true);
                    int s = (tCount + 1);

                    childOneCount[tCount].Show(new SaleSpecialItemData(limitedTimeBuyOriData, s, false));
                }
                else
                {
                    NGUITools.SetActive(childOneCount[tCount].gameObject, false);
                    continue;
                }
            }
        }
    }

    //x = sbg.width/childCounts //child项数
    //childWidth = UIWidget child.width
    public void getChildPositionX(int childCounts, float childwidth)
    {
        // Spreads the first childCounts narrow slots across sbg, each centred in an equal share of
        // its width. dx always equals half a share, so childwidth cancels out. sbg.width is an int
        // in NGUI, so the divisions truncate. For example, width 600 with 3 children gives shares
        // of 200, a left edge of -300 and x positions -200, 0 and 200, while y and z are kept. A
        // childCounts of zero throws, and childOneCount must hold at least childCounts entries.
        float x = sbg.width / childCounts;
        float childX = -sbg.width / 2;
        float dx = (x - childwidth) / 2 + childwidth / 2;
        for (int i = 0; i < childCounts; i++)
        {
            childOneCount[i].gameObject.transform.localPosition = new Vector3(childX + dx * (i * 2 + 1), childOneCount[i].gameObject.transform.localPosition.y, childOneCount[i].gameObject.transform.localPosition.z);
        }

    }

    /// <summary>
    /// Counts the reward slots 1 to 4 whose type lies between 1 and 7. For example, types 1, 0, 3
    /// and 9 give 2. The result drives LoadItem's layout and the challenge icon position, and
    /// limitedTimeBuyOriData must not be null.
    /// </summary>
    public int GetRewardCount()
    {
        int sum = 0;
        if (limitedTimeBuyOriData.reward_type1 > 0 && limitedTimeBuyOriData.reward_type1 < 8)
        {
            sum++;
        }
        if (limitedTimeBuyOriData.reward_type2 > 0 && limitedTimeBuyOriData.reward_type2 < 8)
        {
            sum++;
        }
        if (limitedTimeBuyOriData.reward_type3 > 0 && limitedTimeBuyOriData.reward_type3 < 8)
        {
            sum++;
        }
        if (limitedTimeBuyOriData.reward_type4 > 0 && limitedTimeBuyOriData.reward_type4 < 8)
        {
            sum++;
        }
        return sum;
    }

    /// <summary>
    /// Returns the particle parent whose own index matches index. With no match it falls back to
    /// the first entry, and it returns null only when the list is null or empty.
    /// </summary>
    public LimitParticleParent SetLimitParticleParent(int index)
    {
        if (null == AllLimitParticleParent || AllLimitParticleParent.Count <= 0)
        {
            return null;
        }

        for (int tIndex = 0; tIndex < AllLimitParticleParent.Count; tIndex++)
        {
            if (AllLimitParticleParent[tIndex].GetParticleParentIndex() == index)
            {
                return AllLimitParticleParent[tIndex];
            }
        }
        //保险情况：设为0
        return AllLimitParticleParent[0];
    }

}

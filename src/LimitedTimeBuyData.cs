/*
 * Tracks seven kinds of limited-time purchase packs and turns them into results for display.
 * Update merges a CCLimitedTimeBuy message into the matching LimitedTimeBuyItem fields in place,
 * touching only packs whose Has flag is set. The query methods walk the packs in their own fixed
 * orders and resolve pack ids through LimitedTimeBuyLoader, dropping ids with no config entry.
 * From this they either pick a pack with something unshown, list sale items sorted per pack, or
 * find which pack owns an id. SetHasShown fans out to every pack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using com.simple.proto;

public class LimitedTimeBuyData
{
    /// <summary>
    /// One LimitedTimeBuyItem per pack kind, created up front so Update can merge into them and the
    /// query methods can read pack_unloc_ids without creating them first. Update changes these
    /// objects in place and never swaps in new ones.
    /// </summary>
    public LimitedTimeBuyItem new_player_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyItem level_unloc_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyItem arena_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyItem challenge_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyItem continue_loses_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyItem equip_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyItem equip2_pack = new LimitedTimeBuyItem();
    public LimitedTimeBuyData()
    {
    }

    /// <summary>
    /// Each pack is merged on its own. A message that carries only ArenaPack leaves the other six
    /// items exactly as they were, and the merge itself is delegated to LimitedTimeBuyItem.Update.
    /// </summary>
    public void Update(CCLimitedTimeBuy data)
    {
        if (data.HasNewPlayerPack)
        {
            new_player_pack.Update(data.NewPlayerPack);
        }
        if (data.HasLevelUnlocPack)
        {
            level_unloc_pack.Update(data.LevelUnlocPack);
        }
        if (data.HasArenaPack)
        {
            arena_pack.Update(data.ArenaPack);
        }
        if (data.HasChallengePack)
        {
            challenge_pack.Update(data.ChallengePack);
        }
        if (data.HasContinueLosesPack)
        {
            continue_loses_pack.Update(data.ContinueLosesPack);
        }
        if (data.HasEquipPack)
        {
            equip_pack.Update(data.EquipPack);
        }
        if (data.HasEquip2Pack)
        {
            equip2_pack.Update(data.Equip2Pack);
        }
    }
    /// <summary>
    /// 获取到有无可购买抢购礼包
    /// </summary>
    public CheckoutHasLimeitedBuyTime GetUnShowLimitedTimeBuyItem()
    {
        // hasUnshowPack latches. Each block below asks its pack's HasUnshowPackage only while this
        // is still false, so the first pack in block order that reports true decides curPackType.
        // Later packs no longer affect that choice, though their ids are still collected.
        bool hasUnshowPack = false;
        // Stays NewPlayer when no pack has any ids. When packs have ids but none reports an
        // unshown package, each non-empty block overwrites this, so the last one wins. For
        // example, if only arena_pack and challenge_pack have ids and both report false, the
        // result is Challenge with hasUnshowPack false.
        LimitedTimeBuyCtrl.PackageType curPackType = LimitedTimeBuyCtrl.PackageType.NewPlayer;
        // Maps the type of every pack with at least one id to its item, so the result holds all
        // non-empty packs, not only the chosen one.
        Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem> allPackageItems = new Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem>();
        // Ids are appended pack by pack in block order: EquipPack, Equip2Pack, NewPlayer,
        // LevelUnlock, Arena, Challenge, ContinueLose. They are not deduplicated, so an id present
        // in two packs appears twice.
        List<int> packageLists = new List<int>();
        // A pack with an empty id list is skipped entirely: it cannot become curPackType, stays
        // out of allPackageItems and adds no ids.
        if (equip_pack != null && equip_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                // Set before the HasUnshowPackage call, so this type is recorded even when the
                // pack turns out to have nothing unshown.
                curPackType = LimitedTimeBuyCtrl.PackageType.EquipPack;
                hasUnshowPack = equip_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.EquipPack))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.EquipPack,
                    equip_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.EquipPack] = equip_pack;
            }

            // Only ids that LimitedTimeBuyLoader resolves to a config entry are kept. The Count
            // check above still counts unresolved ids, so a pack whose ids all fail lookup can
            // become curPackType while adding nothing to packageLists.
            for (int i = 0; i < equip_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(equip_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(equip_pack.pack_unloc_ids[i]);
            }
        }
        // Same steps as the EquipPack block. Being second, Equip2Pack is chosen only if EquipPack
        // is empty or reports nothing unshown.
        if (equip2_pack != null && equip2_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                curPackType = LimitedTimeBuyCtrl.PackageType.Equip2Pack;
                hasUnshowPack = equip2_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.Equip2Pack))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.Equip2Pack,
                    equip2_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.Equip2Pack] = equip2_pack;
            }

            for (int i = 0; i < equip2_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(equip2_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(equip2_pack.pack_unloc_ids[i]);
            }
        }

        // NewPlayer is checked third here, even though it is the initial value of curPackType.
        if (new_player_pack != null && new_player_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                curPackType = LimitedTimeBuyCtrl.PackageType.NewPlayer;
                hasUnshowPack = new_player_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.NewPlayer))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.NewPlayer,
                    new_player_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.NewPlayer] = new_player_pack;
            }
            for (int i = 0; i < new_player_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(new_player_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(new_player_pack.pack_unloc_ids[i]);
            }
        }
        // LevelUnlock comes fourth in this method but last in both GetLimitedTimeBuyItem
        // overloads. The pack chosen here and the first pack listed there can therefore differ.
        if (level_unloc_pack != null && level_unloc_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                curPackType = LimitedTimeBuyCtrl.PackageType.LevelUnlock;
                hasUnshowPack = level_unloc_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.LevelUnlock))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.LevelUnlock,
                    level_unloc_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.LevelUnlock] = level_unloc_pack;
            }

            for (int i = 0; i < level_unloc_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(level_unloc_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(level_unloc_pack.pack_unloc_ids[i]);
            }
        }
        // Arena, Challenge and ContinueLose repeat the same steps and rank lowest for the choice,
        // with ContinueLose last.
        if (arena_pack != null && arena_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                curPackType = LimitedTimeBuyCtrl.PackageType.Arena;
                hasUnshowPack = arena_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.Arena))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.Arena,
                    arena_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.Arena] = arena_pack;
            }

            for (int i = 0; i < arena_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(arena_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(arena_pack.pack_unloc_ids[i]);
            }
        }
        if (challenge_pack != null && challenge_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                curPackType = LimitedTimeBuyCtrl.PackageType.Challenge;
                hasUnshowPack = challenge_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.Challenge))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.Challenge,
                    challenge_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.Challenge] = challenge_pack;
            }

            for (int i = 0; i < challenge_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(challenge_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(challenge_pack.pack_unloc_ids[i]);
            }
        }
        if (continue_loses_pack != null && continue_loses_pack.pack_unloc_ids.Count > 0)
        {
            if (!hasUnshowPack)
            {
                curPackType = LimitedTimeBuyCtrl.PackageType.ContinueLose;
                hasUnshowPack = continue_loses_pack.HasUnshowPackage();
            }
            if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.ContinueLose))
            {
                allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.ContinueLose,
                    continue_loses_pack);
            }
            else
            {
                allPackageItems[LimitedTimeBuyCtrl.PackageType.ContinueLose] = continue_loses_pack;
            }

            for (int i = 0; i < continue_loses_pack.pack_unloc_ids.Count; i++)
            {
                var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(continue_loses_pack.pack_unloc_ids[i]);
                if (packageOri == null)
                {
                    continue;
                }
                packageLists.Add(continue_loses_pack.pack_unloc_ids[i]);
            }
        }
        // With every pack empty this returns false, NewPlayer, an empty list and an empty
        // dictionary.
        return new CheckoutHasLimeitedBuyTime(hasUnshowPack, curPackType, packageLists, allPackageItems);
    }

    /// <summary>
    /// Builds a CheckoutHasLimeitedBuyTime for one requested pack type without consulting
    /// HasUnshowPackage or any shown state.
    /// </summary>
    public CheckoutHasLimeitedBuyTime GetShowAgainLimitedTimeBuyItem(LimitedTimeBuyCtrl.PackageType packageType)
    {
        bool hasUnshowPack = false;
        Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem> allPackageItems =
            new Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem>();
        List<int> packageLists = new List<int>();
        // Only NewPlayer has a case. Any other packageType returns hasUnshowPack false, an empty
        // list and an empty dictionary, while still echoing the requested type.
        switch (packageType)
        {
            case LimitedTimeBuyCtrl.PackageType.NewPlayer:
                if (new_player_pack != null && new_player_pack.pack_unloc_ids.Count > 0)
                {
                    // True as soon as the pack has any id, even if none resolves in
                    // LimitedTimeBuyLoader and packageLists ends empty.
                    hasUnshowPack = true;
                    if (!allPackageItems.ContainsKey(LimitedTimeBuyCtrl.PackageType.NewPlayer))
                    {
                        allPackageItems.Add(LimitedTimeBuyCtrl.PackageType.NewPlayer,
                            new_player_pack);
                    }
                    else
                    {
                        allPackageItems[LimitedTimeBuyCtrl.PackageType.NewPlayer] = new_player_pack;
                    }
                    for (int i = 0; i < new_player_pack.pack_unloc_ids.Count; i++)
                    {
                        var packageOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(new_player_pack.pack_unloc_ids[i]);
                        if (packageOri == null)
                        {
                            continue;
                        }
                        packageLists.Add(new_player_pack.pack_unloc_ids[i]);
                    }
                }
                break;
        }
        return new CheckoutHasLimeitedBuyTime(hasUnshowPack, packageType, packageLists, allPackageItems);
    }
    /// <summary>
    /// Builds the flat sale list. Packs whose HasPackage is true are visited in the order
    /// EquipPack, Equip2Pack, NewPlayer, Arena, Challenge, ContinueLose, LevelUnlock, and within
    /// each pack the resolved config entries are sorted by show_num. Returns an empty list when no
    /// pack qualifies.
    /// </summary>
    public List<SaleTypeItem> GetLimitedTimeBuyItem()
    {
        List<SaleTypeItem> saleTypeItemList = new List<SaleTypeItem>();
        // Scratch list shared by all packs. Each block clears it first so entries from the
        // previous pack never enter the next pack's sort.
        List<LimitedTimeBuyOriData> limitedTimeBuyOriDatasList = new List<LimitedTimeBuyOriData>();
        //第五套炮
        if (equip_pack.HasPackage())
        {
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < equip_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(equip_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            // OrderBy is stable, so entries with equal show_num keep their pack_unloc_ids order.
            // For example, ids 12, 7, 9 with show_num 3, 1, 3 yield items for 7, 12, 9.
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                // Each SaleTypeItem carries the config entry's id together with the owning pack
                // item and its type.
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, equip_pack, LimitedTimeBuyCtrl.PackageType.EquipPack));
            }
        }
        //6-10套炮
        if (equip2_pack.HasPackage())
        {
            // Every following block repeats the resolve, sort and append steps for its pack. Items
            // from one pack are therefore contiguous, and packs never interleave in the result.
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < equip2_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(equip2_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, equip2_pack, LimitedTimeBuyCtrl.PackageType.Equip2Pack));
            }
        }
        //新手
        if (new_player_pack.HasPackage())
        {
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < new_player_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(new_player_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, new_player_pack, LimitedTimeBuyCtrl.PackageType.NewPlayer));
            }
        }
        //联赛
        if (arena_pack.HasPackage())
        {
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < arena_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(arena_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, arena_pack, LimitedTimeBuyCtrl.PackageType.Arena));
            }
        }
        //挑战
        if (challenge_pack.HasPackage())
        {
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < challenge_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(challenge_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, challenge_pack, LimitedTimeBuyCtrl.PackageType.Challenge));
            }
        }
        //连败卡
        if (continue_loses_pack.HasPackage())
        {
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < continue_loses_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(continue_loses_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, continue_loses_pack, LimitedTimeBuyCtrl.PackageType.ContinueLose));
            }
        }
        //查看更多解锁礼包
        if (level_unloc_pack.HasPackage())
        {
            limitedTimeBuyOriDatasList.Clear();
            for (int i = 0; i < level_unloc_pack.pack_unloc_ids.Count; i++)
            {
                LimitedTimeBuyOriData packOri = LimitedTimeBuyLoader.GetLimitedTimeBuysOriData(level_unloc_pack.pack_unloc_ids[i]);
                if (packOri == null)
                {
                    continue;
                }
                limitedTimeBuyOriDatasList.Add(packOri);
            }
            limitedTimeBuyOriDatasList = limitedTimeBuyOriDatasList.OrderBy(a => a.show_num).ToList();
            for (int i = 0; i < limitedTimeBuyOriDatasList.Count; i++)
            {
                saleTypeItemList.Add(new SaleTypeItem(limitedTimeBuyOriDatasList[i].id, level_unloc_pack, LimitedTimeBuyCtrl.PackageType.LevelUnlock));
            }
        }
        return saleTypeItemList;
    }

    /// <summary>
    /// Finds which pack owns a single id by testing packs in the same order as the list above. The
    /// first pack with HasPackage true whose pack_unloc_ids contains the id wins, so an id in both
    /// equip_pack and arena_pack is reported as EquipPack. Unlike the list, the id is not checked
    /// against LimitedTimeBuyLoader.
    /// </summary>
    public SaleTypeItem GetLimitedTimeBuyItem(int pack_unloc_ids)
    {
        SaleTypeItem saleTypeItem = null;
        if (equip_pack.HasPackage() && equip_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, equip_pack, LimitedTimeBuyCtrl.PackageType.EquipPack);
            return saleTypeItem;
        }
        if (equip2_pack.HasPackage() && equip2_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, equip2_pack, LimitedTimeBuyCtrl.PackageType.Equip2Pack);
            return saleTypeItem;
        }
        //新手
        if (new_player_pack.HasPackage() && new_player_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, new_player_pack, LimitedTimeBuyCtrl.PackageType.NewPlayer);
            return saleTypeItem;
        }
        //联赛
        if (arena_pack.HasPackage() && arena_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, arena_pack, LimitedTimeBuyCtrl.PackageType.Arena);
            return saleTypeItem;
        }
        //挑战
        if (challenge_pack.HasPackage() && challenge_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, challenge_pack, LimitedTimeBuyCtrl.PackageType.Challenge);
            return saleTypeItem;
        }
        //连败卡
        if (continue_loses_pack.HasPackage() && continue_loses_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, continue_loses_pack, LimitedTimeBuyCtrl.PackageType.ContinueLose);
            return saleTypeItem;
        }

        //查看更多解锁礼包
        if (level_unloc_pack.HasPackage() && level_unloc_pack.pack_unloc_ids.Contains(pack_unloc_ids))
        {
            saleTypeItem = new SaleTypeItem(pack_unloc_ids, level_unloc_pack, LimitedTimeBuyCtrl.PackageType.LevelUnlock);
            return saleTypeItem;
        }
        // Reached only when no pack matched, so the result is null and callers must handle that.
        return saleTypeItem;
    }

    /// <summary>
    /// Forwards to all seven packs whether or not they have ids. What counts as shown is kept
    /// inside each LimitedTimeBuyItem.
    /// </summary>
    public void SetHasShown()
    {
        new_player_pack.SetHasShown();
        level_unloc_pack.SetHasShown();
        arena_pack.SetHasShown();
        challenge_pack.SetHasShown();
        continue_loses_pack.SetHasShown();
        equip_pack.SetHasShown();
        equip2_pack.SetHasShown();

    }
}

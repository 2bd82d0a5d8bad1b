/*
 * Bundles the result of a limited-time package check: whether an unshown package exists, its
 * package type and the per-type item table, plus an optional list of unshown package IDs.
 */
using System.Collections.Generic;

public class CheckoutHasLimeitedBuyTime
{
    public bool isHasUnShowLimeitedBuyTime;
    public LimitedTimeBuyCtrl.PackageType packageType;
    public List<int> UnShowPackageIDs;
    /// <summary>
    /// Each constructor replaces this empty dictionary with the reference it is given, so the
    /// caller's dictionary is shared and null stays null.
    /// </summary>
    public Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem> limitedTimeBuyItem = new Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem>();
    public CheckoutHasLimeitedBuyTime(bool _isHasUnShowLimeitedBuyTime, LimitedTimeBuyCtrl.PackageType _packageType, Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem> _limitedTimeBuyItem)
    {
        isHasUnShowLimeitedBuyTime = _isHasUnShowLimeitedBuyTime;
        packageType = _packageType;
        limitedTimeBuyItem = _limitedTimeBuyItem;
    }

    /// <summary>
    /// This overload also stores the unshown ID list; the other constructor leaves UnShowPackageIDs
    /// null.
    /// </summary>
    public CheckoutHasLimeitedBuyTime(bool _isHasUnShowLimeitedBuyTime, LimitedTimeBuyCtrl.PackageType _packageType, List<int> _unShowPackageIDs, Dictionary<LimitedTimeBuyCtrl.PackageType, LimitedTimeBuyItem> _limitedTimeBuyItem)
    {
        isHasUnShowLimeitedBuyTime = _isHasUnShowLimeitedBuyTime;
        packageType = _packageType;
        UnShowPackageIDs = _unShowPackageIDs;
        limitedTimeBuyItem = _limitedTimeBuyItem;
    }
}

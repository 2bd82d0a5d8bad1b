using System;
using System.Collections.Generic;
using UnityEngine;
using DevicePlatform;
using Facebook.Login;
using FlurryAnalytics;
using Purchasing;
using VideoAds;

/// <summary>
/// The game's bridge to the phone's services: Facebook sign-in and friends, rewarded videos, store
/// billing, analytics, local notifications and device details. Each call is handed to the service;
/// results come back to the caller's callback on the next frame, as a native message would, from
/// the hidden "Platform" object that Instance() creates.
/// </summary>
public class Platform : MonoBehaviour
{
    /// <summary>
    /// The client version shown in the settings; the same one the login request sends.
    /// </summary>
    public const string CLIENT_VERSION = "1.3.5";

    const string KeyVersionType = "PlatformVersionType";
    const string QuitHintText = "Press back again to quit";

    private static Platform instance;

    /// <summary>
    /// Results waiting to be delivered on the next Update.
    /// </summary>
    private static readonly List<Action> pending = new List<Action>();

    public static Platform Instance()
    {
        if (instance == null)
        {
            GameObject go = new GameObject("Platform");
            DontDestroyOnLoad(go);
            instance = go.AddComponent<Platform>();
        }
        return instance;
    }

    /// <summary>
    /// Queues a result for the next frame; creating the instance makes sure a frame will deliver it.
    /// </summary>
    private static void Post(Action result)
    {
        Instance();
        lock (pending)
        {
            pending.Add(result);
        }
    }

    void Update()
    {
        Action[] now;
        lock (pending)
        {
            now = pending.ToArray();
            pending.Clear();
        }
        for (int i = 0; i < now.Length; i++)
        {
            now[i]();
        }
    }

    #region Facebook

    /// <summary>
    /// Signs in with Facebook and reports the account id, token and name; empty id and token when
    /// the sign-in gave nothing.
    /// </summary>
    public void FacebookLink(Action<string, string, string> callback)
    {
        FacebookSignIn.SignIn(session =>
        {
            string id = session == null ? string.Empty : session.User.Id;
            string token = session == null ? string.Empty : session.AccessToken;
            string name = session == null ? string.Empty : session.User.Name;
            if (callback != null)
            {
                Post(() => callback(id, token, name));
            }
        });
    }

    public void FacebookLogout(Action<bool> callback)
    {
        FacebookSignIn.SignOut(isSuccess =>
        {
            if (callback != null)
            {
                Post(() => callback(isSuccess));
            }
        });
    }

    /// <summary>
    /// Reports the signed-in account's Facebook friends; null when no one is signed in.
    /// </summary>
    public void GetFacebookFriends(Action<List<ThirdPlatformUserItem>> callback)
    {
        FacebookSignIn.GetFriends(users =>
        {
            List<ThirdPlatformUserItem> friends = null;
            if (users != null)
            {
                friends = new List<ThirdPlatformUserItem>();
                foreach (FacebookUser u in users)
                {
                    friends.Add(new ThirdPlatformUserItem(u.Id, u.Name));
                }
            }
            if (callback != null)
            {
                Post(() => callback(friends));
            }
        });
    }

    /// <summary>
    /// True while a Facebook sign-in token is held.
    /// </summary>
    public bool isFaceBookToken()
    {
        return FacebookSignIn.IsSignedIn && !string.IsNullOrEmpty(FacebookSignIn.Session.AccessToken);
    }

    #endregion

    #region Video

    public static bool isVideoAvailable(bool isClick = true)
    {
        return RewardedVideo.IsAvailable(isClick);
    }

    /// <summary>
    /// Plays a rewarded video; the callback gets true when it was watched to the end.
    /// </summary>
    public void playVideo(Action<bool> callback)
    {
        RewardedVideo.Show(isFinished =>
        {
            if (callback != null)
            {
                Post(() => callback(isFinished));
            }
        });
    }

    #endregion

    #region Billing

    /// <summary>
    /// Sets up store billing for the products, given as "sku1#sku2#...".
    /// </summary>
    public static void CreateBilling(string productIds)
    {
        Store.PackageName = DealMgr.PACKAGE_NAME;
        Store.Init((productIds ?? string.Empty).Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries));
    }

    /// <summary>
    /// Buys a product. A paid purchase goes to DealMgr.CertifyPurchase for the server to check; an
    /// unpaid one ends here.
    /// </summary>
    public static void Billing(string sku)
    {
        Store.Buy(sku, (outcome, purchase) =>
        {
            if (outcome == PurchaseOutcome.Paid)
            {
                Post(() => DealMgr.CertifyPurchase(purchase.ProductId, purchase.PackageName, purchase.Token, purchase.Payload));
            }
            else
            {
                Debug.Log("Billing " + sku + ": " + outcome);
            }
        });
    }

    /// <summary>
    /// Sends every paid purchase not yet consumed to the server again.
    /// </summary>
    public static void CheckHasPurchaseNeedCertify()
    {
        foreach (StorePurchase p in Store.OwnedPurchases)
        {
            StorePurchase purchase = p;
            Post(() => DealMgr.CertifyPurchase(purchase.ProductId, purchase.PackageName, purchase.Token, purchase.Payload));
        }
    }

    /// <summary>
    /// The server accepted the purchase: it is consumed, so it is not certified again.
    /// </summary>
    public static void PurchaseCertifySucess(string productId)
    {
        Store.Consume(productId);
    }

    #endregion

    #region Analytics

    public static void FlurryLogEvent(int type, int value)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add("value", value.ToString());
        FlurryAgent.LogEvent(type.ToString(), parameters);
    }

    public static void FlurryLogEvent(string category, string type, string value)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters.Add(type, value);
        FlurryAgent.LogEvent(category, parameters);
    }

    #endregion

    #region Notifications

    public static void CancelAllNotifyMsg()
    {
        NativeDevice.CancelAllNotifications();
    }

    /// <summary>
    /// Schedules the reminders for the coming days while the player allows notifications. The
    /// notification table row of today's weekday (1 Monday to 7 Sunday) gives, for each of the next
    /// days, which NotificationType to send then; Null sends nothing that day.
    /// </summary>
    public static void SetNotification()
    {
        if (!GetSettingData.settingData.notifyOn)
        {
            return;
        }
        DateTime now = DateTime.Now;
        int weekday = now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek;
        NotificationOriData row = NotificationLoader.GetNotificationOriData(weekday);
        if (row == null)
        {
            return;
        }
        int[] days = { row.day1, row.day2, row.day3, row.day4, row.day5, row.day6, row.day7, row.day8, row.day9, row.day10,
            row.day11, row.day12, row.day13, row.day14, row.day15, row.day16, row.day17, row.day18, row.day19 };
        for (int i = 0; i < days.Length; i++)
        {
            NotificationType type = (NotificationType)days[i];
            if (type == NotificationType.Null)
            {
                continue;
            }
            NativeDevice.ScheduleNotification(i + 1, type.ToString(), string.Empty, now.AddDays(i + 1));
        }
    }

    #endregion

    #region Device

    public static string country
    {
        get { return NativeDevice.Country; }
    }

    public static string uuid
    {
        get { return NativeDevice.DeviceId; }
    }

    public static string GetClientVersion()
    {
        return CLIENT_VERSION;
    }

    /// <summary>
    /// The A/B group of this install (a CurrentVersion value). It is chosen once from the device id
    /// and kept, so the player stays in the same group.
    /// </summary>
    public static int GetCurrentVersionType()
    {
        int type = PlayerPrefs.GetInt(KeyVersionType, 0);
        if (type == 0)
        {
            int sum = 0;
            foreach (char c in uuid)
            {
                sum += c;
            }
            type = (sum & 1) == 0 ? (int)CurrentVersion.VersionA : (int)CurrentVersion.VersionB;
            PlayerPrefs.SetInt(KeyVersionType, type);
        }
        return type;
    }

    /// <summary>
    /// Vibrates the phone unless the player turned vibration off in the settings.
    /// </summary>
    public static void Vibrate()
    {
        if (GetSettingData.settingData.vibratingOn)
        {
            NativeDevice.Vibrate();
        }
    }

    /// <summary>
    /// Opens the game's store page so the player can rate it.
    /// </summary>
    public static void Rating()
    {
        NativeDevice.OpenStorePage(DealMgr.PACKAGE_NAME);
    }

    /// <summary>
    /// Opens the game's store page so the player can update it.
    /// </summary>
    public static void UpdateVersion()
    {
        NativeDevice.OpenStorePage(DealMgr.PACKAGE_NAME);
    }

    /// <summary>
    /// The first back press shows this hint; a second one soon after quits (GameCtrl.ClickedButtonBack).
    /// </summary>
    public static void ShowQuitHints()
    {
        NativeDevice.ShowToast(QuitHintText);
    }

    /// <summary>
    /// Removes the loading screen the phone shows at launch once the game draws its own.
    /// </summary>
    public void HideFakeLoading()
    {
        NativeDevice.HideLoadingOverlay();
    }

    #endregion
}

/*
 * Connects the game's in-app purchases to the platform billing layer and to the game server.
 * `init` creates billing once from PaymentLoader's SKU string. `PrepareBuyItemPlatform` either
 * opens the platform purchase or, when infinite gold is on, sends the server a bill built with the
 * fixed test token. `CertifyPurchase` sends the server a bill built from platform purchase data.
 * Both send paths map the SKU to a shop type and amount through `PaymentLoader.GetShopBuyTypeId`,
 * then register a resend record.
 */
using UnityEngine;


public class DealMgr
{


    public static string PACKAGE_NAME = "com.cg.archery";
    public static string TEST_TOKEN = "test_token_111";
    public static string CONSUMED_TOKEN = "token_consumed_111";//已经消耗掉 不能在次消耗

    private static bool is_test = false;


    /// <summary>
    /// Guards `init` so billing is created at most once; any later call returns at once.
    /// </summary>
    private static bool HasInit = false;
    public static void init()
    {
        if (HasInit)
        {
            return;
        }

        HasInit = true;


        // The SKU list arrives as one string and is handed unchanged to the platform.
        string mproductId = PaymentLoader.getSkuArray();
        Platform.CreateBilling(mproductId);

    }

    public static void CheckHasPurchaseNeedCertify()
    {
        Platform.CheckHasPurchaseNeedCertify();        
        
    }

    public static void CheckPurchaseCertifySuccess(string productId)
    {

        // Null or empty ids are skipped, so the platform is told only about a real product id.
        if(productId!=string.Empty && productId != null)
        {
            Platform.PurchaseCertifySucess(productId);
        }


    }

    public static void PrepareBuyItemPlatform(string sku)
    {
       
        // A set infinite-gold flag bypasses the store entirely.
        if (!UI_Loading_Connect.is_infinite_gold)
        {
            //正式
            Platform.Billing(sku);
        }
        else
        {
            //测试
           
            com.simple.proto.CCBillData.Builder forsend = com.simple.proto.CCBillData.CreateBuilder();
            // The test bill has an empty payload and `TEST_TOKEN` where a store token would go.
            forsend.SetPackageName(PACKAGE_NAME);
            forsend.SetPayload(string.Empty);
            forsend.SetProductId(sku);
            forsend.SetToken(DealMgr.TEST_TOKEN);

            // `ref` arguments need initial values; these defaults remain if the lookup leaves them
            // unassigned.
            ShopBuyType tempshopType = ShopBuyType.MoneyBuyGem;
            int tempAddTypeNum = 0;
            PaymentLoader.GetShopBuyTypeId(sku, ref tempshopType, ref tempAddTypeNum);

            NetMgr.Instance.BuyShopRequest(tempshopType,tempAddTypeNum , 0, forsend.Build());

            //至于请求成功需要进行自动删除的  请求成功并且成功返回有个地方删除
            SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3, 2+0, null));

        }


    }

    //android加载
    public static void CertifyPurchase(string productId, string packageName, string token, string payload)
    {
        // Logs every purchase field except the token.
        Debug.Log("CertifyPurchase request,productId "+productId+ " packageName:" + packageName + " payload:" + payload);

        com.simple.proto.CCBillData.Builder forsend = com.simple.proto.CCBillData.CreateBuilder();
        forsend.SetPackageName(PACKAGE_NAME);
        forsend.SetPayload(payload);
        forsend.SetProductId(productId);
        forsend.SetToken(token);

        ShopBuyType tempshopType = ShopBuyType.MoneyBuyGem;
        int tempAddTypeNum = 0;
        PaymentLoader.GetShopBuyTypeId(productId, ref tempshopType, ref tempAddTypeNum);

        NetMgr.Instance.BuyShopRequest(tempshopType, tempAddTypeNum, 0, forsend.Build());

        //至于请求成功需要进行自动删除的  请求成功并且成功返回有个地方删除
        SendReQuestHandleCtrl.Instance.AddReSendRequestData(new ReSendRequestData(ReSendRequestType.BUY_SHOP_RESPONSE, 3, 2 + 0, null));
        
    }

    
    public static void DealServeCallbackSuccess(com.simple.proto.CCBuyShopResponse ccBuyShopResponse)
    {

    }
}

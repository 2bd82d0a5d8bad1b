/*
 * Supports the chest-opening screen with three types. UIChestParam resolves a chest kind and id
 * into the ChestType that picks a model; ChestOpenAnimCtrl instantiates that model under
 * singleParant and starts its animation; CoinGemMoveAnimType bundles settings and a callback for a
 * coin or gem movement animation. ChestOpenAnimCtrl.Show acts only on the OpenChest show type: it
 * stores the param, loads the model (which sets chestAnim), activates the parent objects and then
 * calls chestAnim.Show with the shared chestEffect. Hide destroys every loaded model, hides the
 * effect, sends hide messages to UI_Manage and deactivates equipAllParent.
 */
using DG.Tweening;
using UnityEngine;
public class UIChestParam
{
    public ChestType uiChestType;
    public int Chest_Kind;
    public int Chest_id;
    public ChestOpenShowType ChestShowType;
    public UIChestParam()
    {
    }
    public UIChestParam( ChestOpenShowType _chestShowType,int chest_Kind, int chest_id)
    {
        ChestShowType = _chestShowType;
        Chest_Kind = chest_Kind;
        Chest_id = chest_id;
        // Computed once here; the parameterless constructor leaves uiChestType at ChestType's zero
        // value.
        uiChestType = GetChestType(Chest_Kind, Chest_id);
    }
    /// <summary>
    /// Looks the id up in the loader that matches the kind and returns that row's chest_kind as a
    /// ChestType; for example kind chest_league reads LeagueChestLoader's row for chest_id. Single
    /// cards log an error and, like unknown kinds, fall back to 1.
    /// </summary>
    public ChestType GetChestType(int chestKind, int chest_id)
    {
        int type = 1;
        switch ((ChestKind)chestKind)
        {
            case ChestKind.chest_challenge:
                type = ChallengeChestLoader.GetChallengeChestOriData(chest_id).chest_kind;
                break;
            case ChestKind.chest_classic:
                type = ClassicChestLoader.GetClassicChestOriData(chest_id).chest_kind;
                break;
            case ChestKind.chest_guide:
                type = GuideChestLoader.GetGuideChestOriData(chest_id).chest_kind;
                break;
            case ChestKind.chest_league:
                type = LeagueChestLoader.GetLeagueChestOriData(chest_id).chest_kind;
                break;
            case ChestKind.chest_single_card:
                Debug.LogError("this is card,not chest!!!");
                break;
            default:
                break;
        }
        ChestType chestType = (ChestType)type;
        return chestType;
    }
}
/// <summary>
/// 播放动画
/// 箱子在点击确定按钮后立即出现
/// </summary>
public class ChestOpenAnimCtrl : MonoBehaviour
{
    public GameObject gameObjectEnable;
    [HideInInspector]
    public GameObject equipAllParent;
    public GameObject singleParant;
    UIChestParam uiParam;
    public ChestEffect chestEffect;
    [HideInInspector]
    public ChestAnim chestAnim;
    [HideInInspector]
    public GameObject oChest;
    Vector3 coinGemTran;
    public static ChestOpenAnimCtrl instance = null;
    public Vector3 CoinGemTran { get { return coinGemTran; } set { coinGemTran = value; } }
    void Awake()
    {
        // Each Awake overwrites this, so it refers to the most recently awakened controller.
        instance = this;
    }
    public void Show(UIChestParam _uiParam)
    {
        switch (_uiParam.ChestShowType)
        {
            // No model is loaded and nothing is shown for this type.
            case ChestOpenShowType.GetCard:
                break;
            case ChestOpenShowType.OpenChest:
                uiParam = _uiParam;
                // Must run before chestAnim.Show, because LoadResource is what sets chestAnim to
                // the new model's component.
                LoadModel(_uiParam);
                GameCtrl.SetActiveRecursively(gameObjectEnable.transform, true);
                GameCtrl.SetActiveRecursively(singleParant.transform, true);
                GameCtrl.SetActiveRecursively(equipAllParent.transform, true);
                chestAnim.Show(chestEffect);
                break;
            default:
                break;
        }
    }
    void LoadModel(UIChestParam _uiParam)
    {
        oChest = LoadResource(_uiParam.uiChestType);
    }
    public GameObject LoadResource(ChestType uiChestType)
    {
        // The new model is placed under singleParant at a fixed local offset, and every transform
        // in it is moved onto UIModelLayer.
        GameObject chestPre = LoadChestCtrl.InstantiateChests((int)uiChestType);
        chestPre.transform.SetParent(singleParant.transform);
        chestPre.transform.localPosition = new Vector3(-0.5f, -2.0f, 0.0f);
        if (chestPre != null)
        {
            chestPre.layer = GameCtrl.UIModelLayer;
            foreach (Transform item in chestPre.GetComponentsInChildren<Transform>())
            {
                item.gameObject.layer = GameCtrl.UIModelLayer;
            }
        }
        // Adds a ChestAnim when the prefab has none, so chestAnim is set on every load.
        if (chestPre.GetComponent<ChestAnim>() == null)
        {
            chestPre.AddComponent<ChestAnim>();
        }
        chestAnim = chestPre.GetComponent<ChestAnim>();
        return chestPre;
    }
    public void Hide()
    {
        // Always removes child 0; DestroyImmediate takes effect at once, so childCount drops each
        // pass and the loop ends when no model remains.
        while (true)
        {
            if (singleParant.transform.childCount > 0)
                DestroyImmediate(singleParant.transform.GetChild(0).gameObject, true);
            else
                break;
        }
        chestEffect.Hide();
        // Asks UI_Manage to hide the coin and gem animation creator and the camera used for this
        // screen.
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_CoinGemAnim_Creator_Hide, null);
        UI_Manage.Instance.HandleMessage(UI_Manage_Message.UMM_RandtextrueCamera_Hide, null);
        GameCtrl.SetActiveRecursively(equipAllParent.transform, false);
    }
}
public class CoinGemMoveAnimType
{
    /// <summary>
    /// Signature of the callback stored in isAnimPlayEnd; it receives a ChestOpen_CoinGemMoveAnim.
    /// </summary>
    public delegate void IsAnimPlayEnd(ChestOpen_CoinGemMoveAnim chestOpen_CoinGemMoveAnim);
    public CallCoinGemMoveAnimFrom callCoinGemMoveAnimFrom;
    public CoinGemMoveAnimType.IsAnimPlayEnd isAnimPlayEnd;
    public Vector3 rangePositionCenter;
    public int index;
    public int moveAllCount;
    public int quality;
    /// <summary>
    /// The callback and quality are optional and default to null and 0.
    /// </summary>
    public CoinGemMoveAnimType(CallCoinGemMoveAnimFrom _callCoinGemMoveAnimFrom, int _moveAllCount, int _index, Vector3 _rangePositionCenter, IsAnimPlayEnd _IsAnimPlayEnd = null, int _quality = 0)
    {
        callCoinGemMoveAnimFrom = _callCoinGemMoveAnimFrom;
        moveAllCount = _moveAllCount;
        index = _index;
        rangePositionCenter = _rangePositionCenter;
        isAnimPlayEnd = _IsAnimPlayEnd;
        quality = _quality;
    }
}

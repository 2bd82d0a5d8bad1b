/*
 * Flies one reward item (coin, gem, equipment card or trophy) through a series of timed phases and
 * then hides it. Show takes a CoinGemMoveAnimType, picks the card or star effect to display,
 * records the starting transform and starts the timer. Each Update runs the phase chosen by
 * movecount. Every phase but the last eases position, scale and rotation toward that phase's
 * entries in the three per-phase lists. The last phase follows a curve to the target, after which
 * the collect sound plays once and Hide clears the lists and reports back through isAnimPlayEnd.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DG.Tweening;

public class ChestOpen_CoinGemMoveAnim : MonoBehaviour
{
    /// <summary>
    /// Selects the collect sound at the end of the flight; Equip also switches on the card display
    /// and switches off the star effect.
    /// </summary>
    public ChestRewardType openType;
	/// <summary>
	/// Card objects ordered by quality: quality 1 shows element 0, quality 3 shows element 2.
	/// </summary>
	public List<GameObject> AllEquipCard = new List<GameObject>();
	/// <summary>
	/// Per-phase targets indexed by movecount, as are MoveAnimScale and MoveAnimRotate. Each list
	/// needs at least MoveCount entries. Hide and OnDisable clear all three, so they must be filled
	/// again before every Show.
	/// </summary>
	public List<Vector3> MoveAnimPosition = new List<Vector3>();
	public List<Vector3> MoveAnimScale = new List<Vector3>();
	public List<Vector3> MoveAnimRotate = new List<Vector3>();
    /// <summary>
    /// Start and control points of the final curved flight. They are captured when a straight phase
    /// ends, so the curve begins where that phase left the item.
    /// </summary>
    private Vector3 MoveStartBackPosition;
    private Vector3 MoveEndBackPosition;
    private Vector3 MoveEndStartPosition;
	public ParticleSystem particleStar;


	public bool IsPlayStar = false;
    /// <summary>
    /// Number of phases; index MoveCount - 1 is the curved flight to the target, and earlier
    /// indices are straight eased moves.
    /// </summary>
    public int MoveCount = 0;


	/// <summary>
	/// Per-frame state machine driven by movecount. Each phase restarts MoveEndTime1 at 0 and ends
	/// once it passes the phase duration that Coin_MoveTimeCtrl gives for this Index.
	/// </summary>
	void Update()
    {
        if (isStartaAnim)
        {
            time += Time.deltaTime;
            if (movecount == 0) //到随机x轴
            {
                MoveEndTime1 += Time.deltaTime;
                TranslateAnim(transform.rotation, Quaternion.Euler(MoveAnimRotate[movecount]));
                ScaleAnim(MoveEndTime1, MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(Index), oldScale, MoveAnimScale[movecount]);
                MoveAnim(oldPosition, MoveAnimPosition[movecount]);
                // The check comes after the frame's movement, so the last frame of a phase uses a
                // time ratio slightly above 1.
                if (MoveEndTime1 > MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(Index)) //到达随机点开始各自的贝塞尔曲线转折点，开始下降飞向目标;
                {
                    movecount++;
                    MoveEndBackPosition = coinGemMoveAnimType.rangePositionCenter;
                    MoveEndTime1 = 0;
                    // Rebasing oldPosition and oldScale here makes the next phase interpolate from
                    // where this one stopped rather than from the original start.
                    MoveStartBackPosition = transform.position;
                    oldPosition = transform.position;
                    oldScale = transform.localScale;
                }
            }
            else if (movecount > 0 && movecount < MoveCount - 1) //到目标x轴
            {
                MoveEndTime1 += Time.deltaTime;
                TranslateAnim(transform.rotation, Quaternion.Euler(MoveAnimRotate[movecount]));
                ScaleAnim(MoveEndTime1, MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(Index), oldScale, MoveAnimScale[movecount]);
                MoveAnim(oldPosition, MoveAnimPosition[movecount]);
                if (MoveEndTime1 > MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(Index))
                {
                    movecount++;
                    MoveEndTime1 = 0;
                    MoveEndBackPosition = coinGemMoveAnimType.rangePositionCenter;
                    MoveStartBackPosition = transform.position;
                    oldPosition = transform.position;
                    oldScale = transform.localScale;
                }
            }
            else if (movecount == MoveCount - 1) //到目标文本
            {
                // The multiplier shortens the final flight: with a multiplier of 2, a configured
                // time of 0.5 s is covered in 0.25 s.
                MoveEndTime1 += Time.deltaTime * MonoInstance<Coin_MoveTimeCtrl>.instance.MoveTimeMultiplier; //多个物品飞行时间加速
                if (MoveEndTime1 <= MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(Index))
                {
                    TranslateAnim(transform.rotation, Quaternion.Euler(MoveAnimRotate[movecount]));
                    ScaleAnim(MoveEndTime1, MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(Index), oldScale, MoveAnimScale[movecount]);
                    transform.position = MoveAnim1(LastmoveTime(), MoveStartBackPosition, MoveEndBackPosition, MoveAnimPosition[movecount]);
                }
                else
                {
                    // Guard so the sound plays only once, on the frame the flight time is
                    // exceeded.
                    if (!isPlayMusic)
                    {
                        isPlayMusic = true;
                        switch (openType)
                        {
                            case ChestRewardType.Gem:
                                MusicCtrl.Instance.PlayEffectSound(soundEffect.collect_diamond, 1.0f, 1.0f, false);
                                break;
                            case ChestRewardType.Gold:
                                
                                MusicCtrl.Instance.PlayEffectSound(soundEffect.collect_coin, 1.0f, 1.0f, false);
                                break;
                            case ChestRewardType.Equip:
                                MusicCtrl.Instance.PlayEffectSound(soundEffect.collect_card, 1.0f, 1.0f, false);
                                break;
                            case ChestRewardType.Trophy:
                                MusicCtrl.Instance.PlayEffectSound(soundEffect.matching_trophy, 1.0f, 1.0f, false);
                                break;
                        }
                    }
                    // Moves movecount past the last phase, so the cleanup branch below runs on the
                    // next frame.
                    movecount++;
                }
            }
            else
            {
                // Cleanup branch, reached one frame after the final flight completes.
                NGUITools.SetActive(particleStar.gameObject, false);
                isStartaAnim = false;
                MoveEndTime1 = 0;
                movecount = 0;
                time = 0;
                AnimOneTimes = 1f;
                Hide();
            }
        }
    }

    float AnimOneTimes = 0.5f;


    /// <summary>
    /// A null Param leaves the object untouched. Otherwise it must be a CoinGemMoveAnimType, since
    /// the cast throws on any other type.
    /// </summary>
    public void Show(object Param)
	{
        if (Param == null)
            return;
        coinGemMoveAnimType = (CoinGemMoveAnimType)Param;
		NGUITools.SetActive (gameObject, true);
		NGUITools.SetActive (particleStar.gameObject, false);

        if (this.openType == ChestRewardType.Equip && AllEquipCard != null)  //装备奖励
        {
            for (int i = 0; i < this.AllEquipCard.Count; i++)
            {
                NGUITools.SetActive(AllEquipCard[i], false);
            }

            // Shows the card only when the list has at least quality entries; with 5 cards and
            // quality 3, element 2 is shown.
            if (this.AllEquipCard.Count >= coinGemMoveAnimType.quality)
            {
                NGUITools.SetActive(AllEquipCard[coinGemMoveAnimType.quality - 1], true);
            }

            // Equipment cards never play the star effect, whatever the caller set.
            IsPlayStar = false;
        }

        if (IsPlayStar)
        {
            NGUITools.SetActive(particleStar.gameObject, true);
            particleStar.Play();
        }

        Index = coinGemMoveAnimType.index;


        // The current transform becomes the origin of phase 0, so callers must place the object
        // before calling Show.
        oldPosition = transform.position;
        oldScale = transform.localScale;

        time = 0;
        AnimOneTimes = 1f;
        isStartaAnim = true;
        isPlayMusic = false;

    }

    /// <summary>
    /// Resets the same state as Hide but does not call isAnimPlayEnd. The star object is switched
    /// back on here, unlike in Hide.
    /// </summary>
    private void OnDisable()
    {
        this.MoveAnimPosition.Clear();
        this.MoveAnimScale.Clear();
        this.MoveAnimRotate.Clear();
        IsPlayStar = false;
        isPlayMusic = false;
        isStartaAnim = false;
        AnimOneTimes = 1f;
        MoveEndTime1 = 0;
        movecount = 0;
        MoveCount = 0;
        NGUITools.SetActive(particleStar.gameObject, true);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The completion callback runs last, after the lists are cleared and the object deactivated.
    /// </summary>
    public void Hide()
	{
        this.MoveAnimPosition.Clear();
        this.MoveAnimScale.Clear();
        this.MoveAnimRotate.Clear();
        IsPlayStar = false;
        isPlayMusic = false;
        isStartaAnim = false;
        movecount = 0;
        MoveCount = 0;
        MoveEndTime1 = 0;
        gameObject.SetActive(false);
        if (coinGemMoveAnimType != null)
        {
            coinGemMoveAnimType.isAnimPlayEnd(this);
        }
    }

    public System.Boolean isStartaAnim;

    public int movecount;

    public int Index;

    /// <summary>
    /// Eases scale by ChangeTime / TotalTime through sineOut. With 0.15 s of 0.3 s elapsed, the
    /// ratio is 0.5 before easing. The ratio is not clamped here.
    /// </summary>
    public void ScaleAnim(float ChangeTime, float TotalTime, Vector3 oldScale = new Vector3(), Vector3 newScale = new Vector3())
    {
        float x = ChangeTime / TotalTime;
        x = Interpolation.sineOut.apply(x);
        transform.localScale = oldScale + (newScale - oldScale) * x;

    }
    private Vector3 oldPosition;
    private Vector3 oldScale;
    private Quaternion oldRotation;
    private CoinGemMoveAnimType coinGemMoveAnimType;

    /// <summary>
    /// Reads the phase timer MoveEndTime1 and the first-phase duration directly, so it only gives
    /// meaningful results during the straight phases run by Update.
    /// </summary>
    public void MoveAnim(Vector3 moveAnimPodition = new Vector3(), Vector3 moveAnimEnd = new Vector3())
    {
        float x = MoveEndTime1 / MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveFirstTime(Index);
        x = Interpolation.sineOut.apply(x);
        transform.position = moveAnimPodition + (moveAnimEnd - moveAnimPodition) * x;
    }
    /// <summary>
    /// Progress of the final flight as elapsed over GetMoveToTime, passed through pow2 so the item
    /// starts slowly and speeds up toward the target.
    /// </summary>
    public float LastmoveTime()
    {
        float x = MoveEndTime1 / MonoInstance<Coin_MoveTimeCtrl>.instance.GetMoveToTime(Index);
        x = Interpolation.pow2.apply(x);
        return x;
    }
    //贝塞尔曲线移动
    public Vector3 MoveAnim1(float time, Vector3 moveAnimPosition, Vector3 MoveBackPosition, Vector3 moveAnimEnd)
    {
        // Shifts each item's end point in z by its Index: Index 4 lands 0.26 behind the target, so
        // stacked items sit at different depths.
        Vector3 bassrPosition = new Vector3(moveAnimEnd.x, moveAnimEnd.y, moveAnimEnd.z - Index * 0.065f);
        Vector3 point = Interpolation.CalculateCubicBezierPoint(time, moveAnimPosition, MoveBackPosition, bassrPosition);
        return point;

    }
    /// <summary>
    /// Moves a fixed share of the remaining angle each frame, Time.deltaTime * 2. At 60 fps that is
    /// about 3.3 %, so the rotation approaches the target smoothly rather than on a fixed schedule.
    /// </summary>
    public void TranslateAnim(Quaternion oldRotation = new Quaternion(), Quaternion newRotation = new Quaternion())
    {
        transform.localRotation = Quaternion.Slerp(oldRotation, newRotation, Time.deltaTime * 2.0f);
    }



    public bool isPlayMusic = false;


	private float time;
    private float MoveEndTime1;
}

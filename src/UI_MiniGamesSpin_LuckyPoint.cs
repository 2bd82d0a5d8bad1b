/*
 * Displays the lucky point percentage as a label, slider, progress sprite, thumb particle and tip
 * text, either set at once or counted up over time. SetLuckyPoint records the target, roulette
 * type and callback. With animation, it arms both regulators and takes the start value from the
 * current label. Update then calls PlayerValueUpgrade whenever m_tTimeRegulator reports its time
 * end, and the final step disables it. UpdateTips applies the final visuals and runs the stored
 * callback, and Hide stops the regulators and drops the callback.
 */
using UnityEngine;

public class UI_MiniGamesSpin_LuckyPoint : MonoBehaviour 
{
	public UILabel lPoint;
	public UILabel lPointTips;
	public UISprite SProgress;
	private float t = 0;
	private float startPoint= 0;
	private float endPoint = 0;
	public GameObject uiThumb;
	public ParticleSystem uiThumbParticle;
	public UISlider uiSlider;
	public FlexibleRealTimeRegulator m_tTimeRegulator = new  FlexibleRealTimeRegulator();
    public FlexibleRealTimeRegulator m_tTimeAddRegulator = new FlexibleRealTimeRegulator();
	
	GamblingRouletteCtrl.RouletteType ToRouletteType;
	private System.Action action;

	public void Show()
	{
		NGUITools.SetActive(this.gameObject,true);
	}
	
	public void SetLuckyPoint(GamblingRouletteCtrl.RouletteType toRouletteType,float point,bool isShowAddAnim=false,System.Action _action = null)
	{
		//slider		
		t=0;
		// Capped only at the top, so a point of 130 is shown as 100%.
		this.endPoint = Mathf.Min(point,100);
		this.ToRouletteType = toRouletteType;
		this.action = _action;
		if(isShowAddAnim)
		{
			m_tTimeRegulator.ResetPeriodTime(0.1f);
			m_tTimeAddRegulator.ResetPeriodTime(0.1f);
			// Parsed from the label text before the percent sign, so the count starts from what is
			// displayed now, floored at 0.
			this.startPoint =Mathf.Max(0,StringCtrl.StringFormatTolong(lPoint.text.ToString().Split(new char[] { '%' })[0], ","));
			
		}
		else
		{
			m_tTimeRegulator.DisableRegulator();
			m_tTimeAddRegulator.DisableRegulator();
			lPoint.text =Mathf.CeilToInt(endPoint) + "%";	
			uiSlider.value = endPoint/100.0f;
			UpdateTips(endPoint);
		}
	}
	
	//播放calback行为
	public void PlayerAction()
	{
		if (action != null)
		{
			action();
		}
	}
	
	
	/// <summary>
	/// Maps the value to a tip bonus: 0 or less hides the tip, above 0 to 30 gives 15, above 30 to
	/// 60 gives 25, above 60 and below 100 gives 35, and 100 or more gives 100. Each run also
	/// refreshes the sprite and particle and fires the stored callback.
	/// </summary>
	public void UpdateTips(float endValue)
    {
        int tipLimit = 0;
        if (endValue <= 0)
        {
            tipLimit = 0;
        }
        else if (endValue > 0 && endValue <= 30)
        {
            tipLimit = 15;

        }
        else if (endValue > 30 && endValue <= 60)
        {
            tipLimit = 25;

        }
        else if (endValue > 60 && endValue < 100)
        {
            tipLimit = 35;

        }
        else if (endValue >= 100)
        {
            tipLimit = 100;

        }
        
        SetSprite(endValue);
        SetParticle(endValue);
        PlayerAction();

        if (tipLimit > 0)
        {
            NGUITools.SetActive(lPointTips.gameObject, true);
            lPointTips.text = "[F4C323]" + tipLimit + "%[-] more chance to win[F4C323] BIG PRIZE![-]";
        }
        else
        {
            NGUITools.SetActive(lPointTips.gameObject, false);
        }
    }
		
	public void SetParticle(float endValue)
	{
		// Below 10 the thumb is hidden; from 10 the particle plays with one start colour per
		// roulette type below 100 and another once full.
		if(endValue<10)
		{		
			NGUITools.SetActive(uiThumb,false);
		}
		else
		{
			NGUITools.SetActive(uiThumb,true);
			uiThumbParticle.Play();
			if(endValue<100)
			{
				switch(ToRouletteType)
                {
                    case GamblingRouletteCtrl.RouletteType.PayRoulette:
				        uiThumbParticle.startColor = new Color32(255,116,182,255);
				        break;
                   case GamblingRouletteCtrl.RouletteType.FreeRoulette:
                   case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:
				        uiThumbParticle.startColor = new Color32(116,180,255,255);
				        break;
                }

			}
			else
			{
				
				switch(ToRouletteType)
				{					
					case GamblingRouletteCtrl.RouletteType.PayRoulette:
						uiThumbParticle.startColor = new Color32(255,251,116,255);
					break;					
                    case GamblingRouletteCtrl.RouletteType.FreeRoulette:					
                    case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:
						uiThumbParticle.startColor = new Color32(116,255,140,255);
						break;
				}

			}
		}
	}
	
	public void SetSprite(float endValue)
	{
		if(endValue<100)
		{
			switch(ToRouletteType)
			{				
				case GamblingRouletteCtrl.RouletteType.PayRoulette:
					SProgress.spriteName =UISpriteName.SpinSuperProgress;
				break;				
                case GamblingRouletteCtrl.RouletteType.FreeRoulette:				
                case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:
					SProgress.spriteName =UISpriteName.SpinFreeProgress;
					break;
			}
		}
		else
		{
			switch(ToRouletteType)
			{
				
				case GamblingRouletteCtrl.RouletteType.PayRoulette:
					SProgress.spriteName =UISpriteName.SpinSuperFullProgress;
					break;					
				case GamblingRouletteCtrl.RouletteType.FreeRoulette:
				case GamblingRouletteCtrl.RouletteType.FreeGemRoulette:
					SProgress.spriteName =UISpriteName.SpinFreeFullProgress;
					break;
			}

		}
	}
	
	void Update()
	{
		if(m_tTimeRegulator.IsTimeEnd())
		{
			PlayerValueUpgrade(this.startPoint,this.endPoint,1);
		}
	}
	
	public void PlayerValueUpgrade(float AddCard, float ownedCard, float time)
	{
		int Change = (int)(ownedCard - AddCard);
		// Small gaps count up faster. For 40 to 44, Change is 4 and integer 10/4 is 2, so t
		// reaches 1 in about half of time seconds. For 20 to 50 the rate is plain. Decreases also
		// use the plain rate.
		if (Change > 0 && Change < 10)
			t += Time.deltaTime *(10/ Change)/time;
        else
			t += Time.deltaTime / time;
		
		float tempChangeValue = Mathf.Lerp(0, 1, t);
		float tempChangeValue2 = tempChangeValue* (ownedCard - AddCard)+AddCard;
		float txtV = StringCtrl.StringFormatTolong(lPoint.text.ToString().Split(new char[] { '%' })[0], ",");
		
		// The label is rewritten only when the shown value differs and m_tTimeAddRegulator allows
		// it, which throttles text changes while the slider moves on every call.
		if (tempChangeValue2 != txtV && m_tTimeAddRegulator.IsTimeEnd())
		{
			m_tTimeAddRegulator.ReEnableRegulator();
			lPoint.text = Mathf.CeilToInt(tempChangeValue2) + "%";
		}
		
		uiSlider.value = Mathf.Lerp(AddCard/100.0f, ownedCard/100.0f, t);
		
		
		// At the end the exact target is written, both regulators stop and UpdateTips applies the
		// final state and callback.
		if (t >= 1 || tempChangeValue2 == ownedCard)
		{
			m_tTimeRegulator.DisableRegulator();
			lPoint.text =Mathf.CeilToInt(ownedCard) + "%";	
			uiSlider.value = ownedCard/100.0f;
			m_tTimeAddRegulator.DisableRegulator();
			UpdateTips(endPoint);
			t = 0;
		}
	}

	
	public void Hide()
	{
		m_tTimeRegulator.DisableRegulator();
		m_tTimeAddRegulator.DisableRegulator();
		t = 0;
		action = null;
		NGUITools.SetActive(this.gameObject,false);
	}
}

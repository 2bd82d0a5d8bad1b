/*
 * Displays wind as an arrow rotated to the wind angle, with the wind speed shown either raw or
 * reduced by a resistance percentage. UpdateWind also turns the scene wind and plays the display's
 * animations. UpdateWindNoAni only refreshes the labels and icons, and only while the object is
 * active in the hierarchy. SetWindUI shows the resist group when the percentage is above zero and
 * the plain group otherwise.
 */
using UnityEngine;

public class UI_WindCtrl : MonoBehaviour
{
	public GameObject oWithResist;
	public GameObject oWithoutResist;
	public UISprite sWindAngle;
	public UILabel lWithoutResistSpeed;

	public UISprite sWindResistLevel;
	public UILabel lWithResistSpeed;
	public UILabel lWithResistSpeedbg;
	public UILabel lResistPercent;

	public TweenPosition tweenPositionWindAngle;
	
	public UI_AnimationCtrl uiAnimationCtrl;
	public UI_AnimationCtrl uiAnimationEndCtrl;	

	/// <summary>
	/// Distance in UI units between the tween's end point and its start point, which lies on the
	/// upwind side.
	/// </summary>
	float radius = 40;

	public void Hide()
	{
		NGUITools.SetActive(this.gameObject, false);
	}

	public void Show()
	{
	}

	public void SetActive(bool active)
	{
		NGUITools.SetActive(this.gameObject, active);
	}


	public void UpdateWind(bool hasWind, float windAngle, float windSpeed, bool isShowResist, int ResistPercent)
	{
		SceneWindCtrl.SetSceneWindTowards (windAngle, windSpeed);
		SetWindUI (hasWind, windAngle, windSpeed, isShowResist, ResistPercent);
		if(hasWind)
		{
			// The start point lies radius units from the end point, opposite the wind angle; e.g.
			// angle 0 gives from = to + (-40, 0), so the marker slides along the wind's direction.
			float x = tweenPositionWindAngle.to.x + radius * Mathf.Cos ((windAngle + 180) * Mathf.Deg2Rad);
			float y = tweenPositionWindAngle.to.y + radius * Mathf.Sin ((windAngle + 180) * Mathf.Deg2Rad);
			tweenPositionWindAngle.from = new Vector3(x, y, 0);		
			// With resistance shown, the main animation is started with UpdateEndAnim as its
			// callback; otherwise it is sampled at 1 and the end animation starts at once.
			if(isShowResist)
			{
				uiAnimationCtrl.Show (UIAnimationType.All, UpdateEndAnim);
			}
			else
			{
				uiAnimationCtrl.setAniSample(1f);
				UpdateEndAnim();
			}
		}
	}

	public void UpdateEndAnim()
	{
		uiAnimationEndCtrl.Show (UIAnimationType.All);
	}

	public void UpdateWindNoAni(bool hasWind, float windAngle, float windSpeed, bool isShowResist, int ResistPercent)
	{
		if(!gameObject.activeInHierarchy)
		{
			return;
		}
		SetWindUI (hasWind, windAngle, windSpeed, isShowResist, ResistPercent);
	}

	public void SetWindUI(bool hasWind, float windAngle, float windSpeed, bool isShowResist, int ResistPercent)
	{
		// Both groups are hidden first so that only the one chosen below is visible.
		NGUITools.SetActive(oWithResist, false);
		NGUITools.SetActive(oWithoutResist, false);
		// Without wind the whole display is deactivated, but the arrow and labels are still
		// updated below.
		if(!hasWind) 
		{
			SetActive(false);
		}
		else
		{
			SetActive(true);
		}
		sWindAngle.transform.localEulerAngles = new Vector3(0, 0, windAngle);
		int resistLevel = EquipProperties.GetWindResistLevel (ResistPercent);
		lWithResistSpeed.color = UISpriteName.GetWindResistLevelColor (resistLevel);
		if(ResistPercent > 0)
		{
			NGUITools.SetActive(oWithResist, true);
			lResistPercent.text = "-" + ResistPercent.ToString () + "%";
			float wind = EquipProperties.GetResistWindFloat01 (ResistPercent);
			sWindResistLevel.spriteName = UISpriteName.GetWindResistLevelSprite (resistLevel);
			float num = EquipProperties.GetLastWind (windSpeed, wind);
			// Reduced speeds below 0.1 are shown as 0.1.
			if (num < 0.1f)
			{
				num = 0.1f;
			}
			// Formatting truncates to one decimal place: 3.47 becomes 34 and shows "3.4"; the
			// absolute value drops any sign.
			int num2 = Mathf.Abs ((int)(num * 10f));
			string num_string = (num2 / 10).ToString() + "." + (num2 % 10).ToString();
			lWithResistSpeed.text = num_string.ToString();
			lWithResistSpeedbg.text = num_string.ToString();
		}
		else
		{
			NGUITools.SetActive(oWithoutResist, true);
			int num2 = Mathf.Abs ((int)(windSpeed * 10f));
			string num_string = (num2 / 10).ToString() + "." + (num2 % 10).ToString();
			lWithoutResistSpeed.text = num_string.ToString();
			// The background label copies whichever speed text is shown.
			lWithResistSpeedbg.text = num_string.ToString();
		}
	}
}

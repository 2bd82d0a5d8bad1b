/*
 * Plays a chosen clip on an Animation component, picking it by index from the PlayEquipAnimType it
 * receives. The clip list is filled from the component on the first Show, so ChangePlayAnim and
 * Stop expect Show to have run.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Equip_Model_AnimCtrl : MonoBehaviour
{
	public new Animation animation;

	private PlayEquipAnimType playEquipAnimType;

	public List<AnimationState> chestAnimState = new List<AnimationState>();

	private bool buttonEnable = true;

	public void Show(object Param)
	{
		if (chestAnimState == null || chestAnimState.Count == 0)
		{
			chestAnimState.Clear();
			foreach (AnimationState item in animation)
			{
				chestAnimState.Add(item);
			}
		}
		playEquipAnimType = (PlayEquipAnimType)Param;
		// The enum value is used as a list index, so the enum order has to match the component's
		// clip order.
		string name = chestAnimState[(int)playEquipAnimType.equipAnimType].name;
		animation.Play(name);
		// Rewinding after Play restarts a clip that was already playing.
		animation[name].normalizedTime = 0f;
	}

	public void ChangePlayAnim(object Param)
	{
		playEquipAnimType = (PlayEquipAnimType)Param;
		animation.CrossFade(chestAnimState[(int)playEquipAnimType.equipAnimType].name);
	}

	public void ChangeAnimScale(PlayEquipAnimType _playEquipAnimType)
	{
	}

	public void Stop()
	{
		if (chestAnimState != null && chestAnimState.Count > 0)
		{
			string name = chestAnimState[(int)playEquipAnimType.equipAnimType].name;
			animation.Stop(name);
		}
	}

	public void Hide()
	{
		Stop();
	}

	public void EnableButtons()
	{
		buttonEnable = true;
	}

	public void DisableButtons()
	{
		buttonEnable = false;
	}
}

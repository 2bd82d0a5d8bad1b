/*
 * Holds a quest list entry together with an old and a new integer value, set once in the
 * constructor.
 */
using UnityEngine;
public class QuestItemData
{
	public int oldValue;
	public int newValue;
	public QuestListOriData NewQuestItem;

	public QuestItemData(int  _oldValue, int _newValue, QuestListOriData  _newQuestItem)
	{
		this.oldValue =  _oldValue;
		this.newValue =  _newValue;
		this.NewQuestItem = _newQuestItem;
	}
}

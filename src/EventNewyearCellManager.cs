/*
 * One reward cell in the new-year event list. Init stores the reward index and the owner's
 * selection callback, sets the complete overlay, clears the selection highlight, and shows the
 * icon, price and remaining quantity. A tap passes the index back to the owner. The owner then
 * uses activeCell, setCompleteCell and updateCell to change the cell's state.
 */
using UnityEngine;
using System;

public class EventNewyearCellManager : MonoBehaviour {

	public UISprite icon;
	public UILabel descriptionLabel;
	public UILabel countLabel;

	public GameObject selectCell;
	public GameObject completeCell;

	int _rewardIndex;

	/// <summary>
	/// onSelectCell calls this without a null check, so initEventNewyearCell must run before the
	/// cell can be tapped.
	/// </summary>
	Action<int> _selectCell;

	bool _isCompleteCell;
	public bool isCompleteCell {
		get {
			return _isCompleteCell;
		}
	}

	public void initEventNewyearCell(EventNewyearManager.EVENT_NEWYEAR_REWARD rewardType, int rewardIndex, int price, bool isCompleteCell, Action<int> selectCell) {
		string iconName = string.Empty;

		_rewardIndex = rewardIndex;
		_selectCell = selectCell;

		if (rewardType == EventNewyearManager.EVENT_NEWYEAR_REWARD.COIN) {
			iconName = "ui_event_reward_coin";
		}else if(rewardType == EventNewyearManager.EVENT_NEWYEAR_REWARD.GEM){
			iconName = "ui_event_reward_gem";
		} else if(rewardType == EventNewyearManager.EVENT_NEWYEAR_REWARD.CRYSTAL){
			iconName = "ui_event_reward_crystal";
		} else {
			iconName = "ui_event_reward_character";
		}

		setCompleteCell (isCompleteCell);
		activeCell (false);
		updateCell ();

		icon.spriteName = iconName;
		countLabel.text = price.ToString();
	}

	public void setCompleteCell(bool isComplete) {
		if (isComplete) {
			completeCell.SetActive (true);
			_isCompleteCell = true;
		} else {
			completeCell.SetActive (false);
			_isCompleteCell = false;
		}
	}

	public void updateCell() {
		// Remaining stock is the event maximum minus the claimed count for index 0 (coin), 1 (gem)
		// or 2 (character); for example, a maximum of 5 with 2 claimed gives 3. Any other index
		// shows 0.
		int select = 0;

		if (_rewardIndex == 0) {
			// 코인
			select = EventNewyearManager.EVENT_NEWYEAR_MAX_COIN - Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_NEWYEAR_COIN);
		}else if(_rewardIndex == 1) {
			// 젬
			select = EventNewyearManager.EVENT_NEWYEAR_MAX_GEM - Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_NEWYEAR_GEM);
		}else if(_rewardIndex == 2) {
			// 캐릭터
			select = EventNewyearManager.EVENT_NEWYEAR_MAX_CHARACTER - Singleton<UserData>.Instance.getEventData (GameData.EVENT_ID.EVENT_NEWYEAR_CHARACTER);
		}

		descriptionLabel.text = "남은 수량\n" + select.ToString ();
	}

	public void activeCell(bool isActive) {
		if (isActive) {
			selectCell.SetActive (true);
		} else {
			selectCell.SetActive (false);
		}
	}

	public void onSelectCell(){
		// Reports the stored index, not the reward type, to the owner.
		_selectCell(_rewardIndex);
	}

}

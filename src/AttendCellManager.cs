/*
 * Draws one day of the attendance grid. Each call first hides every part of the cell, then shows
 * the day number, the reward picture for the reward type, and the claimed marks.
 */
using UnityEngine;

public class AttendCellManager : MonoBehaviour {

	public UILabel dateLabel;
	public GameObject rewardIcon;
	public GameObject mysteryBox;
	public UILabel rewardLabel;
	public GameObject on;
	public GameObject off;
	public GameObject check;


	/// <summary>
	/// index is zero-based, so the cell for index 4 reads "5". TRANSFORM_CHARACTER and
	/// TRANSFORM_PET match no branch, so those cells show only their number.
	/// </summary>
	public void updateAttendCell (AttendPopupManager.AttendRewardType type, int index, bool isChecked, int count = 0) {
		
		rewardIcon.SetActive (false);
		rewardLabel.enabled = false;
		mysteryBox.SetActive (false);
		check.SetActive (false);
		on.SetActive (false);
		off.SetActive (false);

		dateLabel.text = (index + 1).ToString();

		if (type == AttendPopupManager.AttendRewardType.GOLD) {
			rewardIcon.SetActive (true);
			rewardIcon.GetComponent<UISprite>().spriteName = "ui_weekly_coin";
			rewardLabel.enabled = true;
			rewardLabel.text = count.ToString ();
		}
		else if (type == AttendPopupManager.AttendRewardType.GEM) {
			rewardIcon.SetActive (true);
			rewardIcon.GetComponent<UISprite>().spriteName = "ui_coinshop_gem_icon";
			rewardLabel.enabled = true;
			rewardLabel.text = count.ToString ();
		}
		else if (type == AttendPopupManager.AttendRewardType.MYSTERYBOX) {
			mysteryBox.SetActive (true);
			mysteryBox.GetComponent<UISprite>().spriteName = "ui_attend_mysterybox";
		}
		else if (type == AttendPopupManager.AttendRewardType.WEEKLY_MYSTERYBOX) {
			mysteryBox.SetActive (true);
			mysteryBox.GetComponent<UISprite>().spriteName = "ui_attend_weeklybox";
		}

		// A claimed day shows both check and off. The on highlight stays hidden here; the popup
		// turns it on only for the day that can be claimed next.
		if (isChecked) {
			check.SetActive (true);
			off.SetActive (true);
		}
	}
}

/*
 * Runs the 21-day attendance check-in. Awake builds the reward table for the player's current set.
 * updateAttendPopup rolls a finished set over to the next one and lays out the grid. The Get
 * button plays the check animation, and when it ends the day's reward is granted and attendCount
 * is advanced and saved. Progress lives in UserData, where attendCount is days claimed in the set
 * and attendSetCount is the set index, and is written through SaveData. OK closes the popup, first
 * showing the completion popup when the last day of the last set was claimed.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class AttendPopupManager : MonoBehaviour {

	// Attend Button 정보

	[Serializable]
	public class AttendInfo {
		public GameObject item;
		public UILabel count;
		public GameObject dayText;
		public GameObject on;
		public GameObject today;
	}

	/// <summary>
	/// TRANSFORM_CHARACTER and TRANSFORM_PET only appear as the last-day prize of a set.
	/// </summary>
	public enum AttendRewardType {
		GOLD,
		GEM,
		MYSTERYBOX,
		WEEKLY_MYSTERYBOX,
		TRANSFORM_CHARACTER,
		TRANSFORM_PET
	}

	public class AttendRewardInfo {

		public AttendRewardType type;
		public int count;

		public AttendRewardInfo (AttendRewardType _type, int _count) {
			type = _type;
			count = _count;
		}
	}


	public GameObject attendCompletePopupPrefab;

	public GameObject attendPopup;
	public GameObject cellPrefab;
	public GameObject titleText;
	public GameObject transformText;
	public GameObject getButton;
	public GameObject okButton;
	public GameObject attendCheckAnimation;

	public GameObject attendMaxCheck;
	public GameObject attendMaxOn;
	public GameObject attendMaxOff;
	public UISprite attendMaxRewardSprite;
	public UILabel attendMaxNameLabel;


	/// <summary>
	/// Set by the first Get tap and never cleared, so each popup instance can claim once.
	/// </summary>
	private bool _isPlayGetAnimation;
	private bool _isActiveOkButton;
	private bool _isOpenMysteryBox;
	private bool _isOpenWeeklyMysteryBox;
	/// <summary>
	/// Set only when day 21 of the last set is claimed; read by onOkButtonTouch.
	/// </summary>
	private bool _isAttendCompletePopup;

	/// <summary>
	/// Days per set. It also equals the number of entries in rewardList, so MAX_ATTEND_DATE - 1 is
	/// the last-day entry.
	/// </summary>
	private readonly int MAX_ATTEND_DATE = 21;

	/// <summary>
	/// Indexed by zero-based day within the set.
	/// </summary>
	List<AttendRewardInfo> rewardList = new List<AttendRewardInfo>();

	/// <summary>
	/// Holds the 20 grid cells in day order, so a list index equals a day index; day 21 has no
	/// cell.
	/// </summary>
	List<GameObject> _attendCellList = new List<GameObject>();


	/// <summary>
	/// Builds exactly 21 entries. Only two depend on the set: index 13 is a plain mystery box from
	/// set 7 on and a weekly one before it, and index 20 is the pet on set 12 and a character
	/// otherwise. _checkAllClearAttend rewrites these same two slots, so both places must change
	/// together.
	/// </summary>
	void Awake () {
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GEM, 50));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GEM, 50));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.MYSTERYBOX, 1));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GEM, 50));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GEM, 50));

		// Example: attendSetCount 3 gives WEEKLY_MYSTERYBOX here, while 7 gives MYSTERYBOX.
		if (Singleton<UserData>.Instance.attendSetCount >= 7) {
			rewardList.Add (new AttendRewardInfo(AttendRewardType.MYSTERYBOX, 1));
		}
		else {
			rewardList.Add (new AttendRewardInfo(AttendRewardType.WEEKLY_MYSTERYBOX, 1));
		}
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GEM, 50));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GOLD, 500));
		rewardList.Add (new AttendRewardInfo(AttendRewardType.GEM, 50));
		if (Singleton<UserData>.Instance.attendSetCount == 12) {
			rewardList.Add (new AttendRewardInfo(AttendRewardType.TRANSFORM_PET, 1));
		}
		else {
			rewardList.Add (new AttendRewardInfo(AttendRewardType.TRANSFORM_CHARACTER, 1));
		}
	}

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Shows the picture and name of the current set's grand prize: sets 0 to 11 each give a
	/// character, and set 12 gives the griffin pet. Any other value leaves both strings empty. The
	/// set-to-character order matches _getMaxRewardCharacter, so the preview and the unlock that is
	/// granted agree.
	/// </summary>
	private void _setMaxRewardSprite() {

		string iconAlias = string.Empty;
		string name = string.Empty;

		if (Singleton<UserData>.Instance.attendSetCount == 0) {
			iconAlias = "ui_attendance_cell_werewolf";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_WEREWOLF].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 1) {
			iconAlias = "ui_attendance_cell_mechanical";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_MECHANICAL].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 2) {
			iconAlias = "ui_attendance_cell_dragonrider";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_DRAGONRIDER].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 3) {
			iconAlias = "ui_attendance_cell_magicalgirl";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_MAGICALGIRL].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 4) {
			iconAlias = "ui_attendance_cell_elementalist";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ELEMENTALIST].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 5) {
			iconAlias = "ui_attendance_cell_icequeen";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ICEQUEEN].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 6) {
			iconAlias = "ui_attendance_cell_dokkaebi";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_DOKKAEBI].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 7) {
			iconAlias = "ui_attendance_cell_fallenangel";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_FALLENANGEL].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 8) {
			iconAlias = "ui_attendance_cell_skeletonking";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_SKELETONKING].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 9) {
			iconAlias = "ui_attendance_cell_madwarrior";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_MADWARRIOR].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 10) {
			iconAlias = "ui_attendance_cell_battlesuitgirl";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_BATTLESUITGIRL].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 11) {
			iconAlias = "ui_attendance_cell_tribechief";
			name = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_TRIBECHIEF].skinList[0].aniName.getNameText();
		}
		else if (Singleton<UserData>.Instance.attendSetCount == 12) {
			iconAlias = "ui_attendance_cell_griffin";
			name = Singleton<GameData>.Instance.PetPath[GameData.PET_ID.PET_GRIFFIN].getNameText();
		}

		attendMaxRewardSprite.spriteName = iconAlias;
		attendMaxNameLabel.text = name;
	}

	/// <summary>
	/// Runs when the popup opens. With fewer than 21 days claimed it does nothing and returns
	/// false. With 21 claimed and sets left, it starts the next set and returns false so the fresh
	/// grid is drawn. On the last set it closes the popup and returns true.
	/// </summary>
	private bool _checkAllClearAttend () {

		if (Singleton<UserData>.Instance.attendCount >= MAX_ATTEND_DATE) {
			if (Singleton<UserData>.Instance.attendSetCount < Singleton<GameData>.Instance.MAX_ATTEND_SET - 1) {
				Singleton<UserData>.Instance.attendSetCount ++;
				// Awake built entries 13 and 20 from the old set count, so the new set's values
				// must be written here.
				rewardList[13] = new AttendRewardInfo(Singleton<UserData>.Instance.attendSetCount >= 7 ? AttendRewardType.MYSTERYBOX : AttendRewardType.WEEKLY_MYSTERYBOX, 1);
				rewardList[MAX_ATTEND_DATE - 1] = new AttendRewardInfo(Singleton<UserData>.Instance.attendSetCount == 12 ? AttendRewardType.TRANSFORM_PET : AttendRewardType.TRANSFORM_CHARACTER, 1);
				Singleton<UserData>.Instance.attendCount = 0;
				// Both counters are saved together, so a restart never sees the reset count with
				// the old set.
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ATTEND_COUNT,Singleton<UserData>.Instance.attendCount.ToString());
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ATTEND_SET_COUNT,Singleton<UserData>.Instance.attendSetCount.ToString());
				Singleton<SaveData>.Instance.updateSaveData();
			}
			else {
				onSelectClosePopup();
				return true;
			}
		}
		return false;
	}

	// 출석체크 Popup Update

	public void updateAttendPopup () {

		// Shows the popup and resets its buttons and grand-prize marks before drawing. Each call
		// instantiates a fresh row of cells and appends them to _attendCellList, whose indexes are
		// later read as day numbers.
		gameObject.SetActive (true);

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			titleText.GetComponent<UISprite>().spriteName = "ui_attendance_text_ko";
			transformText.GetComponent<UISprite>().spriteName = "ui_character_transform_ko";
		}
		else {
			titleText.GetComponent<UISprite>().spriteName = "ui_attendance_text_en";
			transformText.GetComponent<UISprite>().spriteName = "ui_character_transform_en";
		}

		getButton.SetActive (true);
		okButton.SetActive (false);

		Singleton<GameData>.Instance.isActiveAttendPopup = true;

		attendMaxCheck.SetActive (false);
		attendMaxOn.SetActive (false);
		attendMaxOff.SetActive (false);

		// When the last set is already finished, _checkAllClearAttend has closed the popup, so no
		// grid is built; the grand-prize sprite is still set below.
		if (!_checkAllClearAttend ()) {

			// Only the first 20 days get cells; day 21 is shown by the separate attendMax objects.
			for (int i = 0; i < rewardList.Count - 1; i ++) {
				bool isCheck = false;
				// Days before attendCount are already claimed. Example: attendCount 4 checks
				// indexes 0 to 3, and index 4 is the day to claim now.
				if (i < Singleton<UserData>.Instance.attendCount) {
					isCheck = true;
				}
				GameObject cell = Instantiate (cellPrefab) as GameObject;
				cell.transform.parent = attendPopup.transform;
				cell.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
				// Five columns 120 apart and rows 161 apart, starting at (-231, 340). Example: i =
				// 7 is column 2, row 1, giving (9, 179, 0).
				cell.transform.localPosition = new Vector3 (-231 + (i % 5) * 120, 340 - (i / 5) * 161, 0);
				cell.GetComponent<AttendCellManager>().updateAttendCell(rewardList[i].type, i, isCheck, rewardList [i].count);

				_attendCellList.Add (cell);
			}

			attendCheckAnimation.SetActive (false);

			// attendCount 20 means day 21 is next: the grand-prize slot lights up and the
			// animation goes to its fixed spot. Otherwise the next day's cell gets the animation,
			// slightly offset, and its on highlight. The count cannot be 21 here, because
			// _checkAllClearAttend has already reset or closed.
			if (Singleton<UserData>.Instance.attendCount == MAX_ATTEND_DATE - 1) {
				attendMaxOn.SetActive (true);
				attendCheckAnimation.transform.localPosition = new Vector3 (-95, -370, 0);
			}
			else {
				attendCheckAnimation.transform.localPosition = _attendCellList[Singleton<UserData>.Instance.attendCount].transform.localPosition + new Vector3 (-6, -20, 0);
				_attendCellList[Singleton<UserData>.Instance.attendCount].GetComponent<AttendCellManager>().on.SetActive(true);
			}
		}

		_setMaxRewardSprite ();
	}

	public void onOkButtonTouch () {

		// When set, closing waits for the completion popup, which calls onSelectClosePopup when it
		// is dismissed.
		if (_isAttendCompletePopup) {
			GameObject popup = Instantiate (attendCompletePopupPrefab);
			popup.transform.parent = transform;
			popup.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
			popup.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			popup.GetComponent<AttendCompletePopupManager>().initAttendCompletePopup (onSelectClosePopup);
		}
		else {
			onSelectClosePopup();
		}
	}

	public void onGetButtonTouch () {

		// Repeated taps during or after the animation are ignored, so the reward is granted only
		// once.
		if (_isPlayGetAnimation) {
			return;
		}
		_isPlayGetAnimation = true;

		attendCheckAnimation.SetActive (true);
		// The handler is assigned before Play so that the end of "attend_check" runs
		// _completeCheckAnimation.
		attendCheckAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeCheckAnimation;
		attendCheckAnimation.GetComponent<tk2dSpriteAnimator>().Play ("attend_check");
	}

	/// <summary>
	/// Claims the day at index attendCount. It marks that day claimed, swaps Get for OK, and stores
	/// today's day number as attendDate. It then grants that entry's reward, increments attendCount
	/// and saves. The reward is read before the increment, so attendCount 0 pays rewardList[0].
	/// </summary>
	void _completeCheckAnimation (tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
		attendCheckAnimation.SetActive (false);

		// Day 21 has no cell, so the grand-prize slot takes the claimed marks instead.
		if (Singleton<UserData>.Instance.attendCount == MAX_ATTEND_DATE - 1) {
			attendMaxOff.SetActive(true);
			attendMaxOn.SetActive(false);
			attendMaxCheck.SetActive(true);
		}
		else {
			_attendCellList[Singleton<UserData>.Instance.attendCount].GetComponent<AttendCellManager>().on.SetActive(false);
			_attendCellList[Singleton<UserData>.Instance.attendCount].GetComponent<AttendCellManager>().off.SetActive(true);
			_attendCellList[Singleton<UserData>.Instance.attendCount].GetComponent<AttendCellManager>().check.SetActive(true);
		}

		getButton.SetActive (false);
		okButton.SetActive (true);

		int dayCount = Singleton<GameData>.Instance.getNowDay();
		Singleton<UserData>.Instance.attendDate = dayCount;
		AttendRewardInfo rewardInfo = rewardList[Singleton<UserData>.Instance.attendCount];
		AttendRewardType rewardType = rewardInfo.type;
		if (rewardType == AttendRewardType.GOLD) {
			Singleton<UserData>.Instance.coinCount += rewardInfo.count;
			Singleton<UserData>.Instance.addIntegerCount (GameData.INTEGER_ID.GET_COIN, rewardInfo.count);
			Singleton<UserData>.Instance.updateCoinCount (true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin ();
			// The reward popup shows the amount already added and offers a video that adds it
			// again.
			GameObject popup = Instantiate (Singleton<GameData>.Instance.spriteMgr.getPrefab ("AttendRewardPopupPrefab"));
			popup.transform.parent = transform;
			popup.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			popup.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
			popup.GetComponent<AttendRewardPopupManager>().initAttendRewardPopup (GameData.MONEY_TYPE.GOLD, rewardInfo.count);
		}
		else if (rewardType == AttendRewardType.GEM) {
			Singleton<UserData>.Instance.gemCount += rewardInfo.count;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, rewardInfo.count);
			Singleton<UserData>.Instance.updateGemCount (true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
			GameObject popup = Instantiate (Singleton<GameData>.Instance.spriteMgr.getPrefab ("AttendRewardPopupPrefab"));
			popup.transform.parent = transform;
			popup.transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);
			popup.transform.localPosition = new Vector3 (0.0f, 0.0f, 0.0f);
			popup.GetComponent<AttendRewardPopupManager>().initAttendRewardPopup (GameData.MONEY_TYPE.GEM, rewardInfo.count);
		}
		else if (rewardType == AttendRewardType.MYSTERYBOX) {
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showMysteryBoxUI(true);
		}
		else if ((rewardType == AttendRewardType.WEEKLY_MYSTERYBOX)) {
			// The weekly box picks from weekly characters that are still locked.
			List<GameData.CHAR_ID> charList = new List<GameData.CHAR_ID>();

			GameData.CHAR_ID? lastRewardChar = null;
			var weeklyMissionDataList = Singleton<UserData>.Instance.getWeeklyMissionData ();
			int count = weeklyMissionDataList.Count;		// 지난 주 캐릭터 중복 방지 

			if (count > 0) {
				// The last element of the weekly mission list is taken as the most recent week.
				GameData.WEEKLY_REWARD_CHARACTER_TYPE lastRewardCharacter = weeklyMissionDataList[weeklyMissionDataList.Count - 1].characterType;
				lastRewardChar = Singleton<GameData>.Instance.getWeeklyCharacterID (lastRewardCharacter);
			}

			foreach (GameData.WEEKLY_REWARD_CHARACTER_TYPE type in Enum.GetValues(typeof(GameData.WEEKLY_REWARD_CHARACTER_TYPE))) 
			{
				GameData.CHAR_ID charID = Singleton<GameData>.Instance.getWeeklyCharacterID (type);
				if (!Singleton<GameData>.Instance.getIsUnlockCharacter (charID)) {
					charList.Add (charID);
				}
			}

			if (lastRewardChar != null)
			{
				// List.Remove drops only the first match. It does nothing if that character is
				// already unlocked and so not in the list.
				charList.Remove(lastRewardChar.Value);
			}

			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().setMysteryBoxCharacterReward (charList, MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE.WEEKLY);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showMysteryBoxUI(true);
		}
		else if (rewardType == AttendRewardType.TRANSFORM_CHARACTER) {
			GameObject popup = Singleton<GameData>.Instance.showUI (GameData.UI_TYPE.UNLOCK_REWARD, gameObject.transform);
			popup.SetActive(true);
			// The character comes from the current set through _getMaxRewardCharacter, the same
			// order that _setMaxRewardSprite previews.
			popup.GetComponent<UnlockRewardPopupManager>().initCharacterRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER, Convert.ToInt32(_getMaxRewardCharacter(Singleton<UserData>.Instance.attendSetCount)), 0, null);
		}
		else if (rewardType == AttendRewardType.TRANSFORM_PET) {
			GameObject popup = Singleton<GameData>.Instance.showUI (GameData.UI_TYPE.UNLOCK_REWARD, gameObject.transform);
			popup.SetActive(true);
			popup.GetComponent<UnlockRewardPopupManager>().initCharacterRewardPopup(UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.PET, Convert.ToInt32(GameData.PET_ID.PET_GRIFFIN), 0, null);
		}

		// Incremented after the reward so the next claim reads the next entry.
		Singleton<UserData>.Instance.attendCount ++;

		// Reaching 21 on a non-final set just leaves the count at 21; the rollover happens in
		// _checkAllClearAttend when the popup next opens.
		if (Singleton<UserData>.Instance.attendCount >= MAX_ATTEND_DATE && Singleton<UserData>.Instance.attendSetCount >= Singleton<GameData>.Instance.MAX_ATTEND_SET - 1) {
			_isAttendCompletePopup = true;
		}

		// Sends the total days across all sets. Example: set 2 with count 5 after this claim sends
		// 2 × 21 + 5 = 47.
		AnalyticsEventManager.getInstance().sendAttend((Singleton<UserData>.Instance.attendSetCount * MAX_ATTEND_DATE + Singleton<UserData>.Instance.attendCount));

		// Only date and count are saved here; attendSetCount is saved only by
		// _checkAllClearAttend.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ATTEND_DATE, Singleton<UserData>.Instance.attendDate.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ATTEND_COUNT, Singleton<UserData>.Instance.attendCount.ToString());
		Singleton<SaveData>.Instance.updateSaveData();
	}

	/// <summary>
	/// Maps sets 1 to 11 to their characters. Every other value, set 0 included, falls through to
	/// the werewolf, which matches set 0 in _setMaxRewardSprite. Set 12 never reaches here because
	/// its last-day reward is the pet.
	/// </summary>
	GameData.CHAR_ID _getMaxRewardCharacter (int rewardSetCount) {
		if (rewardSetCount == 1) {
			return GameData.CHAR_ID.CHAR_MECHANICAL;
		}
		else if (rewardSetCount == 2) {
			return GameData.CHAR_ID.CHAR_DRAGONRIDER;
		}
		else if (rewardSetCount == 3) {
			return GameData.CHAR_ID.CHAR_MAGICALGIRL;
		}
		else if (rewardSetCount == 4) {
			return GameData.CHAR_ID.CHAR_ELEMENTALIST;
		}
		else if (rewardSetCount == 5) {
			return GameData.CHAR_ID.CHAR_ICEQUEEN;
		}
		else if (rewardSetCount == 6) {
			return GameData.CHAR_ID.CHAR_DOKKAEBI;
		}
		else if (rewardSetCount == 7) {
			return GameData.CHAR_ID.CHAR_FALLENANGEL;
		}
		else if (rewardSetCount == 8) {
			return GameData.CHAR_ID.CHAR_SKELETONKING;
		}
		else if (rewardSetCount == 9) {
			return GameData.CHAR_ID.CHAR_MADWARRIOR;
		}
		else if (rewardSetCount == 10) {
			return GameData.CHAR_ID.CHAR_BATTLESUITGIRL;
		}
		else if (rewardSetCount == 11) {
			return GameData.CHAR_ID.CHAR_TRIBECHIEF;
		}
		else {
			return GameData.CHAR_ID.CHAR_WEREWOLF;
		}
	}

	/// <summary>
	/// Reached from the OK button, from the completion popup's callback and when the last set is
	/// already finished. It resets the weekly mission, clears the open flag and destroys the popup.
	/// </summary>
	public void onSelectClosePopup () {

		Singleton<GameData>.Instance.initWeeklyMission ();
		Singleton<GameData>.Instance.isActiveAttendPopup = false;
		gameObject.SetActive (false);
		Destroy (gameObject);
	}

	/// <summary>
	/// Only raises the open flag again.
	/// </summary>
	public void completeShowPopup () {
		Singleton<GameData>.Instance.isActiveAttendPopup = true;
	}


	public void showPopup (int day) {
	}
}

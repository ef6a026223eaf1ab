using UnityEngine;

/// <summary>
/// Stage list of the stage mode, one stage at a time: its number, the stars won on it and whether
/// it is open yet; start plays the shown stage. The popup is built once by UISpriteMgr and hidden
/// on close, and the back key reaches it through GameData.isActiveStageModePopup.
/// </summary>
public class StageModePopupManager : MonoBehaviour {

	public UILabel titleLabel;
	public UILabel stageLabel;
	public UILabel totalStarLabel;

	public GameObject star1;
	public GameObject star2;
	public GameObject star3;

	public GameObject lockPanel;
	public GameObject startButton;

	private int _stageIndex;
	private bool _isResultPopup;

	/// <summary>
	/// Stages that have a stairs layout: STAGE_1 to STAGE_74 (index 0..73). The result screen stops
	/// the selection at the same last index.
	/// </summary>
	private int _getMaxStageCount() {
		return System.Convert.ToInt32(GameData.STAGE_MODE_ID.STAGE_MAX) - 1;
	}

	public void initStagePopup(bool isResultPopup) {
		_isResultPopup = isResultPopup;

		Singleton<GameData>.Instance.isActiveStageModePopup = true;

		titleLabel.text = Singleton<LanguageMgr>.Instance.getModeName(GameData.MODE_ID.STAGE);
		totalStarLabel.text = Singleton<GameData>.Instance.getStageModeStar().ToString();

		// Opens on the stage selected last, which the result screen moves on after a clear.
		_stageIndex = System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStageLevel);

		if(_stageIndex > _getMaxStageCount() - 1) {
			_stageIndex = _getMaxStageCount() - 1;
		}

		_updateStage();
	}

	/// <summary>
	/// StageScore is the highest stage reached, counted from 1, so with StageScore 3 the stages at
	/// index 0..3 are open.
	/// </summary>
	private bool _isOpenStage(int stageIndex) {
		return stageIndex <= Singleton<UserData>.Instance.StageScore;
	}

	private void _updateStage() {
		GameData.STAGE_MODE_ID stageID = (GameData.STAGE_MODE_ID)_stageIndex;

		stageLabel.text = (_stageIndex + 1).ToString() + "/" + _getMaxStageCount().ToString();

		int starCount = 0;
		if(Singleton<UserData>.Instance.stageModeLevelDic.ContainsKey(stageID)) {
			starCount = Singleton<UserData>.Instance.stageModeLevelDic[stageID];
		}

		star1.SetActive(starCount >= 1);
		star2.SetActive(starCount >= 2);
		star3.SetActive(starCount >= 3);

		bool isOpen = _isOpenStage(_stageIndex);
		lockPanel.SetActive(!isOpen);

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			startButton.GetComponent<UISprite>().spriteName = isOpen ? "ui_stage_button_start_kr" : "ui_stage_button_start_kr_off";
		}
		else {
			startButton.GetComponent<UISprite>().spriteName = isOpen ? "ui_stage_button_start_en" : "ui_stage_button_start_en_off";
		}
	}

	public void onSelectLeftButton() {
		if(_stageIndex > 0) {
			_stageIndex--;
			_updateStage();
		}
	}

	public void onSelectRightButton() {
		if(_stageIndex < _getMaxStageCount() - 1) {
			_stageIndex++;
			_updateStage();
		}
	}

	public void onSelectStart() {
		// A stage not reached yet cannot be started.
		if(!_isOpenStage(_stageIndex)) {
			return;
		}

		// StageMgr builds the stairs of the selected stage when the run is set up.
		Singleton<UserData>.Instance.selectedStageLevel = (GameData.STAGE_MODE_ID)_stageIndex;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_STAGE_LEVEL, _stageIndex.ToString());
		Singleton<SaveData>.Instance.updateSaveData();

		Singleton<GameData>.Instance.isActiveStageModePopup = false;
		gameObject.SetActive(false);

		Singleton<GameData>.Instance.GameManager.updateGameManager();
		Singleton<GameData>.Instance.GameManager.onReadyGamePlay();
	}

	public void onClose() {
		Singleton<GameData>.Instance.isActiveStageModePopup = false;

		// Opened from the main menu, closing goes back to the normal mode and the previous map;
		// from the result screen the stage mode stays selected.
		if(_isResultPopup == false) {
			Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;
			Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;

			Singleton<GameData>.Instance.isShowModeEffect = false;
			Singleton<GameData>.Instance.GameManager.updateGameManager();
		}

		gameObject.SetActive(false);
	}
}

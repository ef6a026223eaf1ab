using UnityEngine;

/// <summary>
/// Bottom bar of the result screen for every mode except the normal one (dungeons included): a
/// retry button that ResultPopupManager turns on or off, and a home button.
/// </summary>
public class DungeonResultBottomManager : MonoBehaviour {
	//////////////////////////////
	// public variable
	//////////////////////////////
	public GameObject retryButton;

	//////////////////////////////
	// local variable
	//////////////////////////////
	private bool _isActiveRetry;

	//////////////////////////////
	// active retry button
	//////////////////////////////
	public void activeRetryButton(bool isActive) {
		_isActiveRetry = isActive;

		string spriteName = "ui_limited_button_retry";
		if (!isActive) {
			spriteName += "_off";
		}

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			retryButton.GetComponent<UISprite>().spriteName = spriteName + "_kr";
		}
		else {
			retryButton.GetComponent<UISprite>().spriteName = spriteName + "_en";
		}
	}

	//////////////////////////////
	// is dungeon mode
	//////////////////////////////
	private bool _isDungeon() {
		return Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY ||
			Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY ||
			Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY;
	}

	//////////////////////////////
	// select home button listener
	//////////////////////////////
	public void onSelectHomeButton() {
		// The reset without the retry flag puts the map and mode chosen before a dungeon back.
		Singleton<GameData>.Instance.GameManager.onHomeButtonTouch(false);
	}

	//////////////////////////////
	// select retry button listener
	//////////////////////////////
	public void onSelectRetryButton() {
		if (!_isActiveRetry) {
			return;
		}

		// The dungeon result was reset with the retry flag, so the dungeon, its level and its map
		// are still selected; only the outcome of the last run is cleared.
		if (_isDungeon()) {
			Singleton<GameData>.Instance.dungeonInfo.initInfo();
		}

		// Started as from the result screen, so the stage and team popups keep the mode on close.
		Singleton<GameData>.Instance.GameManager.onPlayButtonResultPopup();
	}
}

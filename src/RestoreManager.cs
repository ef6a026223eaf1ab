using UnityEngine;

/// <summary>
/// The popup of the cloud load (restore). runRestoreText shows while the saved game is read; then
/// showSaveDataEmpty (nothing was saved) or showRestorePopup (the saved data has replaced the local
/// save) takes its place. The restored save is read only at start-up, and any save made before that
/// would overwrite it, so after a restore the confirm button (and the back key) quit the game for
/// the player to start it again.
/// </summary>
public class RestoreManager : MonoBehaviour, IPopupUI {

	public UILabel restoreLabel;
	public GameObject okButton;

	// The "reading" popup that the next restore popup replaces.
	private static RestoreManager _runningRestoreText = null;

	private bool _isRestartGame;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	/// <summary>
	/// Shown while the saved game is being read; it has no button and closes when the result
	/// popup opens (or with the back key).
	/// </summary>
	public void runRestoreText()
	{
		_closeRunningRestoreText();

		_isRestartGame = false;
		okButton.SetActive(false);
		restoreLabel.text = Singleton<LanguageMgr>.Instance.getRestorePopup();

		_runningRestoreText = this;
	}

	public void showSaveDataEmpty()
	{
		_closeRunningRestoreText();

		_isRestartGame = false;
		okButton.SetActive(true);

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			restoreLabel.text = "저장된 데이터가 없습니다.";
		}
		else
		{
			restoreLabel.text = "There is no saved data.";
		}
	}

	public void showRestorePopup()
	{
		_closeRunningRestoreText();

		_isRestartGame = true;
		okButton.SetActive(true);

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			restoreLabel.text = "데이터를 불러왔습니다.\n게임을 다시 시작합니다.";
		}
		else
		{
			restoreLabel.text = "Your data has been restored.\nThe game will restart.";
		}
	}

	public void showRestartGame()
	{
		_closeRunningRestoreText();

		_isRestartGame = true;
		okButton.SetActive(true);

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			restoreLabel.text = "게임을 다시 시작해주세요.";
		}
		else
		{
			restoreLabel.text = "Please restart the game.";
		}
	}

	private void _closeRunningRestoreText()
	{
		if (_runningRestoreText != null && _runningRestoreText != this)
		{
			Destroy(_runningRestoreText.gameObject);
		}

		_runningRestoreText = null;
	}

	public void onSelectOkButton()
	{
		if (_isRestartGame)
		{
			Application.Quit();
			return;
		}

		Destroy(this.gameObject);
	}

	/// <summary>
	/// The back key answers as the button does. The reading popup, which has no button, closes with
	/// it too, since a failed read shows only a message box and opens no result popup.
	/// </summary>
	public void onSelectClose()
	{
		onSelectOkButton();
	}
}

using UnityEngine;

/// <summary>
/// The pause popup of a run. GameMgr.onPauseButtonTouch has already stopped time (timeScale 0) and
/// set GameData.Pause before it opens; resume undoes both, home leaves the run through
/// GameMgr.onHomeButtonTouch. The back key resumes.
/// </summary>
public class PauseManager : MonoBehaviour, IPopupUI {

	public UILabel modeLabel;
	public UILabel scoreLabel;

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
	/// Shows the mode being played and the stairs climbed so far.
	/// </summary>
	public void updatePause()
	{
		modeLabel.text = Singleton<LanguageMgr>.Instance.getModeName(Singleton<GameData>.Instance.SelectMode);
		scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
	}

	public void onSelectResumeButton()
	{
		Time.timeScale = 1f;
		Singleton<GameData>.Instance.Pause = false;

		Destroy(this.gameObject);
	}

	/// <summary>
	/// onHomeButtonTouch restores the time scale, clears Pause and returns to the main screen.
	/// </summary>
	public void onSelectHomeButton()
	{
		Destroy(this.gameObject);

		Singleton<GameData>.Instance.GameManager.onHomeButtonTouch(false);
	}

	public void onSelectClose()
	{
		onSelectResumeButton();
	}
}

using UnityEngine;

/// <summary>
/// Full-screen mode select (UI_SELECT_MODE): the coins and gems, and the selected mode's name, icon
/// and unlock progress. The back key leaves it through BackKeyMgr, which restores the saved mode.
/// </summary>
public class SelectModeManager : MonoBehaviour
{
	public GameObject coinLabel;
	public GameObject gemLabel;

	public UILabel modeNameLabel;
	public UISprite modeIcon;

	public GameObject lockPanel;
	public UISprite guageBar;
	public UILabel guageLabel;

	public void initSelectMode()
	{
		coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
		gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();

		selectedMode(Singleton<GameData>.Instance.SelectMode);
	}

	/// <summary>
	/// Shows the mode and makes it the previewed one. The same unlock rules as the mode collection:
	/// BEST needs a best score, CHARACTER a number of owned characters.
	/// </summary>
	public void selectedMode(GameData.MODE_ID modeID)
	{
		Singleton<GameData>.Instance.SelectMode = modeID;

		GameData.ModeInfo modeInfo = Singleton<GameData>.Instance.ModePath[modeID];

		modeNameLabel.text = Singleton<LanguageMgr>.Instance.getModeName(modeID);
		modeIcon.spriteName = "ui_status_icon_" + modeInfo.name;

		int nowCount = 0;
		int unlockCount = modeInfo.conditionCount;
		bool isUnlockMode = true;

		if(modeInfo.modeUnlockID == GameData.MODE_UNLOCK_ID.BEST)
		{
			nowCount = Singleton<UserData>.Instance.BestScore;
			isUnlockMode = nowCount >= unlockCount;
		}
		else if(modeInfo.modeUnlockID == GameData.MODE_UNLOCK_ID.CHARACTER)
		{
			nowCount = Singleton<UserData>.Instance.getHaveCharacterAmount();
			isUnlockMode = nowCount >= unlockCount;
		}

		lockPanel.SetActive(!isUnlockMode);
		if(!isUnlockMode)
		{
			guageBar.fillAmount = (float)nowCount / (float)unlockCount;
			guageLabel.text = nowCount.ToString() + "/" + unlockCount.ToString();
		}

		Singleton<GameData>.Instance.spriteMgr.updateModeFlag(modeID);
	}
}

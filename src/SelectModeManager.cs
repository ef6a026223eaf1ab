using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Full-screen mode select (UI_SELECT_MODE): steps through the modes of ModePath, shows each one's
/// name, icon and unlock progress, and keeps an unlocked one as the selected mode. The back key
/// leaves it through BackKeyMgr, which restores the saved mode.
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

	public GameObject selectButton;

	public GameObject modeCollectionPrefab;

	private List<GameData.MODE_ID> _modeList = new List<GameData.MODE_ID>();
	private bool _isUnlockMode;

	public void initSelectMode()
	{
		coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
		gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();

		_modeList.Clear();
		foreach(KeyValuePair<GameData.MODE_ID, GameData.ModeInfo> modePair in Singleton<GameData>.Instance.ModePath)
		{
			if(modePair.Value.isActive)
			{
				_modeList.Add(modePair.Key);
			}
		}

		selectedMode(Singleton<GameData>.Instance.SelectMode);
	}

	/// <summary>
	/// Shows the mode and makes it the previewed one. The same unlock rules as the mode popup:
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
		_isUnlockMode = true;

		if(modeInfo.modeUnlockID == GameData.MODE_UNLOCK_ID.BEST)
		{
			nowCount = Singleton<UserData>.Instance.BestScore;
			_isUnlockMode = nowCount >= unlockCount;
		}
		else if(modeInfo.modeUnlockID == GameData.MODE_UNLOCK_ID.CHARACTER)
		{
			nowCount = Singleton<UserData>.Instance.getHaveCharacterAmount();
			_isUnlockMode = nowCount >= unlockCount;
		}

		lockPanel.SetActive(!_isUnlockMode);
		if(!_isUnlockMode)
		{
			guageBar.fillAmount = (float)nowCount / (float)unlockCount;
			guageLabel.text = nowCount.ToString() + "/" + unlockCount.ToString();
		}

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			selectButton.GetComponent<UISprite>().spriteName = _isUnlockMode ? "ui_selectmode_button_select_kr" : "ui_selectmode_button_select_kr_off";
		}
		else
		{
			selectButton.GetComponent<UISprite>().spriteName = _isUnlockMode ? "ui_selectmode_button_select_en" : "ui_selectmode_button_select_en_off";
		}

		Singleton<GameData>.Instance.spriteMgr.updateModeFlag(modeID);
	}

	private void _moveMode(int step)
	{
		if(Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_SELECT_MODE || _modeList.Count == 0)
		{
			return;
		}

		// Wraps at both ends of the list.
		int index = _modeList.IndexOf(Singleton<GameData>.Instance.SelectMode) + step;
		if(index < 0)
		{
			index = _modeList.Count - 1;
		}
		else if(index >= _modeList.Count)
		{
			index = 0;
		}

		selectedMode(_modeList[index]);
	}

	public void onSelectModeLeftButton()
	{
		_moveMode(-1);
	}

	public void onSelectModeRightButton()
	{
		_moveMode(1);
	}

	public void onSelectModeCollectionButton()
	{
		GameObject popup = (GameObject)Instantiate(modeCollectionPrefab);
		popup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
		popup.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		popup.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

		popup.GetComponent<ModeCollectionManager>().initModeCollection(selectedMode);
	}

	/// <summary>
	/// An unlocked mode is kept as the selected mode, saved, and the main menu comes back; a
	/// locked one does nothing.
	/// </summary>
	public void onSelectModeSelectButton()
	{
		if(!_isUnlockMode)
		{
			return;
		}

		Singleton<UserData>.Instance.selectedModeID = Singleton<GameData>.Instance.SelectMode;
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_MODE, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedModeID).ToString());
		Singleton<SaveData>.Instance.updateSaveData();

		Singleton<GameData>.Instance.GameManager.updateGameManager();

		Singleton<GameData>.Instance.ChangeUI = true;
		Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;

		Destroy(gameObject);
	}

	public void onSelectGemShop()
	{
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onGemBgButtonTouch();
	}

	public void onSelectCoinShop()
	{
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onCoinBgButtonTouch();
	}
}

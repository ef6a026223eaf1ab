using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// The title list of one character, opened from the character shop. Each title of the character
/// gets a cell: a title whose reward was received can be equipped (or taken off again); a title
/// whose condition is met but whose reward was not received yet is marked, and selecting it pays
/// the reward and unlocks it. Closing calls the shop's callback, which refreshes the character name
/// and the title notice.
/// </summary>
public class CharacterTitlePopupManager : MonoBehaviour, IPopupUI {

	public GameObject cellPrefab;
	public GameObject grid;
	public UILabel titleLabel;
	public GameObject characterTitleIcon;
	public GameObject charTitleCollectionPrefab;

	private GameData.CHAR_ID _charID;
	private Action _closeCharacterTitlePopup = null;
	private List<CharacterTitleCellManager> _cellList = new List<CharacterTitleCellManager>();

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	public void initCharacterTitlePopup(GameData.CHAR_ID charID, Action closeCharacterTitlePopup)
	{
		_charID = charID;
		_closeCharacterTitlePopup = closeCharacterTitlePopup;

		titleLabel.text = Singleton<LanguageMgr>.Instance.getStatusTitleText();

		// Opening the list counts as having seen the character's new titles.
		Singleton<UserData>.Instance.setIsNewCharTitle(charID, false);

		foreach (KeyValuePair<string, GameData.CharacterTitleConditionInfo> item in Singleton<GameData>.Instance.characterTitleConditionDic[charID])
		{
			GameObject cell = (GameObject)Instantiate(cellPrefab);
			cell.transform.parent = grid.transform;
			cell.transform.localScale = new Vector3(1f, 1f, 1f);
			cell.transform.localPosition = new Vector3(0f, 0f, 0f);

			CharacterTitleCellManager cellManager = cell.GetComponent<CharacterTitleCellManager>();
			bool isLock = !Singleton<UserData>.Instance.getCharTitleReward(charID, item.Key);
			cellManager.initCharacterTitleCell(item.Key, item.Value.type, Singleton<LanguageMgr>.Instance.getCharacterTitle(charID, item.Key), isLock, _onSelectCell);

			_cellList.Add(cellManager);
		}

		grid.GetComponent<UIGrid>().Reposition();

		_updateCells();
	}

	private bool _isCompleteCondition(string key)
	{
		return Singleton<UserData>.Instance.getCharTitleCondition(_charID, key) >= Singleton<GameData>.Instance.characterTitleConditionDic[_charID][key].condition3;
	}

	/// <summary>
	/// Marks the equipped title, and the locked titles whose reward is ready; the equipped title is
	/// also shown on top.
	/// </summary>
	private void _updateCells()
	{
		string selectKey = Singleton<UserData>.Instance.getCharTitleSelect(_charID);

		for (int i = 0; i < _cellList.Count; i++)
		{
			string key = _cellList[i].key;
			bool isLock = !Singleton<UserData>.Instance.getCharTitleReward(_charID, key);

			_cellList[i].updateCharacterTitleCell(isLock);
			_cellList[i].activeLockOn(isLock && _isCompleteCondition(key));
			_cellList[i].onEquip(key == selectKey);
		}

		characterTitleIcon.GetComponent<CharacterTitleIconManager>().initCharacterTitleIcon(_charID, selectKey);
	}

	private void _onSelectCell(string key)
	{
		for (int i = 0; i < _cellList.Count; i++)
		{
			_cellList[i].onSelect(_cellList[i].key == key);
		}

		if (Singleton<UserData>.Instance.getCharTitleReward(_charID, key))
		{
			// Selecting the equipped title takes it off.
			if (Singleton<UserData>.Instance.getCharTitleSelect(_charID) == key)
			{
				Singleton<UserData>.Instance.setCharTitleSelect(_charID, string.Empty);
			}
			else
			{
				Singleton<UserData>.Instance.setCharTitleSelect(_charID, key);
			}
		}
		else if (_isCompleteCondition(key))
		{
			_getReward(key);
		}

		_updateCells();
	}

	/// <summary>
	/// Pays the title's reward, records the title as received and saves once at the end.
	/// </summary>
	private void _getReward(string key)
	{
		GameData.CharacterTitleConditionInfo info = Singleton<GameData>.Instance.characterTitleConditionDic[_charID][key];

		if (info.rewardType == GameData.MONEY_TYPE.GOLD)
		{
			Singleton<UserData>.Instance.coinCount += info.rewardCount;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, info.rewardCount, false);
			Singleton<UserData>.Instance.updateCoinCount(false);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
		}
		else if (info.rewardType == GameData.MONEY_TYPE.GEM)
		{
			Singleton<UserData>.Instance.gemCount += info.rewardCount;
			Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, info.rewardCount, false);
			Singleton<UserData>.Instance.updateGemCount(false);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
		}
		else
		{
			Singleton<UserData>.Instance.crystalCount += info.rewardCount;
			Singleton<UserData>.Instance.updateCrystalCount(false);
		}

		Singleton<UserData>.Instance.setCharTitleReward(_charID, key, true);
	}

	/// <summary>
	/// Opens the title collection of every character; picking a character there closes this popup
	/// and shows that character in the shop.
	/// </summary>
	public void onSelectCharTitleCollection()
	{
		GameObject collection = (GameObject)Instantiate(charTitleCollectionPrefab);
		collection.transform.parent = this.transform;
		collection.transform.localScale = new Vector3(1f, 1f, 1f);
		collection.transform.localPosition = new Vector3(0f, 0f, 0f);
		collection.GetComponent<CharTitleCollectionManager>().initCharTitleCollection(onSelectClose);
	}

	public void onSelectClose()
	{
		Destroy(this.gameObject);

		if (_closeCharacterTitlePopup != null)
		{
			_closeCharacterTitlePopup();
		}
	}
}

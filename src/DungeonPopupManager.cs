using UnityEngine;
using System;

/// <summary>
/// Dungeon entry popup: the three boss dungeons (one a day from Tuesday to Thursday, all three at
/// the weekend), a difficulty, the lives left and today's clears. A failed run takes a life (the
/// result does that); start switches to the dungeon's mode and map and runs it.
/// </summary>
public class DungeonPopupManager : MonoBehaviour, IPopupUI
{
	public GameObject soiledcityButton;
	public GameObject hellcityButton;
	public GameObject spacecityButton;

	public UILabel dungeonNameLabel;
	public UILabel levelNameLabel;
	public UILabel lifeLabel;
	public UILabel completionLabel;

	public GameObject startButton;
	public GameObject lifeChargeButton;

	private GameData.DUNGEON_ID _dungeonID;
	private GameData.DUNGEON_LEVEL _dungeonLevel;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void initDungeonPopup()
	{
		// Opens on today's dungeon and on the difficulty played last.
		_dungeonID = Singleton<GameData>.Instance.getWeekDungeon(DateTime.Today.DayOfWeek);
		_dungeonLevel = Singleton<GameData>.Instance.dungeonInfo.dungeonLevel;

		_updateDungeonPopup();
	}

	/// <summary>
	/// At the weekend every dungeon is open; on other days only the dungeon of that weekday, and
	/// none on Monday and Friday.
	/// </summary>
	private bool _isOpenDungeon(GameData.DUNGEON_ID dungeonID)
	{
		DayOfWeek week = DateTime.Today.DayOfWeek;

		if (week == DayOfWeek.Saturday || week == DayOfWeek.Sunday)
		{
			return true;
		}

		return Singleton<GameData>.Instance.getDungeonWeek(dungeonID) == week;
	}

	private int _getCompletion()
	{
		return Singleton<UserData>.Instance.getDungeonCompletion(_dungeonID);
	}

	private int _getMaxCompletion()
	{
		return Singleton<GameData>.Instance.getMaxDungeonCompletion(DateTime.Today.DayOfWeek);
	}

	private int _getLife()
	{
		return Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE);
	}

	private bool _isActiveStart()
	{
		return _isOpenDungeon(_dungeonID) && _getCompletion() < _getMaxCompletion() && _getLife() > 0;
	}

	private void _updateDungeonPopup()
	{
		soiledcityButton.GetComponent<UISprite>().GrayScale(!_isOpenDungeon(GameData.DUNGEON_ID.SOILEDCITY));
		hellcityButton.GetComponent<UISprite>().GrayScale(!_isOpenDungeon(GameData.DUNGEON_ID.HELLCITY));
		spacecityButton.GetComponent<UISprite>().GrayScale(!_isOpenDungeon(GameData.DUNGEON_ID.SPACECITY));

		dungeonNameLabel.text = Singleton<LanguageMgr>.Instance.getDungeonName(_dungeonID);
		levelNameLabel.text = Singleton<LanguageMgr>.Instance.getDungeonLevelName(_dungeonLevel);

		lifeLabel.text = _getLife().ToString() + "/" + Singleton<GameData>.Instance.DUNGEON_MAX_LIFE.ToString();
		completionLabel.text = _getCompletion().ToString() + "/" + _getMaxCompletion().ToString();

		startButton.GetComponent<UISprite>().GrayScale(!_isActiveStart());
		lifeChargeButton.SetActive(_getLife() < Singleton<GameData>.Instance.DUNGEON_MAX_LIFE);
	}

	private void _selectDungeon(GameData.DUNGEON_ID dungeonID)
	{
		_dungeonID = dungeonID;
		_updateDungeonPopup();
	}

	public void onSelectSoiledcity()
	{
		_selectDungeon(GameData.DUNGEON_ID.SOILEDCITY);
	}

	public void onSelectHellcity()
	{
		_selectDungeon(GameData.DUNGEON_ID.HELLCITY);
	}

	public void onSelectSpacecity()
	{
		_selectDungeon(GameData.DUNGEON_ID.SPACECITY);
	}

	public void onSelectLevelLeft()
	{
		if (_dungeonLevel > GameData.DUNGEON_LEVEL.VERYEASY)
		{
			_dungeonLevel--;
			_updateDungeonPopup();
		}
	}

	public void onSelectLevelRight()
	{
		if (_dungeonLevel < GameData.DUNGEON_LEVEL.VERYHARD)
		{
			_dungeonLevel++;
			_updateDungeonPopup();
		}
	}

	/// <summary>
	/// Refills the lives for DUNGEON_LIFE_CHARGE_PRICE gems; short of gems, the gem shop opens.
	/// </summary>
	public void onSelectLifeCharge()
	{
		int price = Singleton<GameData>.Instance.DUNGEON_LIFE_CHARGE_PRICE;

		if (Singleton<UserData>.Instance.gemCount >= price)
		{
			Singleton<UserData>.Instance.gemCount -= price;
			Singleton<UserData>.Instance.updateGemCount(false);
			Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.DUNGEON_LIFE, Singleton<GameData>.Instance.DUNGEON_MAX_LIFE, true);

			Singleton<GameData>.Instance.spriteMgr.updateGem();
			Singleton<GameData>.Instance.GameManager.playBuySound();

			_updateDungeonPopup();
		}
		else
		{
			Singleton<GameData>.Instance.showGemShop(_updateDungeonPopup);
		}
	}

	public void onSelectStart()
	{
		if (!_isActiveStart())
		{
			return;
		}

		GameData.MODE_ID modeID = GameData.MODE_ID.DUNGEON_SOILEDCITY;
		GameData.MAP_ID mapID = GameData.MAP_ID.MAP_SOILEDCITY;

		if (_dungeonID == GameData.DUNGEON_ID.HELLCITY)
		{
			modeID = GameData.MODE_ID.DUNGEON_HELLCITY;
			mapID = GameData.MAP_ID.MAP_HELLCITY;
		}
		else if (_dungeonID == GameData.DUNGEON_ID.SPACECITY)
		{
			modeID = GameData.MODE_ID.DUNGEON_SPACECITY;
			mapID = GameData.MAP_ID.MAP_UFOCITY;
		}

		// The boss and the result read the dungeon and difficulty from dungeonInfo; the outcome of
		// an earlier run is cleared.
		Singleton<GameData>.Instance.dungeonInfo.dungeonID = _dungeonID;
		Singleton<GameData>.Instance.dungeonInfo.dungeonLevel = _dungeonLevel;
		Singleton<GameData>.Instance.dungeonInfo.initInfo();

		onSelectClose();

		// The previous mode and map are kept so the reset after the dungeon can return to them.
		Singleton<GameData>.Instance.SelectPreviousMode = Singleton<GameData>.Instance.SelectMode;
		Singleton<GameData>.Instance.SelectPreviousMap = Singleton<GameData>.Instance.SelectMap;
		Singleton<GameData>.Instance.SelectMode = modeID;
		Singleton<GameData>.Instance.SelectMap = mapID;

		Singleton<GameData>.Instance.spriteMgr.playBGM();

		Singleton<GameData>.Instance.GameManager.updateGameManager();
		Singleton<GameData>.Instance.GameManager.onPlayButtonTouch();
	}

	public void onSelectClose()
	{
		Destroy(gameObject);
	}
}

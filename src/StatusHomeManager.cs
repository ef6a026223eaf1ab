using UnityEngine;

/// <summary>
/// The player's room (status home), opened from the sub menu: wall, floor, shelf, bed and
/// decoration as chosen in UserData. Its shop button opens the furniture shop
/// (StatusHomeShopManager), which previews items in this room through setFurniture; closing the
/// shop puts the chosen furniture back.
/// </summary>
public class StatusHomeManager : MonoBehaviour, IPopupUI, IStatusHomeManager
{
	public UISprite wallSprite;
	public UISprite floorSprite;
	public GameObject shelfObject;
	public GameObject bedObject;
	public GameObject decoObject;

	public GameObject homeMenu;
	public GameObject homeShop;

	private bool _isActiveShop = false;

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

	public void initStatusHome()
	{
		_isActiveShop = false;
		homeShop.SetActive(false);
		homeMenu.SetActive(true);

		_updateHome();
	}

	private void _updateHome()
	{
		setFurniture(GameData.FURNITURE_ID.WALL, _getSelectKey(GameData.FURNITURE_ID.WALL), true, false);
		setFurniture(GameData.FURNITURE_ID.FLOOR, _getSelectKey(GameData.FURNITURE_ID.FLOOR), true, false);
		setFurniture(GameData.FURNITURE_ID.SHELF, _getSelectKey(GameData.FURNITURE_ID.SHELF), true, false);
		setFurniture(GameData.FURNITURE_ID.BED, _getSelectKey(GameData.FURNITURE_ID.BED), true, false);
		setFurniture(GameData.FURNITURE_ID.DECO, _getSelectKey(GameData.FURNITURE_ID.DECO), true, false);
	}

	/// <summary>
	/// The chosen item of a category; with none chosen yet, or one no longer known, the category's
	/// default item (an empty decoration slot for DECO).
	/// </summary>
	private string _getSelectKey(GameData.FURNITURE_ID furnitureID)
	{
		string selectKey = Singleton<UserData>.Instance.getSelectFurniture(furnitureID);

		if (selectKey != string.Empty && Singleton<GameData>.Instance.furnitureDic[furnitureID].ContainsKey(selectKey))
		{
			return selectKey;
		}

		switch (furnitureID)
		{
			case GameData.FURNITURE_ID.WALL:
				return Singleton<GameData>.Instance.FURNITURE_WALL_NORMAL;
			case GameData.FURNITURE_ID.FLOOR:
				return Singleton<GameData>.Instance.FURNITURE_FLOOR_NORMAL;
			case GameData.FURNITURE_ID.SHELF:
				return Singleton<GameData>.Instance.FURNITURE_SHELF_NORMAL;
			case GameData.FURNITURE_ID.BED:
				return Singleton<GameData>.Instance.FURNITURE_BED_NORMAL;
			default:
				return Singleton<GameData>.Instance.FURNITURE_DECO_EMPTY;
		}
	}

	/// <summary>
	/// Shows one item in the room; the shop previews its items through it.
	/// </summary>
	public void setFurniture(GameData.FURNITURE_ID furnitureID, string furnitureKey, bool isUnlock, bool isSave)
	{
		string name = Singleton<GameData>.Instance.furnitureDic[furnitureID][furnitureKey].furnitureID;

		switch (furnitureID)
		{
			case GameData.FURNITURE_ID.WALL:
				wallSprite.spriteName = "status_wall_" + name;
				break;
			case GameData.FURNITURE_ID.FLOOR:
				floorSprite.spriteName = "status_floor_" + name;
				break;
			case GameData.FURNITURE_ID.SHELF:
				_setFurnitureAnimation(shelfObject, "status_shelf_" + name);
				break;
			case GameData.FURNITURE_ID.BED:
				_setFurnitureAnimation(bedObject, "status_bed_" + name);
				break;
			case GameData.FURNITURE_ID.DECO:
				// The empty decoration slot shows nothing.
				if (furnitureKey == Singleton<GameData>.Instance.FURNITURE_DECO_EMPTY)
				{
					decoObject.SetActive(false);
				}
				else
				{
					_setFurnitureAnimation(decoObject, "status_deco_" + name);
				}
				break;
		}
	}

	private void _setFurnitureAnimation(GameObject furniture, string aniName)
	{
		furniture.SetActive(true);
		furniture.GetComponent<StatusHomeFurnitureManager>().initFurnitureAnimation(aniName, true, 0f);
	}

	public void onSelectShopButton()
	{
		_isActiveShop = true;
		homeMenu.SetActive(false);
		homeShop.SetActive(true);
		homeShop.GetComponent<StatusHomeShopManager>().initHomeShop(this, _completeCloseShop);
	}

	/// <summary>
	/// The shop has closed: the room shows the saved choices again, dropping any unbought preview.
	/// </summary>
	private void _completeCloseShop()
	{
		_isActiveShop = false;
		homeMenu.SetActive(true);
		_updateHome();
	}

	/// <summary>
	/// With the shop open, only the shop closes; otherwise the room closes and the main menu and
	/// its mode effects come back.
	/// </summary>
	public void onSelectClose()
	{
		if (_isActiveShop)
		{
			homeShop.GetComponent<StatusHomeShopManager>().onSelectClose();
			return;
		}

		Singleton<GameData>.Instance.spriteMgr.showOverObject();
		Singleton<GameData>.Instance.spriteMgr.MainUI.SetActive(true);

		Destroy(gameObject);
	}
}

using UnityEngine;

/// <summary>
/// Gacha (doll machine) popup: one draw costs coins and opens the mystery box in its gacha form,
/// which hands out items and pet-experience items; the item list opens the ItemPopupManager child.
/// Built once by GameMgr.onShowGachaPopup and hidden on close; the back key reaches it, and its
/// item list, through GameData.isActiveGachaPopup / isActiveItemPopup.
/// </summary>
public class GachaPopupManager : MonoBehaviour
{
	public GameObject itemPopup;

	public UISprite titleSprite;
	public UILabel coinLabel;
	public UILabel priceLabel;

	private int _gachaPrice = 1000;

	public void initGachaPopup()
	{
		Singleton<GameData>.Instance.isActiveGachaPopup = true;
		Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.gacha;

		itemPopup.SetActive(false);

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			titleSprite.spriteName = "ui_gacha_title_kr";
		}
		else
		{
			titleSprite.spriteName = "ui_gacha_title_en";
		}

		priceLabel.text = _gachaPrice.ToString();
		_updateCoinLabel();
	}

	private void _updateCoinLabel()
	{
		coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
	}

	/// <summary>
	/// Takes the price and opens the mystery box as gacha; without enough coins the coin shop
	/// opens instead.
	/// </summary>
	public void onSelectGachaButton()
	{
		if (Singleton<UserData>.Instance.coinCount < _gachaPrice)
		{
			Singleton<GameData>.Instance.showCoinShop(_updateCoinLabel);
			return;
		}

		Singleton<UserData>.Instance.coinCount -= _gachaPrice;
		Singleton<UserData>.Instance.updateCoinCount(true);
		Singleton<GameData>.Instance.spriteMgr.updateCoin();
		_updateCoinLabel();

		AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_gacha, 0);
		AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.gacha_item);

		// false opens the box as gacha: the reward comes from the saved gacha queue.
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showMysteryBoxUI(false, _updateCoinLabel);
	}

	public void onSelectItemButton()
	{
		itemPopup.SetActive(true);
		itemPopup.GetComponent<ItemPopupManager>().initItemPopup();
	}

	public void onSelectClose()
	{
		Singleton<GameData>.Instance.isActiveGachaPopup = false;
		gameObject.SetActive(false);
	}
}

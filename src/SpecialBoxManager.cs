/*
 * Special box sale popup that sells a character mystery box for 2000 coins. Init hides the confirm
 * panel, shows the coin count, sets the localized title, loops the sale animation and logs an
 * "open" sale event. The buy button opens the confirm panel and tapping its background closes it.
 * Confirming with enough coins collects the eligible characters, records the weekly mission day,
 * clears the special box flag, deducts the price, closes the popup and shows the mystery box UI
 * with that list. With too few coins, or on a coin tap, it opens the coin shop, which refreshes
 * the coin label through a callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpecialBoxManager : MonoBehaviour, IPopupUI
{
	/// <summary>
	/// Mirrors whether buyBg is shown; each buy handler checks it so repeated taps do nothing.
	/// </summary>
	private bool _isActiveBuy = false;
	private int _salePrice = 2000;
	public UISprite titleSprite;
	public GameObject buyBg;
	public AnimationManager saleAnimation;
	public UILabel coinLabel;
	private string _saleAniName = "ui_character_sale60_";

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

	public void initSpecialBox()
	{
		_isActiveBuy = false;
		buyBg.SetActive(false);
		_updateCoinLabel();

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			titleSprite.spriteName = "ui_specialbox_text_kr";
		}
		else
		{
			titleSprite.spriteName = "ui_specialbox_text_en";
		}

		if (!saleAnimation.existAnimationName(_saleAniName))
		{
			saleAnimation.setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _saleAniName, 5, 0.15f, false);
		}
		
		saleAnimation.playAnimationLoop(_saleAniName);
		
		AnalyticsEventManager.getInstance().sendSale(GameData.ANALYTICS_SALE.specialbox, "open");
	}

	private void _updateCoinLabel()
	{
		coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
	}

	public void onSelectBuyBg()
	{
		if (_isActiveBuy)
		{
			buyBg.SetActive(false);
			_isActiveBuy = false;
		}
	}

	public void onSelectBuyButton()
	{
		if (!_isActiveBuy)
		{
			buyBg.SetActive(true);
			_isActiveBuy = true;
		}
	}

	public void onSelectBuyOn()
	{
		if (_isActiveBuy)
		{
			// Example: 2500 coins pass the check and leave 500 after the deduction; 1999 coins
			// open the coin shop instead.
			if (Singleton<UserData>.Instance.coinCount >= _salePrice)
			{
				List<GameData.CHAR_ID> _specialboxCharList = new List<GameData.CHAR_ID>();

				foreach(KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> dicData in Singleton<GameData>.Instance.CharacterPath)
				{
					// A character qualifies only if it is not invisible, not already unlocked,
					// eligible for mystery boxes and not banned. The list may end up empty and is
					// passed on as is.
					if(!Singleton<GameData>.Instance.getIsInvisibleCharacter(dicData.Key) && !Singleton<GameData>.Instance.getIsUnlockCharacter(dicData.Key) && Singleton<GameData>.Instance.getIsMysteryBoxCharacter(dicData.Key, dicData.Value.specialType, dicData.Value.unlockType) && !Singleton<GameData>.Instance.getIsBanCharacter(dicData.Key))
					{
						_specialboxCharList.Add(dicData.Key);
					}
				}
						
				int nowWeeklyMissionDay = Singleton<GameData>.Instance.getNowWeeklyMissionDay();
				Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.SPECIALBOX_DATE, nowWeeklyMissionDay, false);
				Singleton<GameData>.Instance.isActiveSpecialBox = false;
				
				Singleton<UserData>.Instance.coinCount -= _salePrice;
				Singleton<UserData>.Instance.updateCoinCount(false);
				Singleton<GameData>.Instance.spriteMgr.updateCoin();
				
				// Destroy takes effect at the end of the frame, so the mystery box calls below
				// still run.
				onSelectClose();
				
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().setMysteryBoxCharacterReward(_specialboxCharList, MysteryBoxManager.MYSTERYBOX_CHARACTER_TYPE.SPECIAL_BUTTON);
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showMysteryBoxUI(true, null);

				AnalyticsEventManager.getInstance().sendSale(GameData.ANALYTICS_SALE.specialbox, "buy");
			}
			else
			{
				_showCoinShop();
			}
		}
	}

	public void onSelectCoinBg()
	{
		_showCoinShop();
	}

	private void _showCoinShop()
	{
		// _updateCoinLabel is passed as the callback so the label can show coins bought in the
		// shop.
		Singleton<GameData>.Instance.showCoinShop(_updateCoinLabel);
	}

	public void onSelectClose()
	{
		Destroy(this.gameObject);
	}
}

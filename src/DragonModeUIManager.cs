/*
 * Drives the dragon-mode panel. initDragonModeUI either shows the off start button when every
 * dragon is cleared, or spawns the egg-select popup when no dragon is chosen (ID -1), or shows the
 * chosen egg and price. _completeCloseDragonEggSelect is the popup's close callback and refreshes
 * the egg icon, gauge, stage egg item and price. The start button spends DRAGON_MODE_PRICE coins
 * or opens the coin shop.
 */
using UnityEngine;

public class DragonModeUIManager : MonoBehaviour {
	public GameObject dragonEggSelectPrefab;
	public GameObject bg;
	public GameObject egg;
	public GameObject eggBg;
	public GameObject help;
	public UISprite gauge;
	public UILabel gaugeLabel;
	public GameObject eggCount;
	public GameObject helpPrefab;
	public GameObject dragonBottomPanel;
	public GameObject dragonEggIcon;

	public GameObject dragonModeStartButton;
	public GameObject dragonModeStartButtonOff;
	public UISprite dragonStartPrice;

	public GameObject dragonStartPanel;

	// 캐릭터 업데이트
	public void initDragonModeUI() {
		gameObject.SetActive(true);

		dragonStartPanel.SetActive(true);

		// 커밍순 업데이트
		if(Singleton<UserData>.Instance.getIsAllClearDragonMode()) {
			dragonModeStartButton.SetActive(false);
			dragonModeStartButtonOff.SetActive(true);
		}
		else {
			dragonModeStartButton.SetActive(true);
			dragonModeStartButtonOff.SetActive(false);

			if(Singleton<UserData>.Instance.dragonCharacterID == -1) {
				// Parents the popup under this panel at zero offset and unit scale so it shows
				// over the panel; the close callback finishes the setup once a dragon is picked.
				GameObject popup = Instantiate(dragonEggSelectPrefab) as GameObject;
				popup.transform.parent = transform;
				popup.transform.localPosition = new Vector3(0f,0f,0f);
				popup.transform.localScale = new Vector3(1f,1f,1f);
				
				popup.GetComponent<DragonEggSelectPopupManager>().initSelectEgg(_completeCloseDragonEggSelect);
			}
			else {
				dragonEggIcon.SetActive(true);
				dragonEggIcon.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_egg_" + Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID].name;
				_updateDragonModeStartPrice();
			}
		}
	}

	private void _updateDragonModeStartPrice() {
		// Sets the price by raw character ID: 293 costs 2000, 271 or 285 cost 1500, and every
		// other ID costs 1000. It must run before the start button, which reads DRAGON_MODE_PRICE.
		if(Singleton<UserData>.Instance.dragonCharacterID == 293) {
			Singleton<GameData>.Instance.DRAGON_MODE_PRICE = 2000;
			dragonStartPrice.spriteName = "ui_dragon_button_text_3";
		}
		else if(Singleton<UserData>.Instance.dragonCharacterID == 271 || 
		        Singleton<UserData>.Instance.dragonCharacterID == 285)
		{
			Singleton<GameData>.Instance.DRAGON_MODE_PRICE = 1500;
			dragonStartPrice.spriteName = "ui_dragon_button_text_2";
		}
		else {
			Singleton<GameData>.Instance.DRAGON_MODE_PRICE = 1000;
			dragonStartPrice.spriteName = "ui_dragon_button_text_1";
		}
	}

	private void _completeCloseDragonEggSelect() {
		// If the popup closed without saving a choice, the ID stays -1 and nothing is refreshed.
		if(Singleton<UserData>.Instance.dragonCharacterID != -1) {
			updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDragonEggItem();

			dragonEggIcon.SetActive(true);
			dragonEggIcon.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_egg_" + Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)Singleton<UserData>.Instance.dragonCharacterID].name;

			_updateDragonModeStartPrice();
		}
	}

	public void updateDragonModeUI(int dragonCharID) {
		// 커밍순일때
		if(Singleton<UserData>.Instance.getIsAllClearDragonMode()) {
			egg.SetActive(false);
			eggCount.SetActive(false);
			eggBg.SetActive(false);
			help.SetActive(false);
			gauge.enabled = false;
			gaugeLabel.enabled = false;
			bg.GetComponent<UISprite>().spriteName = "ui_shop_top_commingsoon";
		}
		else {
			string spriteName = "ui_shop_top_dragonmode_egg_";
			// Picks the egg-count sprite by raw ID: 293 gets the 400 sprite, 271 or 285 the 300
			// one, 192, 222 or 260 the 250 one, and any other ID the 200 one.
			if(dragonCharID != -1) {
				egg.SetActive(true);
				eggCount.SetActive(true);
				spriteName += Singleton<GameData>.Instance.CharacterPath[(GameData.CHAR_ID)dragonCharID].name;
				egg.GetComponent<UISprite>().spriteName = spriteName;
				if(dragonCharID == 293) {
					eggCount.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_400";
				}
				else if(dragonCharID == 271 || dragonCharID == 285) {
					eggCount.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_300";
				}
				else if(dragonCharID == 192 || dragonCharID == 222 || dragonCharID == 260) {
					eggCount.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_250";
				}
				else {
					eggCount.GetComponent<UISprite>().spriteName = "ui_shop_top_dragonmode_200";
				}
			}
			else {
				egg.SetActive(false);
				eggCount.SetActive(false);
			}

			int nowEggCount = Singleton<UserData>.Instance.dragonEgg;
			int maxEggCount = GameLevelData.getInstance().getDragonUnlockCount((GameData.CHAR_ID)dragonCharID);
			// Clamps the shown count to the unlock requirement: 260 eggs against 250 shows 250/250
			// with a full gauge.
			if(nowEggCount > maxEggCount) {
				nowEggCount = maxEggCount;
			}
			string eggText = nowEggCount.ToString() + "/" + maxEggCount.ToString();
			gaugeLabel.text = eggText;
			gauge.fillAmount = ((float)nowEggCount) / ((float)maxEggCount);
		}
	}

	// 드래곤모드 실행
	public void onPlayDragonModeButtonTouch() {
		// Deducts the price and persists coins, refreshes the coin display, shows the game bottom
		// bar and hides the start panel. Without enough coins it opens the coin shop instead.
		if(Singleton<UserData>.Instance.coinCount >= Singleton<GameData>.Instance.DRAGON_MODE_PRICE) 
		{
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().playBuySound();
			
			Singleton<UserData>.Instance.coinCount -= Singleton<GameData>.Instance.DRAGON_MODE_PRICE;
			Singleton<UserData>.Instance.updateCoinCount(true);
			
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
			
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().gameBottom.SetActive(true);

			dragonStartPanel.SetActive(false);
			
			AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_dragon_mode, 0);
			AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.dragon);

		} else {
			Singleton<GameData>.Instance.showCoinShop();
		}
	}

	public void onPlayDragonModeButtonOffTouch() {

	}

	// 홈으로 돌아가기
	public void onSelectDragonModeHomeButtonTouch() {
		// Restores normal mode and the previously selected map before going home.
		Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;
		Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
		Singleton<GameData>.Instance.GameManager.onHomeButtonTouch(false);
	}

	public void onSelectHelpButton() {
		GameObject popup = Instantiate(helpPrefab) as GameObject;
		popup.transform.parent = transform;
		popup.transform.localPosition = new Vector3(0f,0f,0f);
		popup.transform.localScale = new Vector3(1f,1f,1f);
	}
}

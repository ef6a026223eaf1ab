/*
 * Shows the hard-mode gauge as a chain of bars, each holding up to 1.0 of the total _nowGauge. The
 * capacity of the chain is the abillityList entry for the current HARD_MODE upgrade level.
 * initHardMode lights enough bars for that capacity and sets GameManager's speeds; updateHardMode
 * drains the gauge each frame and addHardModeGaugeBar refills it up to capacity. The upgrade panel
 * shows level, bonus and price; buying raises the level, saves and re-inits the gauge.
 */
using UnityEngine;
using System.Collections.Generic;

public class HardModeUIManager : MonoBehaviour {
	[System.Serializable]
	public class GuageBarInfo {
		public UISprite guageBar;
		public string name;
		
		private bool _isEffect;
		private bool _isActive;
		
		public bool isActive{ get{ return _isActive; } }
		
		public void setEffect() {
			guageBar.spriteName = "ui_gauge_hardmode_effect";
			_isEffect = true;
		}
		
		public void initEffect() {
			if(_isEffect) {
				guageBar.spriteName = name;
				_isEffect = false;
			}
		}
		
		public void setActive(bool isActive) {
			if (isActive) {
				guageBar.enabled = true;
			} else {
				guageBar.enabled = false;
			}
			_isActive = isActive;
		}
	}
	
	public UISprite GuageHardModeBar;
	public UISprite GuageHardModeBar2;
	public UISprite GuageHardModeLayer;
	public UISprite modeIcon;
	public UILabel levelLabel;
	public UILabel abillityLabel;
	public UILabel priceLabel;
	public GameObject HardModeUpgradePanel;
	public GameObject upgradeButton;
	public List<GuageBarInfo> GuageBarList = new List<GuageBarInfo>();
	
	private float _nowGauge;
	private float _gaugeEffectTime;
	
	void Start() {
		_updateHardModeUpgradePanel();
	}
	
	public void hideHardModeUpgradePanel() {
		HardModeUpgradePanel.SetActive(false);
	}

	// 게이지 초기화
	public void initHardMode() {
		// The level is stored zero-based, so upgradeIndex - 1 is the current level: level 0 reads
		// abillityList[0].
		int upgradeIndex = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE] + 1;
		
		_nowGauge = Singleton<GameData>.Instance.abillityList[upgradeIndex - 1];
		_gaugeEffectTime = 0.0f;
		
		HardModeUpgradePanel.SetActive(true);
		
		for(int i=0; i<GuageBarList.Count; i++) {
			GuageBarList[i].setActive(false);
		}
		
		float abillity = Singleton<GameData>.Instance.abillityList[upgradeIndex - 1];
		int barIndex = 0;
		// Splits capacity across bars: 2.3 fills bars 0 and 1 and sets bar 2 to 0.3, while exactly
		// 2.0 fills bars 0 and 1 only. GuageBarList needs enough entries for the largest capacity.
		while(true) {
			if(abillity <= 1f) {
				GuageBarList[barIndex].setActive(true);
				GuageBarList[barIndex].guageBar.fillAmount = abillity;
				break;
			}
			GuageBarList[barIndex].setActive(true);
			GuageBarList[barIndex].guageBar.fillAmount = 1f;
			abillity -= 1f;
			barIndex++;
		}
		
		Singleton<GameData>.Instance.GameManager.addSpeed = 0.06f;
		Singleton<GameData>.Instance.GameManager.GuageSpeed = 0.86f;
	}

	// 리바이브
	public void reviveHardMode() {
		int upgradeIndex = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE] + 1;
		float abillity = Singleton<GameData>.Instance.abillityList[upgradeIndex - 1];
		_nowGauge = abillity;
		_updateHardModeGuage();
	}

	// 게이지 추가
	public void addHardModeGaugeBar(float add) {
		int upgradeIndex = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE] + 1;
		float abillity = Singleton<GameData>.Instance.abillityList[upgradeIndex - 1];
		_nowGauge += add;
		if(_nowGauge >= abillity) _nowGauge = abillity;
		
		_updateHardModeGuage();
	}
	
	// 현재 게이지의 인덱스
	private int _getNowHardGuageIndex() {
		// Finds the bar holding the end of the gauge: 2.3 gives index 2, and exactly 1.0 gives 0
		// because the test is strict.
		int idx = 0;
		float now = _nowGauge;
		
		while(true) {
			if(now > 1f) {
				now -= 1f;
				idx++;
			} else {
				break;
			}
		}
		
		return idx;
	}
	
	// 하드모드 게이지 업데이트
	private void _updateHardModeGuage() {
		// Spreads _nowGauge over the bars in order: 1.4 over three active bars gives 1, 0.4 and 0.
		// Bars after the partial one are zeroed only if active.
		float nowFill = _nowGauge;
		for(int i=0; i<GuageBarList.Count; i++) {
			if(nowFill == 0f) {
				if(GuageBarList[i].isActive) {
					GuageBarList[i].guageBar.fillAmount = 0f;
				}
			} else if(nowFill <= 1f) {
				GuageBarList[i].guageBar.fillAmount = nowFill;
				nowFill = 0f;
			} else {
				GuageBarList[i].guageBar.fillAmount = 1f;
				nowFill -= 1f;
			}
		}
	}
	
	// 게이지 감소
	private void _subHardModeGaugeBar(float sub) {
		_nowGauge -= sub;
		
		// Clamps at zero so the spread never sees a negative value.
		if(_nowGauge <= 0f) _nowGauge = 0f;
		
		_updateHardModeGuage();
	}
	
	// 하드모드 업데이트
	public void updateHardMode() {
		Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
		
		_subHardModeGaugeBar(Singleton<GameData>.Instance.GameManager.GuageSpeed * Time.deltaTime);
		
		Singleton<GameData>.Instance.GameManager.playerMove.GetGuage(GuageHardModeBar.fillAmount);
		
		// Uses its own effect timer; after just over 0.05 s it restores all bar sprites and clears
		// the shared flag.
		if(Singleton<GameData>.Instance.GameManager.isActiveGaugeEffect) {
			if(_gaugeEffectTime <= 0.05f) {
				_gaugeEffectTime += Time.deltaTime;
			} else {
				_initHardModeGuageEffect();
				_gaugeEffectTime = 0.0f;
				Singleton<GameData>.Instance.GameManager.isActiveGaugeEffect = false;
			}
		}
	}
	
	// 업그레이드 패널 업데이트
	private void _updateHardModeUpgradePanel() {
		int upgradeIndex = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE] + 1;

		float upgradeAddValue = Singleton<GameData>.Instance.abillityList[upgradeIndex - 1];
		// Rounds through a two-decimal string: 1.25 shows +25%, bar icon 2 filled to 0.25, and 2.0
		// shows +100% with icon 2 full.
		upgradeAddValue = System.Convert.ToSingle(string.Format("{0:F2}", upgradeAddValue));

		int upgradeNowPercent = (int)System.Math.Round((upgradeAddValue * 100 - 100), 0);

		int fillIcon = 0;
		float fillIconValue = 1;
		if(upgradeAddValue % 1 == 0f) {
			fillIcon = (int)(upgradeAddValue / 1);
		}
		else {
			fillIcon = (int)(upgradeAddValue / 1) + 1;
			fillIconValue = upgradeAddValue % 1;
		}

		string guageIconName = "ui_hardmode_icon" + fillIcon.ToString();
		modeIcon.spriteName = guageIconName;
		modeIcon.fillAmount = fillIconValue;

		levelLabel.text = "." + upgradeIndex.ToString();
		abillityLabel.text = "+" + upgradeNowPercent.ToString() + "%";
		
		// At the maximum level the buy button is hidden. Otherwise getUpgradePrice only checks
		// bounds, and the label reads the same list entry it would return.
		if(upgradeIndex >= Singleton<GameData>.Instance.MAX_HARDMODE_UPGRADE) {
			upgradeButton.SetActive(false);
		} else {
			int priceIndex = getUpgradePrice();
			
			if(priceIndex != -1) {
				priceLabel.text = Singleton<GameData>.Instance.upgradePriceList[upgradeIndex-1].ToString();
			}
		}
		
	}
	
	// 게이지 이펙트 초기화
	private void _initHardModeGuageEffect() {
		for(int i=0; i<GuageBarList.Count; i++) {
			GuageBarList[i].initEffect();
		}
	}
	
	// 다음 레벨 업그레이드 가격
	private int getUpgradePrice() {
		// Returns -1 once the level runs past the price list, which makes the purchase a no-op.
		int upgradeIndex = Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE];
		
		if(upgradeIndex >= Singleton<GameData>.Instance.upgradePriceList.Length) return -1;
		return Singleton<GameData>.Instance.upgradePriceList[upgradeIndex];
	}
	
	// 게이지 효과 설정
	public void setGuageEffect() {
		GuageBarList[_getNowHardGuageIndex()].setEffect ();
	}

	#region + Interface Event +
	public void onSelectUpgradeTouch() {
		int upgradePrice = getUpgradePrice();
				
		if(upgradePrice == -1) return;
		
		if(upgradePrice <= Singleton<UserData>.Instance.coinCount) {
			// Deducts and persists coins, plays the buy sound if enabled, raises the level and
			// saves the whole upgrade dictionary. It then rebuilds the panel and re-inits the
			// gauge, refilling it to the new capacity. Analytics receive the new level.
			Singleton<UserData>.Instance.coinCount -= upgradePrice;
			Singleton<UserData>.Instance.updateCoinCount(true);

			if(Singleton<GameData>.Instance.Sound) {
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GetComponent<AudioSource>().PlayOneShot(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().SoundBuy);
			}
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();

			Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE]++;
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPGRADE_COUNT, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.upgradeDictionary));
			Singleton<SaveData>.Instance.updateSaveData();
			
			_updateHardModeUpgradePanel();
			initHardMode();
			
			AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_hardmode, Singleton<UserData>.Instance.upgradeDictionary[GameData.UPGRADE_TYPE.HARD_MODE]);
			AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.hardmode_upgrade);
		} else {
			Singleton<GameData>.Instance.showCoinShop();
		}
	}
	#endregion
}

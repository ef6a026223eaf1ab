/*
 * Drives the button-skin shop popup. It shows the player's coin, gem and crystal counts and a
 * header that depends on the game mode, then lets the player page through skins with left and
 * right arrows and preview each one on the two sample buttons. An unlocked skin can be selected
 * and a locked one bought. GameData.SelectButtonSkin holds the skin being browsed, while
 * UserData.selectedButtonSkinID holds the committed choice that is saved on select. bSelect, set
 * by selectedButtonSkin, decides whether the centre button selects or buys; buying opens a confirm
 * panel, deducts currency and plays an unlock popup whose completion callback redraws the skin.
 */
using UnityEngine;
using System.Collections.Generic;         // リスト、ディクショナリ

public class ButtonSkinShopManager : MonoBehaviour, IPopupUI {
	
	/// <summary>
	/// True while the purchase confirm panel is open; both arrow handlers close the panel first
	/// when this is set.
	/// </summary>
	public bool isActiveButtonBuyButton;
	
	// ボタン購入
	public GameObject buttonBuyPanel;
	public GameObject buttonCoinBuyLabel;
	public UILabel buttonNameLabel;
	
	// ベストスコア
	public GameObject shopBestPanel;
	public UISprite shopBestMedal;
	public UILabel shopBestLabel;
	
	/// <summary>
	/// True when the previewed skin is the default or unlocked, so the centre button commits it;
	/// false means the centre button opens the purchase confirm panel instead.
	/// </summary>
	public bool bSelect;
	
	public GameObject ShopButtonTop;				// ショップのベストスコアなどが格納されているTOP
	public GameObject ShopButtonTopDragon;			// ドラゴンモード用のTOP
	public GameObject ShopButtonTopStage;			// ステージモード用のTOP
	public GameObject ShopButtonTopMedal;			// メダルショップのTOP
	public UILabel buttonShopBestLabel;				// ベストスコア
	public UILabel buttonShopTotalLabel;			// トータルスコア
	public UISprite buttonShopThiefStageIcon;		// シーフキャラが面クリアしたときにステージ面アイコンを入れる用
	public UISprite buttonShopRelayLevelIcon;		// リレーモードのときにレベルアイコンを入れる用
	public GameObject ShopButtonTopTeam;			// チームモード用のTOP
	
	public GameObject coinLabel;
	public GameObject gemLabel;
	public GameObject crystalLabel;
	
	// ショップボジション
	public GameObject buttonShopSalePanel;
	public GameObject buttonShopSale;
	public GameObject buttonShopSaleAnimation;
	public UILabel buttonShopSaleLabel;
	
	// ショップタイトル
	public GameObject shopTitle;
	public GameObject buttonSelect;
	
	// オン・オフ
	public GameObject buttonShopLeftOn;
	public GameObject buttonShopRightOn;
	
	// ボタン
	public GameObject buttonLeft;
	public GameObject buttonRight;
	
	/// <summary>
	/// Skin being bought, kept so that _completeBuyButtonSkin can redraw it when the unlock popup
	/// reports completion.
	/// </summary>
	private GameData.BUTTON_SKIN_ID _buyButtonSkinID;

	/// <summary>
	/// Registers in GameData.popupUIList each time the object is enabled; OnDisable removes the
	/// entry again.
	/// </summary>
	void OnEnable(){
		// 画面に対して、ポップアップUIが表示されたことを通知
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}	
	
	void OnDisable() {
		// Checks that the GameData instance is non-null and still holds this popup before removing
		// it from the list.
		if(Singleton<GameData>.Instance != null){
			if(Singleton<GameData>.Instance.popupUIList.Contains(this)){
				// 画面に対して、ポップアップUIが閉じたことを通知
				Singleton<GameData>.Instance.popupUIList.Remove(this);
			}
		}
	}

	// Use this for initialization
	void Start () {
		bSelect = true;
		isActiveButtonBuyButton = false;
	}
	
	/// <summary>
	/// Entry point after the popup is created: refreshes the three currency labels, the best-score
	/// panel and the mode header, then previews the skin the player last committed. The header
	/// update runs after the best panel and can switch shopBestPanel on or off again, so the
	/// header's choice wins.
	/// </summary>
	public void initButtonSkinShop()
	{
		_updateCoinLabel();
		_updateGemLabel();
		_updateCrystalLabel();
		
		// ベストスコア表示
		_updateShopBestPanel(true, Singleton<GameData>.Instance.SelectCharacter);
		
		// トータルスコア表示
		_updateShopScore(ShopButtonTop, buttonShopBestLabel, buttonShopTotalLabel);
		
		selectedButtonSkin(Singleton<UserData>.Instance.selectedButtonSkinID);	
	}
	
	public void selectedButtonSkin(GameData.BUTTON_SKIN_ID buttonSkinID)
	{
		// ボタン購入
		buttonCoinBuyLabel.SetActive(false);
		// Resets the layout to the no-sale state; the locked branch below moves these labels when
		// a sale is running.
		buttonNameLabel.transform.localPosition = new Vector3(0.0f , -455.0f, 0.0f);
		
		// ボタンオン・オフ設定
		buttonShopSalePanel.SetActive(false);
		
		GameData.ButtonSkinInfo skinInfo = Singleton<GameData>.Instance.ButtonSkinPath[buttonSkinID];
		// Unlocked or default skin: un-gray the sample buttons, give them the skin's tap sound and
		// turn the centre button into Select.
		if((buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT) || Singleton<GameData>.Instance.getIsUnlockButtonSkin(buttonSkinID)){	// ボタンスキン解除済み、デフォルトスキンの場合
			buttonLeft.GetComponent<UISprite>().GrayScale(false);
			buttonRight.GetComponent<UISprite>().GrayScale(false);
			
			// ボタンスキンのサウンド設定
			string skinSoundName = Singleton<GameData>.Instance.ButtonSkinPath[buttonSkinID].soundName;
			string soundPath = string.Empty;
			// The default skin, or any skin with an empty soundName, uses snd_eft28; otherwise a
			// soundName of "wood" would load Sound/buttonskin/sound_ui_wood.
			if((buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT) || skinSoundName == string.Empty){
				soundPath = "snd_eft28";
			}else{
				soundPath = "buttonskin/sound_ui_" + skinSoundName;
			}
			buttonLeft.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/" + soundPath, typeof(AudioClip)) as AudioClip;
			buttonRight.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/" + soundPath, typeof(AudioClip)) as AudioClip;
			
			buttonSelect.GetComponent<UISprite>().spriteName = "ui_button_select";
			bSelect = true;
		}else{
			// Locked skin: the shown price comes from getSalePrice, and the buy sprite is lit only
			// when crystalCount is at least that price.
			buttonCoinBuyLabel.transform.localPosition = new Vector3(-25.0f , -50.0f, 0.0f);
			int purchasePrice = skinInfo.getSalePrice();
			int percentage = skinInfo.sale;
			
			if(Singleton<UserData>.Instance.crystalCount >= purchasePrice){
				buttonSelect.GetComponent<UISprite>().spriteName = "ui_button_crystal_buy";
			}else{
				buttonSelect.GetComponent<UISprite>().spriteName = "ui_button_crystal_buy_off";
			}
			
			// セールまわり
			if(percentage > 0){
				buttonNameLabel.transform.localPosition = new Vector3(0.0f , -400.0f, 0.0f);
				buttonShopSalePanel.SetActive(true);
				buttonShopSale.SetActive(true);
				buttonCoinBuyLabel.transform.localPosition = new Vector3(-25.0f , -65.0f, 0.0f);
				
				if(percentage == 60){			// 60 OFF セール
					buttonShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_60);	
				}
				else if(percentage == 40){		// 40 OFF セール
					buttonShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_40);	
				}
				
				buttonShopSaleLabel.text = skinInfo.price.ToString();
			}
			
			// Locked skins preview with the generic sound_button clip and grayed arrows.
			string soundName = "sound_button";
			buttonLeft.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/" + soundName, typeof(AudioClip)) as AudioClip;
			buttonRight.GetComponent<UIPlaySound>().audioClip = Resources.Load("Sound/" + soundName, typeof(AudioClip)) as AudioClip;
			
			bSelect = false;
			buttonCoinBuyLabel.SetActive(true);
			
			// テキスト設定
			buttonCoinBuyLabel.GetComponent<UILabel>().text = purchasePrice.ToString();
			
			
			// ショップ左右ボタン
			buttonLeft.GetComponent<UISprite>().GrayScale(true);
			buttonRight.GetComponent<UISprite>().GrayScale(true);
		}
		
		// Recorded in GameData here, so after any call SelectButtonSkin points at the skin being
		// drawn.
		Singleton<GameData>.Instance.SelectButtonSkin = buttonSkinID;
		
		// 表示名・アイコンテキスト設定
		string name = skinInfo.name;
		
		string iconName = string.Empty;
		string iconName2 = string.Empty;
		
		GameData.CHAR_ID selectedCharID = Singleton<GameData>.Instance.SelectCharacter;
		GameData.CharacterAniInfo charAni = Singleton<GameData>.Instance.CharacterPath[selectedCharID];
		
		string atlasResource = "Atlas/Button1_Atlas";
		
		// ボタンデザイン
		if(Singleton<UserData>.Instance.bSwap){
			if(buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT){
				// The default skin on a character whose specialType is BUTTON uses that
				// character's own atlas and sprites named from charAni.name. Other default cases
				// use the plain sprites in Atlas/Button1_Atlas. A non-default skin named n uses
				// ui_button_skin_n_up_01 and ui_button_skin_n_turn_01 from that same atlas.
				if(charAni.specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON){
					atlasResource = Singleton<GameData>.Instance.getSpecialButtonAtlasName(selectedCharID); 
					iconName = "ui_button_" + charAni.name + "_up_01";
					iconName2 = "ui_button_" + charAni.name + "_turn_01";	
				}else{
					iconName = "ui_button_up";
					iconName2 = "ui_button_turn";
				}
			}else{
				iconName = "ui_button_skin_" + name + "_up_01";
				iconName2 = "ui_button_skin_" + name + "_turn_01";
			}
		}else{
			if(buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT){
				if(charAni.specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON){
					atlasResource = Singleton<GameData>.Instance.getSpecialButtonAtlasName(selectedCharID); 
					iconName = "ui_button_" + charAni.name + "_turn_01";
					iconName2 = "ui_button_" + charAni.name + "_up_01";
				}else{
					iconName = "ui_button_turn";
					iconName2 = "ui_button_up";
				}
			}else{
				iconName = "ui_button_skin_" + name + "_turn_01";
				iconName2 = "ui_button_skin_" + name + "_up_01";
			}
		}
		
		// ボタン左と右のアトラスをセット
		buttonLeft.GetComponent<UISprite>().atlas = Resources.Load(atlasResource, typeof(UIAtlas)) as UIAtlas;
		buttonRight.GetComponent<UISprite>().atlas = Resources.Load(atlasResource, typeof(UIAtlas)) as UIAtlas;
		
		// ボタンテキストをセット
		buttonLeft.GetComponent<UISprite>().spriteName = iconName;
		buttonRight.GetComponent<UISprite>().spriteName = iconName2;
		
		// ボタンのスキン名スプライトをセット
		buttonNameLabel.text = Singleton<GameData>.Instance.ButtonSkinPath[buttonSkinID].getNameText();
	}
    
	public void onSelectGemShop()
	{
		// Passes _updateCrystalLabel to showGemShop as its callback so the crystal display can be
		// refreshed from the gem shop.
		Singleton<GameData>.Instance.showGemShop(_updateCrystalLabel);
	}

	public void onSelectCoinShop()
	{
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onCoinBgButtonTouch();
	}
	
	public void onButtonSkinBuyBg()
	{
		hideButtonSkinBuyButton();
	}
	

	/// <summary>
	/// Buys the skin being browsed at its sale price in the skin's own money type, then closes the
	/// confirm panel.
	/// </summary>
	public void onButtonSkinBuyButton()
	{
		GameData.ButtonSkinInfo skinInfo = Singleton<GameData>.Instance.ButtonSkinPath[Singleton<GameData>.Instance.SelectButtonSkin];
		_buyButtonSkin(Singleton<GameData>.Instance.SelectButtonSkin, skinInfo.moneyType, skinInfo.getSalePrice());
		hideButtonSkinBuyButton();
	}
	
	/// <summary>
	/// Restores what opening the confirm panel hid: the sale badge and both arrow highlights.
	/// </summary>
	public void hideButtonSkinBuyButton()
	{
		isActiveButtonBuyButton = false;
		buttonBuyPanel.SetActive(false);
		buttonShopSale.SetActive(true);
		buttonShopLeftOn.SetActive(true);
		buttonShopRightOn.SetActive(true);
	}
	
	/// <summary>
	/// Steps to the previous skin by enum value. A result below zero wraps to BLACKBOARD, and if
	/// the result is inactive it steps back one more, skipping a single inactive neighbour.
	/// </summary>
	public void onButtonSkinLeftButtonTouch()
	{
		if(isActiveButtonBuyButton){
			hideButtonSkinBuyButton();
		}
		
		GameData.BUTTON_SKIN_ID newSkinID = Singleton<GameData>.Instance.SelectButtonSkin;
		
		newSkinID = newSkinID - 1;
		if(newSkinID < 0){
			newSkinID = GameData.BUTTON_SKIN_ID.BLACKBOARD;
		}
		
		if(_getIsActiveButtonSkin(newSkinID) == false){
			newSkinID = newSkinID - 1;
				
		}
		
		Singleton<GameData>.Instance.SelectButtonSkin = newSkinID;
		selectedButtonSkin(newSkinID);
	}
	
	/// <summary>
	/// Steps to the next skin, skipping one inactive skin, and wraps to DEFAULT once the value
	/// passes 25. The skip runs before the wrap, so from 24 with 25 inactive the ID becomes 26 and
	/// then DEFAULT.
	/// </summary>
	public void onButtonSkinRightButtonTouch()
	{
		if(isActiveButtonBuyButton){
			hideButtonSkinBuyButton();
		}
		
		GameData.BUTTON_SKIN_ID newSkinID = Singleton<GameData>.Instance.SelectButtonSkin;
		
		newSkinID = newSkinID + 1;
		
		if(_getIsActiveButtonSkin(newSkinID) == false){
			newSkinID = newSkinID + 1;
		}
		
		if((int)newSkinID > 25){
			newSkinID = GameData.BUTTON_SKIN_ID.DEFAULT;
		}

		Singleton<GameData>.Instance.SelectButtonSkin = newSkinID;
		selectedButtonSkin(newSkinID);
	}
	
	/// <summary>
	/// IDs missing from ButtonSkinPath and DEFAULT both count as active; every other skin reports
	/// its isActive flag.
	/// </summary>
	private bool _getIsActiveButtonSkin(GameData.BUTTON_SKIN_ID buttonSkinID){
		if(Singleton<GameData>.Instance.ButtonSkinPath.ContainsKey(buttonSkinID) == false){
			return true;
		}
		
		if(buttonSkinID == GameData.BUTTON_SKIN_ID.DEFAULT){
			return true;
		}
		
		return Singleton<GameData>.Instance.ButtonSkinPath[buttonSkinID].isActive;
	}
	
	/// <summary>
	/// In select mode it commits the browsed skin to UserData, queues its sound name when sound is
	/// on, saves the ID and closes the popup back to the start UI. In buy mode it opens the confirm
	/// panel only when crystalCount covers the sale price, hiding the sale badge and arrow
	/// highlights while the panel is open.
	/// </summary>
	public void onButtonSkinSelectButtonTouch()
	{
		if(bSelect){	// 選択
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
			Singleton<UserData>.Instance.selectedButtonSkinID = Singleton<GameData>.Instance.SelectButtonSkin;
			GameData.BUTTON_SKIN_ID buttonSkinID = Singleton<GameData>.Instance.SelectButtonSkin;
			string buttonName = Singleton<GameData>.Instance.ButtonSkinPath[buttonSkinID].name;
			if(Singleton<GameData>.Instance.Sound){
				string soundName = "button/sound_button_" + buttonName;
				Singleton<GameData>.Instance.soundName = soundName;
			}
			// The enum is stored as its integer value in text form, so an ID of 3 is saved as "3".
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_BUTTON_SKIN, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedButtonSkinID).ToString());
			Singleton<SaveData>.Instance.updateSaveData();
			onSelectClose();	
		}else{			// 購入
			GameData.ButtonSkinInfo skinInfo = Singleton<GameData>.Instance.ButtonSkinPath[Singleton<GameData>.Instance.SelectButtonSkin];
			if(Singleton<UserData>.Instance.crystalCount >= skinInfo.getSalePrice()){
				isActiveButtonBuyButton = true;
				buttonBuyPanel.SetActive(true);
				buttonShopSale.SetActive(false);
				buttonShopLeftOn.SetActive(false);
				buttonShopRightOn.SetActive(false);
			}
		}		
	}
	
	/// <summary>
	/// Completion callback of the unlock popup: plays the buy sound when sound is on, then redraws
	/// the bought skin so the preview and centre button reflect its new state.
	/// </summary>
	private void _completeBuyButtonSkin()
	{
		if(Singleton<GameData>.Instance.Sound){
	        Singleton<GameData>.Instance.GameManager.playAudioClip(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().SoundBuy);
		}
		selectedButtonSkin(_buyButtonSkinID);
	}
	
	// ショップ上部バー更新(コイン数の更新）
	private void _updateCoinLabel()
	{
		coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
	}
	
	// ショップ上部バー更新(ジェム数の更新)
	private void _updateGemLabel()
	{
		gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();	
	}
	
	private void _updateCrystalLabel()
	{
		crystalLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.crystalCount.ToString();	
	}
	
	// アイテム購入
	private void _buyButtonSkin(GameData.BUTTON_SKIN_ID buttonSkinID, GameData.MONEY_TYPE moneyType, int price)
	{		
		// Stores the ID first so the completion callback knows which skin to redraw. The popup is
		// spawned as a child at the origin with unit scale. The price is subtracted from the
		// currency that matches moneyType, and that label is refreshed. The popup then starts with
		// the matching animation. Unlock state and save data are updated here without waiting for
		// the callback.
		_buyButtonSkinID = buttonSkinID;
		
		// プレハブからUnlockAnimationションPopupインスタンスを作成
		GameObject unlockAnimationIns = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab"));
		unlockAnimationIns.transform.parent = this.transform;
		unlockAnimationIns.transform.localScale = new Vector3(1.0f , 1.0f, 1.0f);
		unlockAnimationIns.transform.localPosition =new Vector3(0, 0, 0);
		
		// COIN remains the animation when moneyType matches none of the three cases below.
		UnlockAnimationManager.UNLOCK_ANIMATION_TYPE animeType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN;
		switch(moneyType){
			case GameData.MONEY_TYPE.GOLD:
				Singleton<UserData>.Instance.coinCount = Singleton<UserData>.Instance.coinCount - price;
				Singleton<UserData>.Instance.updateCoinCount(false);	
				_updateCoinLabel();
				animeType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN;
				break;
			
			case GameData.MONEY_TYPE.GEM:
				Singleton<UserData>.Instance.gemCount = Singleton<UserData>.Instance.gemCount - price;
				Singleton<UserData>.Instance.updateGemCount(false);	
				_updateGemLabel();
				animeType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.GEM;
				break;
			case GameData.MONEY_TYPE.CRYSTAL:
				Singleton<UserData>.Instance.crystalCount = Singleton<UserData>.Instance.crystalCount - price;
				Singleton<UserData>.Instance.updateCrystalCount(false);	
				_updateCrystalLabel();
				animeType = UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.CRYSTAL;
				break;
			
		}
		
		// ロック表示アニメーション表示
		unlockAnimationIns.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(animeType, _completeBuyButtonSkin);
		
		// 購入の設定を更新
		Singleton<UserData>.Instance.updateButtonSkinUnlock(buttonSkinID, false);
		
		// キャラクターの設定を保存
		Singleton<SaveData>.Instance.updateSaveData();
		
		AnalyticsEventManager.getInstance().sendBuyButtonSkin(buttonSkinID);
	}	
	

	/// <summary>
	/// Shows the per-character best score and medal, but only in NORMAL mode; any other mode, or
	/// isUnlock false, hides the panel. A best of 0 shows the number with no medal; otherwise
	/// GameLevelData maps the score to a medal type and GameData supplies its icon name.
	/// </summary>
	private void _updateShopBestPanel(bool isUnlock, GameData.CHAR_ID charID)
	{
		if(Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.NORMAL){
			shopBestPanel.SetActive(false);
			return;
		}
		
		if(isUnlock){
			shopBestPanel.SetActive(true);
			int bestScore = Singleton<UserData>.Instance.charBestDictionary[charID];
			
			shopBestLabel.text = bestScore.ToString();
			
			if(bestScore == 0){
				shopBestMedal.enabled = false;
			}else{
				shopBestMedal.enabled = true;
				
				GameData.MEDAL_TYPE medalType = GameLevelData.getInstance().getMedalType(bestScore);
				string iconName = Singleton<GameData>.Instance.getMedalIconName(medalType);
				
				shopBestMedal.spriteName = iconName;
			}
		}else{
			shopBestPanel.SetActive(false);
		}
	}
	
	// 背景のスプライト名　ベストスコアラベル　トータルスコアラベル
	private void _updateShopScore(GameObject topBg, UILabel bestLabel, UILabel totalLabel)
	{
		// Fills the header for the current mode: each listed mode sets its own background sprite
		// and score text, and only the final catch-all branch sets baseScoreActive. The three
		// special header objects and both extra icons start hidden and are re-enabled only for
		// their own mode. DRAGON and BATTLE change no sprite or label text here, because the
		// second block below hides both labels and shows their own panels.
		bool baseScoreActive = false;
		buttonShopThiefStageIcon.enabled = false;			// シーフ面アイコンの表示非表示を切り替え
		buttonShopRelayLevelIcon.enabled = false;			// リレーレベルアイコン表示非表示を切り替え
		
		ShopButtonTopDragon.SetActive(false);
		ShopButtonTopStage.SetActive(false);
		ShopButtonTopTeam.SetActive(false);
		
		if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK){	// TimeModeの場合
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_timemode";
			_updateTimeModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT){
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_spurt";
			_updateSpurtModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE){		// Endlessの場合
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_wavemode";
			_updateWaveModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF){		// Thiefの場合
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_thiefmode";
			buttonShopThiefStageIcon.enabled = true;
			_updateThiefModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT){	// TheMegavoltの場合
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_megavoltmode";
			_updateMegavoltModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD){		// Hardの場合
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_hardmode";
			_updateHardModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY){			// Relayの場合
			// Relay shows the character of the best level reached: a relayBest above zero is
			// reduced by one before indexing, so relayBest 3 uses entry 2 and 0 stays 0. The
			// returned character and skin index then pick the icon sprite.
			buttonShopRelayLevelIcon.enabled = true;			// レベルアイコン表示非表示を切り替え
			
			int bestLevel = Singleton<UserData>.Instance.relayBest;
			
			if(bestLevel > 0){
				bestLevel--;
			}
			
			GameData.RelayCharacterInfo relayCharInfo = Singleton<GameData>.Instance.getRelayCharacterInfo(bestLevel);
			GameData.CHAR_ID bestCharID = relayCharInfo.charID;
			int bestUseSkin = relayCharInfo.skinIndex;

			// キャラのアイコンスプライトに切り替え
			string resource = Singleton<GameData>.Instance.CharacterPath[bestCharID].skinList[bestUseSkin].aniName.iconName;		
			buttonShopRelayLevelIcon.spriteName = resource;
			
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_relay";
			_updateRelayModeScore(bestLabel, totalLabel);
			
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE){
			
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_stage";
			_updateStageModeScore(bestLabel, totalLabel);
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH){
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_night";
			_updateTorchModeScore(bestLabel, totalLabel);
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM){
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_team";
			_updateTeamModeScore(bestLabel);
		} else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS) {
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_glass";
			_updateGlassModeScore(bestLabel, totalLabel);
		}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE){
			// 何も表示しない
		}else{
			// Any mode not listed above, NORMAL included, lands here and gets the medal-style
			// header.
			topBg.GetComponent<UISprite>().spriteName = "ui_stop_top_normal";
			_updateNormalModeScore(bestLabel, totalLabel);
			
			baseScoreActive = true;
		}
		
		// Labels are re-enabled on every call, since an earlier DRAGON, BATTLE or TEAM pass may
		// have disabled them.
		bestLabel.enabled = true;
		totalLabel.enabled = true;
		
		// Medal-style header: best panel on, with the title at 440 and the labels at 263 and 190.
		if(baseScoreActive){
			ShopButtonTop.SetActive(false);
			ShopButtonTopMedal.SetActive(true);
			
			shopBestPanel.SetActive(true);
			
			shopTitle.transform.localPosition = new Vector3(0.0f , 440.0f, 0.0f);
			bestLabel.transform.localPosition = new Vector3(-18f , 263.0f, 0.0f);
			totalLabel.transform.localPosition = new Vector3(-18f , 190f, 0.0f);
			
		}else{
			ShopButtonTop.SetActive(false);
			ShopButtonTopMedal.SetActive(false);	

			// DRAGON, BATTLE and TEAM swap in their own header object, initialised from user data,
			// and hide the shared labels.
			if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON){
				ShopButtonTopDragon.SetActive(true);
				ShopButtonTopDragon.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);	
				
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE){
				ShopButtonTopStage.SetActive(true);
				ShopButtonTopStage.GetComponent<BattleModeUIManager>().initStageMode();	
				
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}else if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM){
				ShopButtonTopTeam.SetActive(true);
				ShopButtonTopTeam.GetComponent<ShopTeamModeUIManager>().initTeamModeUI(Singleton<UserData>.Instance.TeamScore, true, false);	
				
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}else{
				// Plain header for the other listed modes: best panel off and the layout shifted
				// down to 430, 231 and 159.
				ShopButtonTop.SetActive(true);
				
				shopBestPanel.SetActive(false);
				
				shopTitle.transform.localPosition = new Vector3(0.0f , 430.0f, 0.0f);
				bestLabel.transform.localPosition = new Vector3(-18f , 231.0f, 0.0f);
				totalLabel.transform.localPosition = new Vector3(-18f , 159f, 0.0f);
			}	
		}
	}
	
	private void _updateMegavoltModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.VoltScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateHardModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.HardScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();	
	}
	
	private void _updateRelayModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.relayBest.ToString();;
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updatePlanetModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.planetBest.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateNormalModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.BestScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	
	private void _updateStageModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<GameData>.Instance.getStageModeStar().ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateTorchModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateGlassModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.GlassScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateTeamModeScore(UILabel bestLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
	}
	
	private void _updateZombieModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.ZombieScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateWaveModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.WaveScore.ToString();;
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	private void _updateThiefModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.ThiefScore.ToString();;
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	/// <summary>
	/// TimeScore is in hundredths of a second, and 0 means no record, shown as -:--.--. Otherwise
	/// 12345 splits into 45 hundredths and 123 seconds, which gives 3 seconds and 2 minutes and
	/// shows as 2:03.45; seconds and hundredths are padded to two digits.
	/// </summary>
	private void _updateTimeModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		int timeScore = Singleton<UserData>.Instance.TimeScore;
		
		if(timeScore == 0){
			bestLabel.text = "-:--.--";
			totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();	
		}else{
			int centiSec1 = timeScore % 100;
			int sec    	  = (timeScore / 100) % 60;
			int min       = (timeScore / 100 / 60);
			
			string sc = sec.ToString();
			if(sec < 10) {
				sc = "0" + sc;
			}
			
			string cs = centiSec1.ToString();
			if(centiSec1 < 10) {
				cs = "0" + cs;
			}
			
			string scoreString = min.ToString() + ":" + sc + "." + cs;
			
			bestLabel.text = scoreString;
			totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();		
		}
	}
	
	private void _updateSpurtModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		// The stored SpurtScore is shown plus one, so a stored 0 displays as 1.
		bestLabel.text = (Singleton<UserData>.Instance.SpurtScore + 1).ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}

	// スキンコレクションボタン
	public void onSelectCollectionButton()
	{
		// Opens the collection popup as a child of this shop at the origin with unit scale;
		// picking a skin there calls _onSelectButtonSkin, which previews it here just as the
		// arrows do.
		GameObject prefabINS = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/buttonSkinCollectionUIPrefab"));
		prefabINS.transform.parent = this.transform;
		prefabINS.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		prefabINS.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		prefabINS.GetComponent<ButtonSkinPopupManager>().initButtonSkinPopup(_onSelectButtonSkin);
	}

	private void _onSelectButtonSkin(GameData.BUTTON_SKIN_ID buttonSkinID)
	{
		Singleton<GameData>.Instance.SelectButtonSkin = buttonSkinID;
		selectedButtonSkin(buttonSkinID);
	}

	// ボタン左押し込み
	public void onPressLeftButton()
	{

	}

	// ボタン左離し
	public void onReleaseLeftButton()
	{

	}

	// ボタン右押し込み
	public void onPressRightButton()
	{
	}

	// ボタン右離し
	public void onReleaseRightButton()
	{
	}

	/// <summary>
	/// Destroy only removes the object at the end of the frame, so the two GameData flags below are
	/// still set and send the UI back to the start scene.
	/// </summary>
	public void onSelectClose()
	{
		Destroy(this.gameObject);
		Singleton<GameData>.Instance.ChangeUI = true;
		Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
	}
}

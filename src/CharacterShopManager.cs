/*
 * Runs the character shop screen: the selected character and its skins, the unlock condition with
 * a progress gauge or a coin, gem or ticket price, sale and new markers, and a score header for
 * the current game mode. selectCharacter is the hub. It hides every optional widget, then rebuilds
 * them from the GameData CharacterPath entry and UserData state, and the arrow, skin, refresh and
 * purchase-complete paths all end in it. Buying takes two taps: onSelectButtonTouch opens a
 * confirm panel, _buyCharacter spends and unlocks, and an animation callback reselects the
 * character. initCharacterShop must run first, because it caches the AudioSource used for sounds.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CharacterShopManager : MonoBehaviour
{
	/// <summary>
	/// Inspector-serializable pair of a character id and an audio clip.
	/// </summary>
	[System.Serializable]
	public class SoundInfo
	{
		public GameData.CHAR_ID charID;
		public AudioClip sound;
	}
	/// <summary>
	/// One entry per skin button slot. isUnlock is written by selectCharacter for every shown skin
	/// and read by _selectSkin, which uses it to choose between select mode and purchase mode.
	/// </summary>
	[System.Serializable]
	public class SkinIconInfo
	{
		public GameObject iconBg;
		public UISprite icon;
		public bool isUnlock;
	}
	
	/// <summary>
	/// Indexed directly by skin index in selectCharacter and _selectSkin. It must therefore hold at
	/// least as many entries as the longest skinList of any character that reaches those loops, and
	/// onSelectSkinIcon1 to 4 expect at least four.
	/// </summary>
	public List<SkinIconInfo> SkinIconList = new List<SkinIconInfo>();
	
	public GameObject charTitleUIPrefab;

	AudioClip 	_characterSound					= new AudioClip ();
	/// <summary>
	/// Assigned in initCharacterShop from the GameMgr object. Until then, _playCharacterSound with
	/// isPlaySound and _completeBuyCharacter have no source to play on.
	/// </summary>
	AudioSource _audio;

	public AudioClip		SoundBuy;
	public GameObject 		CoinBuyLabel;
	public GameObject		shopDownPanel;
	public GameObject		shopDownSkinPanel;
	public GameObject		charTitleButton;

	/// <summary>
	/// True while the coin confirm panel is open. onSelectButtonTouch sets it, hideShopBuyButton
	/// clears it, and _initActiveBuyButton uses it to turn the next unrelated tap into a dismiss.
	/// </summary>
	public bool				isActiveShopBuyButton;
	/// <summary>
	/// Gem counterpart of isActiveShopBuyButton. It is also set when a skin ticket will be spent,
	/// because the ticket purchase reuses the gem confirm panel.
	/// </summary>
	public bool				isActiveShopBuyGemButton;

	public GameObject		shopBuyPanel;
	public GameObject		shopBuyGemPanel;

	public GameObject		charShopCoinOn;
	public GameObject		charShopGemOn;
	
	/// <summary>
	/// Chooses what the main button does. When true, onSelectButtonTouch commits the character and
	/// skin and closes the shop. When false, the same tap goes down the purchase path, and only if
	/// _isActiveCharacterBuy is set. selectCharacter and _selectSkin set it from the unlock state.
	/// </summary>
	public bool				bSelect;
	
	public GameObject		ShopConditionPanel;
	public GameObject 		ShopConditionCountPanel;
	public GameObject		shopMapCondition;
	public GameObject 		shopMedal;
	public GameObject		shopCharTitleIcon;
	
	public UILabel			charShopUnlockTimeLabel;
	
	public GameObject		ShopNameEnglish;
	public GameObject		ShopName;

	public GameObject		characterTitlePanel;
	public UILabel			characterNameLabel;
	
	public GameObject		shopSpecialPanel;
	public UISprite			shopSpecialText;

	public GameObject		shopBestPanel;
	
	public UISprite			shopBestMedal;
	public UILabel			shopBestLabel;

	public GameObject shopDownLock;
	
	// UIforTopInfo
	public GameObject		ShopCharacterTop;
	public GameObject		ShopCharacterTopDragon;
	public GameObject		ShopCharacterTopStage;
	public GameObject		ShopCharacterTopMedal;
	public UILabel		charShopBestLabel;
	public UILabel		charShopTotalLabel;

	public GameObject		ShopCharacterTeamMode;
	
	public UISprite			CharShopThiefStageIcon;
	public UISprite			CharShopRelayLevelIcon;

	public GameObject 		shopTitle;
	public GameObject 		shopDownGaugeBg;
	public UISprite   		shopDownGauge;
	
	//random mode

	public GameObject			randomRewardPrefab;

	public GameObject			shopDownRandomPanel;
	public GameObject			shopDownRandomIcon;
	public GameObject			shopDownRandomGaugeBg;
	public GameObject			shopDownRandomButton;
	public GameObject			shopDownRandomButtonOn;
	public GameObject			shopDownRandomButtonOff;
	public GameObject			shopDownRandomButtonMax;
	public UISprite		    	shopDownRandomReward;
	public UISprite		  		shopDownRandomGauge;
	public UILabel		      	shopDownRandomLabel;
	public UILabel		    	shopDownRandomTotalLabel;

	public GameObject 		shopDownConditionText;
	
	public UILabel			shopDownConditionLabel;
	public UILabel			shopDownConditionGaugeLabel;
	
	public GameObject		shopCollectionNewAnimation;
	public GameObject		shopCharTitleAnimation;
	
	public GameObject			coinLabel;
	public GameObject			gemLabel;

	public GameObject			charShopSalePanel;
	public GameObject			charShopSale;
	public GameObject			charShopSaleAnimation;
	public UILabel				charShopSaleLabel;

	public GameObject			charShopNewPanel;
	public GameObject			charShopNewAnimation;

	public GameObject			favoriteButton;
	public GameObject			favoritePopup;

	/// <summary>
	/// Set at the end of _buyCharacter and read by _completeBuyCharacter. That callback receives no
	/// arguments, so this field tells it which character to play the sound for and reselect.
	/// </summary>
	GameData.CHAR_ID _buyCharacterID = GameData.CHAR_ID.CHAR_NON;
	/// <summary>
	/// Whether the locked character or skin on screen can be bought. selectCharacter resets it to
	/// false. Only the USD_1, GEM and coin-price branches and a locked skin in _selectSkin set it,
	/// so condition-locked characters ignore the main button.
	/// </summary>
	bool _isActiveCharacterBuy = false;
	/// <summary>
	/// Position in the shop order, matched against CharacterAniInfo.sequence by getCharacterID. The
	/// arrow handlers step it and wrap it at 1 and 297, and 297 resolves to CHAR_NON.
	/// </summary>
	int _characterSequence = 0;
	/// <summary>
	/// Index into the current character's skinList and into SkinIconList. 0 means the base skin,
	/// and the purchase code uses it to choose between the character price and the skin price.
	/// </summary>
	int _selectedSkinIndex = 0;
	
	/// <summary>
	/// Opens in select mode with neither confirm panel marked open, so the first taps are not
	/// swallowed by _initActiveBuyButton.
	/// </summary>
	void Start()
	{
		bSelect = true;
		isActiveShopBuyButton = false;
		isActiveShopBuyGemButton = false;
	}
	
	/// <summary>
	/// Coroutine that counts up Time.deltaTime once per fixed-update yield until fTime is reached.
	/// It then resets the named label to white, stops its TweenColor and hides coinOn. Touch on the
	/// object named Camera is re-enabled even if the label can no longer be found, so input does
	/// not stay blocked.
	/// </summary>
	IEnumerator NeedCoinAction( float fTime, string name, GameObject coinOn)
	{
		float nowTime = 0;
	
		while(true)
        {
            if( fTime <= nowTime )
            {
				// The label is looked up again on every access, so it can have been destroyed
				// during the wait. In that case only the camera step below runs.
				if( GameObject.Find( name ) != null )
				{
					GameObject.Find( name ).GetComponent<UILabel>().color = Color.white;
					GameObject.Find( name ).GetComponent<TweenColor>().enabled = false;						
					
					coinOn.SetActive( false );
				}
					
				GameObject.Find( "Camera" ).GetComponent<UICamera>().useTouch = true;
				
				break;
			}
			
			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}		
	}
	
	/// <summary>
	/// Tapping the dimmed background of the coin confirm panel closes it without buying anything.
	/// </summary>
	void onShopBuyBg()
	{
		hideShopBuyButton();
	}

	/// <summary>
	/// Same as onShopBuyBg, for the gem confirm panel.
	/// </summary>
	void onShopBuyGemBg()
	{
		hideShopBuyGemButton();
	}
	
	/// <summary>
	/// Destroys the reward icon spawned by getRandomRawardTouch. It is passed to
	/// RandomRewardManager.setAnimation as the end callback and is also called from
	/// selectCharacter, so changing character mid-animation removes the icon. The flag makes a
	/// second call do nothing.
	/// </summary>
	void _initRandomRewardIcon()
	{
		if (_isActiveRandomRewardIcon)
		{
			if (_randomRewardIcon != null)
			{
				Destroy(_randomRewardIcon);
				_randomRewardIcon = null;
			}
			
			_isActiveRandomRewardIcon = false;
		}
	}
	
	/// <summary>
	/// Shows or hides the marker on the collection button from UserData.getIsNewCharacter(). It is
	/// called on refresh and after the collection UI or the title popup closes, so the marker
	/// follows the stored state.
	/// </summary>
	void _updateCollectionNewAnimation()
	{
		if (Singleton<UserData>.Instance.getIsNewCharacter())
		{
			shopCollectionNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
		}
		else
		{
			shopCollectionNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
		}
	}
	
	/// <summary>
	/// Public refresh entry. A pending random-character request moves the selection to CHAR_RANDOM,
	/// syncs _characterSequence with its sequence and clears the flag so it applies once. The
	/// character's stored skin is loaded, then a nonzero skin override from GameData is applied
	/// only if the character is unlocked. The override is reset to 0 either way. selectCharacter
	/// then rebuilds the screen.
	/// </summary>
	public void updateCharacterShop()
	{
		_updateCollectionNewAnimation();
		
		// 2016.11.01 랜덤상점 버튼을 통한 캐릭터 선택, 캐릭터선택버튼 UI 재설정 전에 선택캐릭터의 그림을 새로고침시에 넣어준다.
			if (Singleton<GameData>.Instance.isSelectRandomCharacter)
			{
				Singleton<GameData>.Instance.SelectCharacter = GameData.CHAR_ID.CHAR_RANDOM;
				_characterSequence = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].sequence;
				Singleton<GameData>.Instance.isSelectRandomCharacter = false;
			}
		
			_selectedSkinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
		
		// A skin override for a locked character is dropped rather than kept, so a later refresh
		// cannot apply it once the character is unlocked.
		if (Singleton<GameData>.Instance.selectedSkinIndex != 0)
		{
			if (Singleton<GameData>.Instance.getIsUnlockCharacter(Singleton<GameData>.Instance.SelectCharacter) == true)
			{
				_selectedSkinIndex = Singleton<GameData>.Instance.selectedSkinIndex;
			}	
			
			Singleton<GameData>.Instance.selectedSkinIndex = 0;
		}
		
		selectCharacter( Singleton<GameData>.Instance.SelectCharacter );
	}

	/// <summary>
	/// Returns true when a confirm panel was open and has just been closed. Every caller then
	/// returns immediately, so a tap elsewhere while a panel is up only dismisses it. The coin
	/// panel is checked first and at most one panel is closed per call.
	/// </summary>
	bool _initActiveBuyButton()
	{
		if (isActiveShopBuyButton == true)
		{
			hideShopBuyButton();
			return true;
		}
		
		if (isActiveShopBuyGemButton == true)
		{
			hideShopBuyGemButton();
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Close callback for the title popup. The base-skin animation name is re-applied only when
	/// skin 0 is selected, and the standard animation is restarted. The collection marker, the name
	/// label (which may now show a newly chosen title) and the title notice marker are then
	/// refreshed.
	/// </summary>
	void _closeCharacterTitlePopupUI()
	{
		if (_selectedSkinIndex == 0)
		{
			Singleton<GameData>.Instance.GameManager.updateCharacterAniName(Singleton<GameData>.Instance.SelectCharacter, 0);	
		}
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().runStandardAnimation();
		
		_updateCollectionNewAnimation();
		_updateCharacterName(Singleton<GameData>.Instance.SelectCharacter, _selectedSkinIndex);
		_checkActiveNoticeCharacterTitleButton(Singleton<GameData>.Instance.SelectCharacter);
	}
	
	/// <summary>
	/// The popup is parented to this object with unit scale at local zero, so it sits centered over
	/// the shop. It receives the current character and _closeCharacterTitlePopupUI as its close
	/// callback.
	/// </summary>
	public void onSelectCharTitleUI()
	{
		GameObject prefab = Instantiate(charTitleUIPrefab) as GameObject;
		prefab.transform.parent = this.transform;
		prefab.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		prefab.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		prefab.GetComponent<CharacterTitlePopupManager>().initCharacterTitlePopup(Singleton<GameData>.Instance.SelectCharacter, _closeCharacterTitlePopupUI);
	}
	
	/// <summary>
	/// The first visit clears the collection-new icon in UserData and hides the marker. Later
	/// visits skip that step because the dictionary entry is then true.
	/// </summary>
	public void onSelectButtonCharCollection()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.CHARACTER_COLLECTION_NEW] == false)
		{
			shopCollectionNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
			Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.CHARACTER_COLLECTION_NEW, true);
		}
		
		Singleton<GameData>.Instance.spriteMgr.showCharacterCollectionUI(_closeCharacterCollection);
	}
	
	void _closeCharacterCollection()
	{
		_updateCollectionNewAnimation();
	}
	
	/// <summary>
	/// setFavorite returns false when the favorite set is full. On success, _updateFavorite with
	/// notification picks the ADD or REMOVE popup from the state after the toggle.
	/// </summary>
	public void onSelectButtonFavorite()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		// 2016.09.20 즐겨찾기가 5개로 늘어나서 팝업을 추가함.
		if (Singleton<GameData>.Instance.setFavorite(Singleton<GameData>.Instance.SelectCharacter) == true)
		{
			_updateFavorite(Singleton<GameData>.Instance.SelectCharacter, true);
		}
		else
		{
			// 즐겨찾기 셋이 가득차서 팝업을 띄움.
			favoritePopup.GetComponent<FavoritePopupManager>().initFavoritePopup(FavoritePopupManager.FAVORITE_POPUP_TYPE.FULL);
		}
	}
	
	/// <summary>
	/// Builds the sound path "character/sound_" plus a name. The name is the base animation name
	/// unless the character and skin pair has an override below. Example: CHAR_ELF with skin 2
	/// gives "character/sound_fireelf". CHAR_KNIGHT with skin 1 keeps the base name. Nothing
	/// happens when sound is off or charID is CHAR_NON or CHAR_MAX.
	/// </summary>
	void _playCharacterSound(GameData.CHAR_ID charID, bool isPlaySound)
	{
		// sound
		if( Singleton<GameData>.Instance.Sound == false )
			return;
		
		if( charID != GameData.CHAR_ID.CHAR_NON && charID != GameData.CHAR_ID.CHAR_MAX )
		{
			// 2016.10.12 aniName 이랑 새운드의 이름을 합침.
			string aniName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.name;
			
			// 2016.10.13. skinIndex에 따라 해당 사운드 파일을 찾도록 한다.
				// 여캐 나이트
			if (charID == GameData.CHAR_ID.CHAR_KNIGHT && _selectedSkinIndex == 2)
			{
				aniName = "female";
			}
				// 상어 서퍼
			else if (charID == GameData.CHAR_ID.CHAR_SURFER && _selectedSkinIndex == 1)
			{
				aniName = "shark";
			}
				// 랩퍼 DJ_rapper
			else if (charID == GameData.CHAR_ID.CHAR_RAPPER)
			{
				if (_selectedSkinIndex == 2)
				{
					aniName = "dj";
				}
				else if (_selectedSkinIndex == 3)
				{
					aniName = "bandrapper";
				}
			}
				// 걸 피자
			else if (charID == GameData.CHAR_ID.CHAR_PIZZA && _selectedSkinIndex == 2)
			{
				aniName = "girlpizza";
			}
				// 쿵푸마스터 cocky_kungfumaster kungfuteachersound
			else if (charID == GameData.CHAR_ID.CHAR_KUNGFU && _selectedSkinIndex == 1)
			{
				aniName = "kungfuteacher";
			}
				// 치어리더 cheerleader bikinicheerleader
			else if (charID == GameData.CHAR_ID.CHAR_CHEERLEADER && _selectedSkinIndex == 1)
			{
				aniName = "bikinicheerleader";
			}
				// 세일즈우먼 saleswoman bandsaleswoman
			else if (charID == GameData.CHAR_ID.CHAR_SALESWOMAN)
			{
				if (_selectedSkinIndex == 1)
				{
					aniName = "bikinisecretary";
				}
				else if (_selectedSkinIndex == 2)
				{
					aniName = "bandsaleswoman";
				}
			}
				// 엘프
			else if (charID == GameData.CHAR_ID.CHAR_ELF)
			{
				if (_selectedSkinIndex == 1)
				{
					aniName = "waterelf";
				}
				else if (_selectedSkinIndex == 2)
				{
					aniName = "fireelf";
				}
				else if (_selectedSkinIndex == 3)
				{
					aniName = "windelf";
				}
			}
				// 바이크 레이서 racingdriver motorcycleracer
			else if (charID == GameData.CHAR_ID.CHAR_RACINGDRIVER && _selectedSkinIndex == 1)
			{
				aniName = "motorcycleracer";
			}
				// 뱀파이어 vampire draculawife
			else if (charID == GameData.CHAR_ID.CHAR_VAMPIRE && _selectedSkinIndex == 1)
			{
				aniName = "draculawife";
			}
				// 배관공 plumber apprentice
			else if ((charID == GameData.CHAR_ID.CHAR_PLUMBER) && _selectedSkinIndex == 1)
			{
				aniName = "apprentice";
			}
				// 태권소년 taekwondo taekwonboy
			else if (charID == GameData.CHAR_ID.CHAR_TAEKWONDO && _selectedSkinIndex == 1)
			{
				aniName = "taekwonboy";
			}
				// 소년사업가 businessman littlebusinessman
			else if (charID == GameData.CHAR_ID.CHAR_SALESMAN && _selectedSkinIndex == 3)
			{
				aniName = "littlebusinessman";
			}
				// 소년영웅 swordsmen littleswordsman
			else if (charID == GameData.CHAR_ID.CHAR_SWORDSMEN && _selectedSkinIndex == 3)
			{
				aniName = "littleswordsman";
			}
				// 보안관 sheriff sheriffgirl
			else if (charID == GameData.CHAR_ID.CHAR_SHERIFF && _selectedSkinIndex == 2)
			{
				aniName = "sheriffgirl";
			}
				// 스페이스 코스 spacecop lovespacecop
			else if (charID == GameData.CHAR_ID.CHAR_SPACECOP && _selectedSkinIndex == 1)
			{
				aniName = "lovespacecop";
			}
				// 우슈 wushu wushusword
			else if (charID == GameData.CHAR_ID.CHAR_WUSHU && _selectedSkinIndex == 2)
			{
				aniName = "wushusword";
			}
				// 사이보그 cyborg mancyborg
			else if (charID == GameData.CHAR_ID.CHAR_CYBORG && _selectedSkinIndex == 1)
			{
				aniName = "mancyborg";
			}
			
			string charSound = "character/sound_" + aniName;
			
			// With isPlaySound the clip is loaded from Resources under "Sound/" and played at
			// once. Otherwise only the path is stored in GameData.soundName for playback
			// elsewhere.
			if (isPlaySound == true)
			{
				AudioClip sound = (AudioClip) Resources.Load("Sound/" + charSound, typeof(AudioClip));
				_audio.PlayOneShot(sound);
			}
			else
			{
				// 2016.10.23. 캐릭터 선택시 소리가 나지 않는다는 오류 발견. 구매하기 버튼 클릭시 발생하는 ManageSound 함수에서 처리되도록 함.
				Singleton<GameData>.Instance.soundName = charSound;
			}
		}
	}	
	
	/// <summary>
	/// Destroys the whole shop object, including popups and reward icons parented to it.
	/// </summary>
	public void onSelectClose()
	{
		Destroy( this.gameObject );
	}
	
	/// <summary>
	/// In select mode this commits the choice. The scene goes back to UI_START, the skin index is
	/// written into CharacterPath before updateCharacterAniName reads it, the skin is recorded in
	/// UserData, the character id is saved and flushed, the sound is queued, drop objects are
	/// refreshed, and the shop closes. In purchase mode it opens a confirm panel or a currency
	/// shop.
	/// </summary>
	public void onSelectButtonTouch()
	{		
		if( bSelect )
		{
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
		
			Singleton<UserData>.Instance.selectedCharID = Singleton<GameData>.Instance.SelectCharacter;
			
			// 2016.11.01 스킨 선택 안할 GameManager.updateCharacterAniName 에서 캐릭터가 선택한 스킨인덱스를 사용하고 있기 때문에 Init 하지 않고 GameManager.updateCharacterAniName 호출하기 전에 넣어주도록 함.
			Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex = _selectedSkinIndex;
			
			// 2016.10.13. 캐릭터 변경시 aniName 변경 위치를 애니명이 선택한 스킨으로 변경하기 때문에 이런 위치에서 변경해줘야 할 필요가 있음.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateCharacterAniName(Singleton<GameData>.Instance.SelectCharacter, Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex);
			
			// 캐릭터 변경시 유저의 데이타에 선택된 스킨을 업데이트 해주도록 한다.
			Singleton<UserData>.Instance.updateSkinSelect(Singleton<GameData>.Instance.SelectCharacter, _selectedSkinIndex, false);
			
			// Convert.ToInt32 on the enum stores its numeric value as text, so reading it back
			// depends on the CHAR_ID numbering staying the same.
			Singleton<SaveData>.Instance.setData (SaveData.SAVE_DATA.SELECTED_CHARACTER, System.Convert.ToInt32(Singleton<UserData>.Instance.selectedCharID).ToString());
			Singleton<SaveData>.Instance.updateSaveData();
			
			// 2016.11.28 이전에선 캐릭터 사운드를 구매하는 부분에서만 틀도록 되어있었기 때문에 캐릭터를 선택했을때 소리가 나지 않는 경우가 발생했다. 변경이 필요함.
			GameData.CHAR_ID selectCharID = Singleton<GameData>.Instance.SelectCharacter;
			Singleton<GameData>.Instance.playCharacterSound(selectCharID, _selectedSkinIndex, false);
			
			// 스킨에 따른 드랍오브젝트 출력부분을 갱신한다.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().stageObj.GetComponent<StageMgr>().updateDropObject();
			
			onSelectClose();
		}
		else
		{
			if( _isActiveCharacterBuy )
			{
				GameData.CharacterAniInfo info = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];
				
				// Skin purchase. Holding any skin ticket opens the gem confirm panel whatever the
				// skin's unlock type, and onShopBuyGemButton then spends the ticket instead of
				// gems. Without tickets only GEM-type skins can be bought. Any other skin unlock
				// type makes the tap do nothing.
				if (_selectedSkinIndex != 0)
				{
					if (Singleton<UserData>.Instance.getTicketCount(GameData.TICKET_ID.SKIN) > 0)
					{
						isActiveShopBuyGemButton = true;
						shopBuyGemPanel.SetActive( true );			
								
						// The arrow pulse tweens stop while a panel is open. hideShopBuyButton and
						// hideShopBuyGemButton turn them back on.
						GameObject.Find( "left_on" ).GetComponent<TweenAlpha>().enabled = false;
						GameObject.Find( "right_on" ).GetComponent<TweenAlpha>().enabled = false;
					}
					else
					{
						GameData.UNLOCK_TYPE skinUnlockType = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[_selectedSkinIndex].unlockType;
						
						// 2016.10.01. 주얼
						if (skinUnlockType == GameData.UNLOCK_TYPE.GEM)
						{
							// The gem price of a skin is its unlockCount. Example: unlockCount 300
							// with 299 gems opens the gem shop, and 300 gems opens the confirm
							// panel.
							int price = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[_selectedSkinIndex].unlockCount;
							
							if (Singleton<UserData>.Instance.gemCount >= price)
							{
								isActiveShopBuyGemButton = true;
								shopBuyGemPanel.SetActive( true );			
										
								GameObject.Find( "left_on" ).GetComponent<TweenAlpha>().enabled = false;
								GameObject.Find( "right_on" ).GetComponent<TweenAlpha>().enabled = false;
							}
							else
							{
								Singleton<GameData>.Instance.showGemShop();
							}
						}
					}
				}
				else
				{
					// 2018.07.09 6.41 Update 때문에 USD_1 캐릭터를 따로 추가했다. 이전에는 USD_1 캐릭터가 INAPP 캐릭터를 사용했었으니 다른 캐릭터와 구분해야 한다.
					if (info.unlockType != GameData.UNLOCK_TYPE.USD_1)
					{
						// 2018.02.23 6.31. 상점 ui 개편으로 기존 IAP 캐릭터는 구매코스트에 보석을 이용하도록 변경되었다.
						if (info.unlockType == GameData.UNLOCK_TYPE.GEM)
						{
							int price = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].price;
							
							if (Singleton<UserData>.Instance.gemCount >= price)
							{
								isActiveShopBuyGemButton = true;
								shopBuyGemPanel.SetActive( true );			
										
								// The sale badge is hidden while the panel covers it. The hide
								// methods show it again on close.
								charShopSale.SetActive(false);
								
								GameObject.Find( "left_on" ).GetComponent<TweenAlpha>().enabled = false;
								GameObject.Find( "right_on" ).GetComponent<TweenAlpha>().enabled = false;
							}
							else
							{
								Singleton<GameData>.Instance.showGemShop();
							}
						}
						else
						{
							// Coin purchase check. Example: price 5000 with 4999 coins opens the
							// coin shop, and exactly 5000 opens the confirm panel.
							if (Singleton<UserData>.Instance.coinCount >= info.price)
							{
								isActiveShopBuyButton = true;
								shopBuyPanel.SetActive( true );
								
								charShopSale.SetActive(false);
								
								GameObject.Find( "left_on" ).GetComponent<TweenAlpha>().enabled = false;
								GameObject.Find( "right_on" ).GetComponent<TweenAlpha>().enabled = false;
							}
							else
							{
								Singleton<GameData>.Instance.showCoinShop();
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Turns the main button into a ticket button. The label shows the ticket count and moves to
	/// (83, -50). selectCharacter moves it back to (-45, -50) on the next rebuild.
	/// </summary>
	void _showSkinTicketButton()
	{
		GameObject.Find("select").GetComponent<UISprite>().spriteName = "ui_shop_skin_ticket";	
		CoinBuyLabel.SetActive( true );
		CoinBuyLabel.transform.localPosition = new Vector3(83, -50, 0);
		CoinBuyLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.getTicketCount(GameData.TICKET_ID.SKIN).ToString();
	}
	
	/// <summary>
	/// Applies the skin's animation and highlights the icon for _selectedSkinIndex, which reads the
	/// field rather than skinIndex. Callers set both to the same value first. An unlocked skin
	/// enters select mode. A locked one plays the lock animation, enters purchase mode, and shows
	/// either the ticket button or the gem price from the skin's unlockCount. The name label is
	/// refreshed last.
	/// </summary>
	void _selectSkin(GameData.CHAR_ID charID, int skinIndex)
	{
		GameData.CharacterAniInfo info = Singleton<GameData>.Instance.CharacterPath[charID];
		
		Singleton<GameData>.Instance.GameManager.updateCharacterAniName(charID, skinIndex);	
		
		// 2016.08.02. 스킨 선택 버튼만 해당되도록 했다.
		for (int i = 0; i < info.skinList.Count; ++i)
		{
			if (_selectedSkinIndex == i)
			{
				SkinIconList[i].iconBg.GetComponent<UISprite>().spriteName = "ui_shop_skin_icon_on";
			}
			else
			{
				SkinIconList[i].iconBg.GetComponent<UISprite>().spriteName = "ui_shop_skin_icon_off";
			}
		}
		
		// isUnlock must already be filled in for this slot. selectCharacter does that before
		// calling here, and the icon handlers only run while the skin panel built by that pass is
		// showing.
		if( SkinIconList[_selectedSkinIndex].isUnlock == true )
		{
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runStandardAnimation();
			
			bSelect = true;
				
			CoinBuyLabel.SetActive( false );			
			GameObject.Find("select").GetComponent<UISprite>().spriteName = "ui_button_select";
		}
		else
		{
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runLockAnimation();
			
			bSelect = false;
			_isActiveCharacterBuy = true;
			
			// Skin 0 never shows the ticket button, because onShopBuyGemButton only spends tickets
			// on skins above 0.
			if (skinIndex > 0 && Singleton<UserData>.Instance.getTicketCount(GameData.TICKET_ID.SKIN) > 0)
			{
				_showSkinTicketButton();
			}
			else
			{
				GameObject.Find("select").GetComponent<UISprite>().spriteName = "ui_button_gem_buy";
				CoinBuyLabel.SetActive( true );
				CoinBuyLabel.GetComponent<UILabel>().text = info.skinList[_selectedSkinIndex].unlockCount.ToString();
			}
		}

		_updateCharacterName(charID, skinIndex);
	}
	
	/// <summary>
	/// Handler for the first skin slot, index 0. It differs from the other three slots by bringing
	/// back the title button for Korean when the character has title conditions. Titles appear only
	/// with the base skin in _updateCharacterName.
	/// </summary>
	public void onSelectSkinIcon1()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		charTitleButton.SetActive(false);
		
		// 2016.10.17. 캐릭터 선택시에만 캐릭터 필드명이 나옴.
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			if (Singleton<GameData>.Instance.characterTitleConditionDic.ContainsKey(Singleton<GameData>.Instance.SelectCharacter) == true)
			{
				charTitleButton.SetActive(true);
				_checkActiveNoticeCharacterTitleButton(Singleton<GameData>.Instance.SelectCharacter);
			}
		}
		
		_selectedSkinIndex = 0;
		_selectSkin(Singleton<GameData>.Instance.SelectCharacter, 0);
	}
	/// <summary>
	/// Handler for the second skin slot, index 1. The title button is hidden because titles only go
	/// with skin 0.
	/// </summary>
	public void onSelectSkinIcon2()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		charTitleButton.SetActive(false);
		
		_selectedSkinIndex = 1;
		_selectSkin(Singleton<GameData>.Instance.SelectCharacter, 1);
	}
	/// <summary>
	/// Handler for the third skin slot, index 2.
	/// </summary>
	public void onSelectSkinIcon3()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		charTitleButton.SetActive(false);
		
		_selectedSkinIndex = 2;
		_selectSkin(Singleton<GameData>.Instance.SelectCharacter, 2);
	}
	/// <summary>
	/// Handler for the fourth skin slot, index 3. No handler exists beyond four slots, so a fifth
	/// skin would get an icon but no button.
	/// </summary>
	public void onSelectSkinIcon4()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		charTitleButton.SetActive(false);
		
		_selectedSkinIndex = 3;
		_selectSkin(Singleton<GameData>.Instance.SelectCharacter, 3);
	}
	
	/// <summary>
	/// Opens the gem shop through GameMgr, unless the tap was spent closing a confirm panel.
	/// </summary>
	public void onSelectGemShop()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onGemBgButtonTouch();
	}
	
	/// <summary>
	/// Coin-shop counterpart of onSelectGemShop.
	/// </summary>
	public void onSelectCoinShop()
	{
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onCoinBgButtonTouch();
	}
	
	// 선택된 캐릭터의 이름을 라벨에 설정하는 함수이다. 2016.10.12. 타이틀 설정 기능 추가함.
	void _updateCharacterName(GameData.CHAR_ID charID, int skinIndex)
	{
		// 2016.10.20. 선택한 캐릭터에 타이틀이 있으면 이름을 낮추도록 하기 위함.
		bool haveTitle = false;
		
		// Starts from no title and a visible name. For skin 0 a non-empty chosen title from
		// UserData shows the title panel and moves the name down to y -315. Without a title the
		// name sits at -295 and uses the name of the given skin.
		characterTitlePanel.SetActive(false);
		characterNameLabel.enabled = true;
		
		// 2016.10.13. 캐릭터의 타이틀이 있으면 문구를 교체함.
		
		if (skinIndex == 0)
		{
			string titleName = Singleton<UserData>.Instance.getCharTitleSelect(charID);
			
			if (titleName != string.Empty)
			{
				characterTitlePanel.SetActive(true);
				
				characterTitlePanel.GetComponent<CharacterTitleIconManager>().initCharacterTitleIcon(charID, titleName, 30f);
				haveTitle = true;
			}
		}
		

		if (haveTitle == true)
		{
			characterNameLabel.transform.localPosition = new Vector3(0, -315, 0);
			// 2016.08.02. 각각의 스킨에 대한 이름을 가져오도록 수정했다.
			characterNameLabel.text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.getNameText();
		}
		else
		{
			characterNameLabel.transform.localPosition = new Vector3(0, -295, 0);
			// 2016.08.02. 각각의 스킨에 대한 이름을 가져오도록 수정했다.
			characterNameLabel.text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.getNameText();
		}
		
		// For the random character the label becomes its base name plus collected over owned.
		// Example: 12 collected of 40 owned gives the name followed by "(12/40)".
		if ( charID == GameData.CHAR_ID.CHAR_RANDOM ){
			int count = Singleton<UserData>.Instance.randomCharacterList.Count;
			int total = Singleton<UserData>.Instance.getHaveCharacterAmount();
			
			string cntStr = "(" + count.ToString() + "/" + total.ToString() + ")";
			
			characterNameLabel.text = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.getNameText() + cntStr;
		}
	}
	
	/// <summary>
	/// The best panel appears only in NORMAL mode and only for unlocked characters. It shows that
	/// character's best score from charBestDictionary, which must contain charID. A score of 0
	/// hides the medal, and any other score gets the medal sprite for getMedalType(bestScore).
	/// </summary>
	void _updateShopBestPanel(bool isUnlock, GameData.CHAR_ID charID)
	{
		if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.NORMAL)
		{
			shopBestPanel.SetActive(false);
			return;
		}
		
		if (isUnlock)
		{
			shopBestPanel.SetActive(true);
			
			int bestScore = Singleton<UserData>.Instance.charBestDictionary[charID];
			shopBestLabel.text = bestScore.ToString();
			
			if (bestScore == 0)
			{
				shopBestMedal.enabled = false;
			}
			else
			{
				shopBestMedal.enabled = true;
				
				GameData.MEDAL_TYPE medalType = GameLevelData.getInstance().getMedalType(bestScore);
				string sprName = Singleton<GameData>.Instance.getMedalIconName(medalType);
				
				shopBestMedal.spriteName = sprName;
			}
		}
		else
		{
			shopBestPanel.SetActive(false);
		}
	}
	
	/// <summary>
	/// Gives the in-game up and turn buttons the art tied to this character through their
	/// ButtonAnimationManager.
	/// </summary>
	void _setSpecialButtonAtlas(GameData.CHAR_ID charID)
	{
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().UpButton.GetComponent<ButtonAnimationManager>().setButtonAtlas( charID );
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().TurnButton.GetComponent<ButtonAnimationManager>().setButtonAtlas( charID );
	}
	
	/// <summary>
	/// The sprite always reflects the current favorite state. A popup is shown only with
	/// isNotification, so selectCharacter refreshes quietly and only the favorite button reports
	/// ADD or REMOVE.
	/// </summary>
	void _updateFavorite(GameData.CHAR_ID charID, bool isNotification = false)
	{
		if (Singleton<GameData>.Instance.getIsFavorite(charID))
		{
			favoriteButton.GetComponent<UISprite>().spriteName = "ui_favorite_button_on";
			
			if (isNotification)
			{
				// 2016.09.20 상점 책갈피 버튼 클릭시 알림 팝업을 띄움.
				favoritePopup.GetComponent<FavoritePopupManager>().initFavoritePopup(FavoritePopupManager.FAVORITE_POPUP_TYPE.ADD);
			}
		}
		else
		{
			favoriteButton.GetComponent<UISprite>().spriteName = "ui_favorite_button_off";
			
			if (isNotification)
			{
				// 2016.09.20 상점 책갈피 버튼 클릭시 알림 팝업을 띄움.
				favoritePopup.GetComponent<FavoritePopupManager>().initFavoritePopup(FavoritePopupManager.FAVORITE_POPUP_TYPE.REMOVE);
			}
		}
	}
	
	// 2017.12.18. 6.16 update. 
	void _setShopDownCondition(string textName, int condition, float positionX, int nowCount, int maxCount)
	{
		// Fills the bottom condition strip. For Korean the sprite name gets "_kr" and the text
		// moves from y -363 to -370. The number label moves to positionX. The gauge is filled with
		// nowCount over maxCount, and its text reads "now/max".
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			textName += "_kr";
			shopDownConditionText.transform.localPosition = new Vector3(-170, -370, 0);
		}
		else
		{
			shopDownConditionText.transform.localPosition = new Vector3(-170, -363, 0);
		}
		shopDownConditionText.GetComponent<UISprite>().spriteName = textName;
		shopDownConditionLabel.text = condition.ToString();
		shopDownConditionLabel.transform.localPosition = new Vector3(positionX, -442, 0);
		ShopConditionCountPanel.SetActive(true);
		// Passing -1 hides the number and leaves only the gauge. This method never re-enables the
		// label, so the locked branch of selectCharacter enables it before calling here.
		if (condition == -1)
		{
			shopDownConditionLabel.enabled = false;
		}
		
		shopDownGaugeBg.SetActive(true);
		// Float division. Example: 30 of 120 gives 0.25 and "30/120". A maxCount of 0 yields
		// infinity or NaN rather than an exception.
		shopDownGauge.fillAmount = (float)nowCount / (float)maxCount;
		shopDownConditionGaugeLabel.text = nowCount + "/" + maxCount;
	}
	
	/// <summary>
	/// Tracks the single reward icon from getRandomRawardTouch so _initRandomRewardIcon can destroy
	/// it at most once.
	/// </summary>
	bool _isActiveRandomRewardIcon = false;
	GameObject _randomRewardIcon = null;
	
	/// <summary>
	/// Scans this character's title conditions for one whose reward is not yet claimed and whose
	/// progress has reached condition3. It stops at the first hit because only existence matters.
	/// The notice animation shows on a hit and hides otherwise. charID must be a key of
	/// characterTitleConditionDic, or the indexer throws.
	/// </summary>
	void _checkActiveNoticeCharacterTitleButton(GameData.CHAR_ID charID)
	{
		// 캐릭터 상점에서 캐릭터를 선택했을때 호출됨, 선택 캐릭터 버튼의 뉴티스 표시를 상태에 따라 변경이 필요하기 때문이다.
		int activeConditionCount = 0;
		
		System.Collections.Generic.Dictionary<string, GameData.CharacterTitleConditionInfo> cttDic = Singleton<GameData>.Instance.characterTitleConditionDic[charID];
		
		foreach (KeyValuePair<string, GameData.CharacterTitleConditionInfo> element in cttDic)
		{
			if (Singleton<UserData>.Instance.getCharTitleReward(charID, element.Key) == false)
			{
				int charTitleCondition = Singleton<UserData>.Instance.getCharTitleCondition (charID, element.Key);
				int titleCondition = element.Value.condition3;
				
				if (charTitleCondition >= titleCondition)
				{
					++activeConditionCount;
					break;
				}
			}
		}
		
		if (activeConditionCount > 0)
		{
			shopCharTitleAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
		}
		else
		{
			// 2018.12.04. 6.64 update. 캐릭터 타이틀 애니를 완전히 숨긴다.
			shopCharTitleAnimation.GetComponent<NewEffectManager>().hideAnimation();
		}
	}
	
	/// <summary>
	/// First hides or resets every optional widget and clears _isActiveCharacterBuy, so nothing
	/// from the previous character remains. CHAR_NON then exits early with a placeholder. An
	/// unlocked character gets skins, markers and special panels. A locked one gets its price or
	/// unlock condition with progress.
	/// </summary>
	public void selectCharacter(GameData.CHAR_ID charID)
	{
		CoinBuyLabel.SetActive( false );
		// 2016.02.15 원래 위치로 돌림.
		CoinBuyLabel.transform.localPosition = new Vector3(-45, -50, 0);
		ShopConditionPanel.SetActive(false);
		ShopConditionCountPanel.SetActive(false);
		shopMapCondition.SetActive(false);
		
		favoriteButton.SetActive(true);
		
		// 2016.10.06. 캐릭터가 없음상태일땐 즐겨찾기 기능을 숨긴다.
		if (charID == GameData.CHAR_ID.CHAR_NON || charID == GameData.CHAR_ID.CHAR_MAX)
		{
			favoriteButton.SetActive(false);
		}
		
		shopMedal.SetActive(false);
		shopCharTitleIcon.SetActive(false);
		shopSpecialPanel.SetActive(false);
		
		shopDownGaugeBg.SetActive(false);
	
		charShopUnlockTimeLabel.enabled = false;
		_isActiveCharacterBuy = false;
		
		shopDownSkinPanel.SetActive(false);
		shopDownLock.SetActive(false);
		shopDownRandomPanel.SetActive(false);
		
		// 2016.10.18. 캐릭터 세일UI
		charShopSalePanel.SetActive(false);
		
		// Removes a reward icon still animating from a claim on the previous character.
		_initRandomRewardIcon();
		
		// 2016.09.26 캐릭터 선택에따른 즐겨찾기 텍스트 초기화
		favoritePopup.SetActive(false);
		_updateFavorite(charID);
		// The pet condition icons start hidden. Only the PET unlock branch shows them again.
		GameObject.Find("buy_pet1").GetComponent<UISprite>().enabled = false;
		GameObject.Find("buy_pet2").GetComponent<UISprite>().enabled = false;
		
		// Placeholder slot. bSelect is false and _isActiveCharacterBuy was cleared above, so the
		// main button does nothing here.
		if (charID == GameData.CHAR_ID.CHAR_NON)
		{
			Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setAnimationLibrary("comingsoon_non");
			Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().anim.Play("comingsoon_non");
			
			characterNameLabel.enabled = false;
			
			shopDownConditionText.SetActive(false);
			shopDownConditionLabel.enabled = false;
			
			GameObject.Find( "select" ).GetComponent<UISprite>().spriteName = "ui_button_select_lock";

			GameObject.Find( "shopDown" ).GetComponent<UISprite>().enabled = false;
			
			bSelect = false;
			
			GameObject.Find( "left_on" ).GetComponent<UISprite>().enabled = true;
				
			return;
		}
		
		charTitleButton.SetActive(false);
		
		// 캐릭터의 최소 해금조건이 팝업의 조건항목에 들어가 있기 때문에 최소 해금 조건을 다시 넣어준다.
		shopDownConditionLabel.text = Singleton<GameData>.Instance.CharacterPath[charID].TotalCount.ToString();
		
		// 2016.10.13. 스킨 설정 변경 추가, 라벨캐릭터명 버그 수정
		_updateCharacterName (charID, _selectedSkinIndex);
		
		// Unlocked character. The lock overlay stays hidden, the bottom strip is turned off, and
		// the main button becomes select unless _selectSkin below finds the remembered skin
		// locked.
		if (Singleton<GameData>.Instance.getIsUnlockCharacter(charID) == true)
		{
			_updateShopBestPanel(true, charID);

			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				if (Singleton<GameData>.Instance.existCharacterTitle(charID) == true)
				{
					if (_selectedSkinIndex == 0)
					{
						charTitleButton.SetActive(true);
						
						// A new title shows the new animation. Otherwise the notice check decides
						// whether an unclaimed reachable title deserves the marker.
						bool? charTitleIsNew = Singleton<UserData>.Instance.getIsNewCharTitle(charID);
						if (charTitleIsNew == true)
						{
							shopCharTitleAnimation.GetComponent<NewEffectManager>().showNewAnimation();
						}
						else
						{
							shopCharTitleAnimation.GetComponent<NewEffectManager>().hideAnimation();
							_checkActiveNoticeCharacterTitleButton(charID);
						}
					}
				}	
			}
			
			// 2016.10.18. 새로운 캐릭터 비쥬얼 표시
			bool? isNewChar = Singleton<UserData>.Instance.getIsNewCharacter(charID);
			
			// The new marker plays once per character. The flag is cleared right away so the next
			// visit shows nothing.
			if (isNewChar == true)
			{
				charShopNewPanel.SetActive(true);
				charShopNewAnimation.GetComponent<NewAnimationManager>().runNewAnimation();
			}
			else
			{
				charShopNewPanel.SetActive(false);
			}
			
			
			// 2016.10.13. charShopNewAnimation으로 초기에 비저블해주기 때문에 캐릭터 선택시에 새로운 캐릭터 NEW 표시가 활성화 된 경우에는 선택시 비활성화 시키도록 한다.
			if (isNewChar == true)
			{
				Singleton<UserData>.Instance.setIsNewCharacter(Singleton<GameData>.Instance.SelectCharacter, false, false);
			}
			
			shopDownConditionText.SetActive( false );
			
			shopDownConditionLabel.enabled = false;
			GameObject.Find( "select" ).GetComponent<UISprite>().spriteName = "ui_button_select";
			
			GameObject.Find ("shopDown").GetComponent<UISprite>().enabled = false;
			
			// 2016.10.13. 스킨이 하나밖에 없는 경우에는 스킨선택 표시가 보여지지 않도록 함. 모든 스킨을 언락하지 않은 경우는 buy로 표시됨.
			GameData.CharacterAniInfo info = Singleton<GameData>.Instance.CharacterPath[charID];
			// Working copy of the skins, used to index the same positions as SkinIconList.
			List<GameData.CharacterSkinInfo> skinInfoList = new List<GameData.CharacterSkinInfo>();
			for (int i = 0; i < info.skinList.Count; ++i)
			{
				skinInfoList.Add(info.skinList[i]);
			}
			
			List<int> skinIconInfoIndexList = new List<int>();
			
			int skinCount = skinInfoList.Count;
			// The skin panel appears only when there is more than one skin. A single skin forces
			// skin 0 and select mode.
			if (skinCount > 1)
			{
				shopDownSkinPanel.SetActive(true);
				
				// Every slot is hidden first, so slots past this character's skin count stay
				// hidden.
				for (int i = 0; i < SkinIconList.Count; ++i)
				{
					SkinIconList[i].iconBg.SetActive(false);
				}
					
				for (int i = 0; i < skinCount; ++i)
				{
					SkinIconList[i].iconBg.SetActive(true);
					
					// Inactive skins stay hidden and are left out of the layout list. They still
					// get their unlock state and sprite written.
					if (!skinInfoList[i].isActive)
					{
						SkinIconList[i].iconBg.SetActive(false);
					}
					else
					{
						skinIconInfoIndexList.Add(i);
					}
					
					bool isUnlockSkin = false;
					
					// 스킨0은 기본이기 때문에 체크하지 않는다.
					if (i > 0)
					{
						// A skin above 0 counts as unlocked when its index appears in this
						// character's list in charSkinIsUnlockDictionary, which must contain
						// charID. Skin 0 is treated as unlocked without a lookup.
						for (int j = 0; j < Singleton<UserData>.Instance.charSkinIsUnlockDictionary[charID].Count; ++j)
						{
							if (Singleton<UserData>.Instance.charSkinIsUnlockDictionary[charID][j] == i)
							{
								isUnlockSkin = true;
							}
						}					
					}
					else
					{
						isUnlockSkin = true;
					}	
						
					if (isUnlockSkin == true)
					{
						SkinIconList[i].icon.GrayScale(false);
						SkinIconList[i].isUnlock = true;
					}
					else
					{
						SkinIconList[i].icon.GrayScale(true);
						SkinIconList[i].isUnlock = false;
					}
					
					SkinIconList[i].icon.spriteName = skinInfoList[i].aniName.iconName;
					
						// 2016.08.02. 스킨 선택 버튼만 해당되도록 했다.
					if (_selectedSkinIndex == i)
					{
						SkinIconList[i].iconBg.GetComponent<UISprite>().spriteName = "ui_shop_skin_icon_on";
					}
					else
					{
						SkinIconList[i].iconBg.GetComponent<UISprite>().spriteName = "ui_shop_skin_icon_off";
					}
				}
				
				for (int i = 0; i < skinIconInfoIndexList.Count; ++i)
				{
					// Centers the visible icons 150 units apart with x = i*150 - (n-1)*75.
					// Example: three icons land at -150, 0 and 150, and two at -75 and 75. Hidden
					// skins leave no gap.
					SkinIconList[skinIconInfoIndexList[i]].iconBg.transform.localPosition = new Vector3((float)(i * 150 - ((skinIconInfoIndexList.Count - 1f) * 0.5f * 150f)), -390, 0);
				}
				
				// Sets the main button to select or buy for the remembered skin, which may be
				// locked.
				_selectSkin(charID, _selectedSkinIndex);
			}
			else
			{
				// 2016.10.06. 스킨이 1개인 경우 스킨선택값을 기본으로 만들어 준다.
				Singleton<GameData>.Instance.GameManager.updateCharacterAniName(charID, 0);	
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runStandardAnimation();
				bSelect = true;
			}
			
			// Only the first matching case shows its special panel, in this order: FULLEFFECT,
			// TRANSFORM, RANDOM unlock, GOLD, WEEKLY_MISSION or ITEM unlock, then GEM with
			// DOUBLE_PET.
			if (Singleton<GameData>.Instance.CharacterPath[charID].specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
			{
				shopSpecialPanel.SetActive(true);
				
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					shopSpecialText.spriteName = "ui_specialeffects_button_ko";
				}
				else
				{
					shopSpecialText.spriteName = "ui_specialeffects_button_en";
				}
			}
			else if (Singleton<GameData>.Instance.CharacterPath[charID].specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
			{
				shopSpecialPanel.SetActive(true);
				
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					shopSpecialText.spriteName = "ui_character_transform_ko";
				}
				else
				{
					shopSpecialText.spriteName = "ui_character_transform_en";
				}
			}
			else if (Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.RANDOM)
			{
				// The random character reuses the bottom strip for its collection gauge, so the
				// strip is shown again after it was hidden above.
				GameObject.Find("shopDown").GetComponent<UISprite>().enabled = true;
				
				shopDownRandomPanel.SetActive(true);
				
				shopDownRandomButtonOn.SetActive(false);
				shopDownRandomButtonMax.SetActive(false);
				
				shopDownRandomReward.enabled = true;
				
				// 2016.10.23. 랜덤상점 UI 개선
					// 2016.10.23. 캐릭터의 초상화?를 상점중앙에 넣어줌.
				shopDownRandomIcon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
				
					// 캐릭터 해금 정보?를 세팅함.
				int rewardCount = 0;
				int total = 0;
				int haveCharAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();
				int randomListCount = Singleton<UserData>.Instance.randomCharacterList.Count;
				
				// Every owned character is collected. The max marker replaces the buttons, and the
				// gauge shows the total of the previous step against itself, so it reads full.
				if (haveCharAmount == randomListCount)
				{
					shopDownRandomButtonOff.SetActive(false);
					shopDownRandomButton.SetActive(false);
					shopDownRandomReward.enabled = false;
					shopDownRandomButtonMax.SetActive(true);
					
					int curCount = Singleton<UserData>.Instance.randomCharacterList.Count;
					total = Singleton<GameData>.Instance.getRandomTotal(curCount - 1);
					rewardCount = total;
				}
				else
				{
					// No next reward picked yet. One is chosen, progress is reset to 0, and both
					// are saved at once so a restart keeps the same target.
					if (Singleton<UserData>.Instance.randomNextCharacter == null)
					{
						GameData.CHAR_ID randomNextCharID = Singleton<GameData>.Instance.getRandomNextCharacter();
						Singleton<UserData>.Instance.randomNextCharacter = randomNextCharID;
						
						Singleton<UserData>.Instance.randomTotalCount = 0;
						Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_NEXT_CHARACTER, Singleton<UserData>.Instance.randomNextCharacter.ToString());
						Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, Singleton<UserData>.Instance.randomTotalCount.ToString());
						Singleton<SaveData>.Instance.updateSaveData();
					}
					
					shopDownRandomButtonOff.SetActive(true);
					shopDownRandomButton.SetActive(false);
					
					int curCount = Singleton<UserData>.Instance.randomCharacterList.Count;
					// total is the progress needed for the next reward at the current collection
					// size, from GameData.getRandomTotal.
					total = Singleton<GameData>.Instance.getRandomTotal(curCount);
					
					// 2016.10.25. 선택된 다음 랜덤 캐릭터를 기본 캐릭터 대신 넣어줌.
					shopDownRandomReward.spriteName = Singleton<GameData>.Instance.CharacterPath[Singleton<UserData>.Instance.randomNextCharacter.Value].aniName.iconName;

					shopDownRandomTotalLabel.text = total.ToString();
					
					rewardCount = Singleton<UserData>.Instance.randomTotalCount;
					
					// Progress beyond the goal is clamped for display and turns on the claim
					// button. Example: 7 against a total of 5 shows "5/5" with the button on.
					if (rewardCount >= total)
					{
						rewardCount = total;
						shopDownRandomButtonOff.SetActive(false);
						shopDownRandomButton.SetActive(true);
						shopDownRandomButtonOn.SetActive(true);
					}
				}
				
				shopDownRandomGauge.fillAmount = (float)(rewardCount) / (float)total;
				string rewardText = rewardCount.ToString() + "/" + total.ToString();
				shopDownRandomLabel.text = rewardText;
			}
			else if (Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.GOLD
				|| Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.WEEKLY_MISSION
				|| Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.ITEM)
			{
				// 2016.10.12 선결조건 캐릭터와 그냥 캐릭터 구분을 위해서 special text 창에 함께 연결.
					// 2016.10.17 코인캐릭--> 선결캐릭 로 명칭변경
				
				shopSpecialPanel.SetActive(true);
				
				string characterName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].name;
				_setSpecialButtonAtlas(charID);
				
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					shopSpecialText.spriteName = "ui_special_button_ko";
				}
				else
				{
					shopSpecialText.spriteName = "ui_special_button_en";
				}
			}
			else if (Singleton<GameData>.Instance.CharacterPath[charID].unlockType == GameData.UNLOCK_TYPE.GEM
				&& Singleton<GameData>.Instance.CharacterPath[charID].specialType == GameData.CHAR_SPECIAL_TYPE.DOUBLE_PET)
			{
				shopSpecialPanel.SetActive(true);
				
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					shopSpecialText.spriteName = "ui_animal_abilities_ko";
				}
				else
				{
					shopSpecialText.spriteName = "ui_animal_abilities_en";
				}
			}
		}
		else
		{
			// Locked character. The lock overlay is shown, favorites are hidden, the base-skin
			// lock animation plays, and the bottom strip is enabled for the condition display that
			// follows.
			shopDownLock.SetActive(true);
			charShopNewPanel.SetActive(false);
			
			favoriteButton.SetActive(false);
			_updateShopBestPanel(false, charID);
			Singleton<GameData>.Instance.GameManager.updateCharacterAniName(charID, 0);
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runLockAnimation();
			
			GameData.CharacterAniInfo info = Singleton<GameData>.Instance.CharacterPath[charID];
			
			GameObject.Find( "shopDown" ).GetComponent<UISprite>().enabled = true;
				
			shopDownConditionText.SetActive( true );
			
			shopDownConditionLabel.enabled = true;
			
			GameObject.Find( "buy_pet1" ).GetComponent<UISprite>().enabled = false;
			GameObject.Find( "buy_pet2" ).GetComponent<UISprite>().enabled = false;
			
			// Condition-only unlock types get the locked select sprite and leave
			// _isActiveCharacterBuy false, so only playing can unlock them.
			if (info.unlockType == GameData.UNLOCK_TYPE.BEST
			    || info.unlockType == GameData.UNLOCK_TYPE.TIME
			    || info.unlockType == GameData.UNLOCK_TYPE.WAVE
			    || info.unlockType == GameData.UNLOCK_TYPE.THIEF
			    || info.unlockType == GameData.UNLOCK_TYPE.MEGAVOLT
			    || info.unlockType == GameData.UNLOCK_TYPE.HARD
			    || info.unlockType == GameData.UNLOCK_TYPE.TOTAL
			    || info.unlockType == GameData.UNLOCK_TYPE.BATTLE
			    || info.unlockType == GameData.UNLOCK_TYPE.STAGE_STAR
			    || info.unlockType == GameData.UNLOCK_TYPE.TORCH
			    || info.unlockType == GameData.UNLOCK_TYPE.TEAM
			    || info.unlockType == GameData.UNLOCK_TYPE.GLASS
			    || info.unlockType == GameData.UNLOCK_TYPE.SPURT
			    || info.unlockType == GameData.UNLOCK_TYPE.BONUS_PLAY
			    || info.unlockType == GameData.UNLOCK_TYPE.PET_TOTAL
			    || info.unlockType == GameData.UNLOCK_TYPE.REVIVE
			    || info.unlockType == GameData.UNLOCK_TYPE.CHAR_TITLE
			    || info.unlockType == GameData.UNLOCK_TYPE.DUNGEON
			    || info.unlockType == GameData.UNLOCK_TYPE.ZOMBIE
			    || info.unlockType == GameData.UNLOCK_TYPE.PVP
			    || info.unlockType == GameData.UNLOCK_TYPE.FURNITURE
			    || info.unlockType == GameData.UNLOCK_TYPE.MEDAL_SILVER
			    || info.unlockType == GameData.UNLOCK_TYPE.MEDAL_GOLD
			    || info.unlockType == GameData.UNLOCK_TYPE.MEDAL_DIAMOND
			    || info.unlockType == GameData.UNLOCK_TYPE.MEDAL_RAINBOW
			    || info.unlockType == GameData.UNLOCK_TYPE.MEDAL_EMPEROR)
			{
				GameObject.Find( "select" ).GetComponent<UISprite>().spriteName = "ui_button_select_lock";
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.USD_1)
			{
				// USD_1 gets its own button sprite and is marked buyable.
				GameObject.Find( "select" ).GetComponent<UISprite>().spriteName = "ui_button_won1";
				_isActiveCharacterBuy = true;
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.GEM)
			{
				// Gem purchase. The condition strip is hidden and the gem price is shown on the
				// button label.
				GameObject.Find( "select" ).GetComponent<UISprite>().spriteName = "ui_button_gem_buy";
				
				_hideCharacterShopBottom();
				CoinBuyLabel.SetActive( true );
				CoinBuyLabel.GetComponent<UILabel>().text = info.price.ToString();
				
				if (info.specialType == GameData.CHAR_SPECIAL_TYPE.DOUBLE_PET)
				{
					shopSpecialPanel.SetActive(true);
					
					if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
					{
						shopSpecialText.spriteName = "ui_animal_abilities_ko";
					}
					else
					{
						shopSpecialText.spriteName = "ui_animal_abilities_en";
					}
				}
				
				_isActiveCharacterBuy = true;
			}
			else
			{
				// All remaining types are sold for coins. A sale above 0 shows the sale badge and
				// moves the price down. Only 60 and 40 have a sale animation, so other sale values
				// show a static badge.
				int saleValue = (int)info.sale;
				if (saleValue > 0)
				{
					charShopSalePanel.SetActive(true);
					charShopSale.SetActive(true);
					
					CoinBuyLabel.transform.localPosition = new Vector3(-45, -65, 0);
					
					// 2016.10.18. 캐릭터 세일UI
					if (saleValue == 60)
					{
						charShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_60);
					}
					else if (saleValue == 40)
					{
						charShopSaleAnimation.GetComponent<SaleAnimationManager>().runSaleAnimation(SaleAnimationManager.SALE_PERCENT.SALE_40);
					}
					
					// 2018.07.09 6.41 update. 보스은신술사와 계약한 캐릭터는 사전 예약구매 가격이 다르기 때문에 예외처리
					if (info.specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
					{
						// The strike-through label gets a fixed text that depends only on whether
						// the character is TRANSFORM.
						charShopSaleLabel.text = "20000";
					}
					else
					{
						charShopSaleLabel.text = "5000";
					}
				}
				
				if (info.specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
				{
					_hideCharacterShopBottom();
					
					shopSpecialPanel.SetActive(true);
					
					if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
					{
						shopSpecialText.spriteName = "ui_character_transform_ko";
					}
					else
					{
						shopSpecialText.spriteName = "ui_character_transform_en";
					}
				}
				else if (info.unlockType == GameData.UNLOCK_TYPE.GOLD || info.unlockType == GameData.UNLOCK_TYPE.WEEKLY_MISSION)
				{
					// 2017.10.13 6.25 중복코드 수정으로 버튼 표시를 위해 해당 코드에서 조건을 체크하고 내부의 코드에서 행동하도록 변경
					
					_hideCharacterShopBottom();
					
					shopSpecialPanel.SetActive(true);
					
					string characterName = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].name;
					
					_setSpecialButtonAtlas(charID);
					
					if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
					{
						shopSpecialText.spriteName = "ui_special_button_ko";
					}
					else
					{
						shopSpecialText.spriteName = "ui_special_button_en";
					}
				}
				
				// Whatever special panel was chosen above, the main button ends as a coin-buy
				// button with the character price.
				GameObject.Find("select").GetComponent<UISprite>().spriteName = "ui_button_coin_buy";
				CoinBuyLabel.SetActive(true);
				CoinBuyLabel.GetComponent<UILabel>().text = info.price.ToString();
				_isActiveCharacterBuy = true;
			}
			
			// A locked character can never be committed directly. The main tap either buys it or
			// does nothing.
			bSelect = false;
			
			// 최고점수 조건
			if (info.unlockType == GameData.UNLOCK_TYPE.BEST)
			{
				// BEST compares the player's overall best score with the character's BestCount.
				int curCount = Singleton<UserData>.Instance.BestScore;
				int checkCount = info.BestCount;
				
				float positionX = -50;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 100;
				}
				
				_setShopDownCondition("ui_shop_down_best", Singleton<GameData>.Instance.CharacterPath[charID].BestCount, positionX, curCount, checkCount);
			}
			// 2018.09.19 6.56 Update. PVP 해금조건 추가.
			else if (info.unlockType == GameData.UNLOCK_TYPE.PVP)
			{
				// PVP progress is the player's win count from the play-services manager, measured
				// against ConditionCount.
				int curCount = GPGSManager.getInstance().playerInfo.winCount;
				int checkCount = info.ConditionCount;
				_setShopDownCondition("ui_shop_down_pvp", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, 18, curCount, checkCount);
			}
			// 2016.09.20 조건 최대 난이도
			else if (info.unlockType == GameData.UNLOCK_TYPE.HARD)
			{
				int curCount = Singleton<UserData>.Instance.HardScore;
				int checkCount = info.ConditionCount;
				
				float positionX = -50;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = -10;
				}
				
				_setShopDownCondition("ui_shop_down_hard", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, positionX, curCount, checkCount);
			}
			// 2016.09.26 대전
			else if (info.unlockType == GameData.UNLOCK_TYPE.BATTLE)
			{
				int curCount = Singleton<UserData>.Instance.BattleScore;
				int checkCount = info.ConditionCount;
				
				_setShopDownCondition("ui_shop_down_battle", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, 85, curCount, checkCount);
			}
			// 2016.09.26 밤
			else if (info.unlockType == GameData.UNLOCK_TYPE.TORCH)
			{
				int curCount = Singleton<UserData>.Instance.TorchScore;
				int checkCount = info.ConditionCount;
				
				_setShopDownCondition("ui_shop_down_torch", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, 85, curCount, checkCount);
			}
			// 2016.09.26 투명
			else if (info.unlockType == GameData.UNLOCK_TYPE.GLASS)
			{
				int curCount = Singleton<UserData>.Instance.GlassScore;
				int checkCount = info.ConditionCount;
				
				float positionX = 85;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 160;
				}
				
				_setShopDownCondition("ui_shop_down_glass", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, positionX, curCount, checkCount);
			}
			// 2016.09.26 공부
			else if (info.unlockType == GameData.UNLOCK_TYPE.SPURT)
			{
				int curCount = Singleton<UserData>.Instance.SpurtScore;
				int checkCount = info.ConditionCount;
				
				float positionX = 95;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 120;
				}
				
				_setShopDownCondition("ui_shop_down_spurt", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, positionX, curCount, checkCount);
			}
			// 2016.09.26 팀모드
			else if (info.unlockType == GameData.UNLOCK_TYPE.TEAM)
			{
				int curCount = Singleton<UserData>.Instance.TeamScore;
				int checkCount = info.ConditionCount;
				_setShopDownCondition("ui_shop_down_team", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, 85, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.DUNGEON)
			{
				int curCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.DUNGEON_COMPLETION);
				int checkCount = info.ConditionCount;
				
				float positionX = 165;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 60;
				}
				
				_setShopDownCondition("ui_shop_down_dungeon", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, positionX, curCount, checkCount);
			}
			// 2016.09.29 좀비
			else if (info.unlockType == GameData.UNLOCK_TYPE.ZOMBIE)
			{
				int curCount = Singleton<UserData>.Instance.ZombieScore;
				int checkCount = info.ConditionCount;
				_setShopDownCondition("ui_shop_down_zombie", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, 100, curCount, checkCount);
			}
			// 2016.10.26 보너스플레이
			else if (info.unlockType == GameData.UNLOCK_TYPE.BONUS_PLAY)
			{
				int curCount = Singleton<UserData>.Instance.getStatus(GameData.STATUS_ID.BONUS_PLAY);
				int checkCount = info.ConditionCount;
				_setShopDownCondition("ui_shop_down_bonus", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, 85, curCount, checkCount);
			}
			// 2016.10.26 펫토탈
			else if (info.unlockType == GameData.UNLOCK_TYPE.PET_TOTAL)
			{
				int curCount = Singleton<UserData>.Instance.getStatus(GameData.STATUS_ID.PET_TOTAL);
				int checkCount = info.ConditionCount;
				
				float positionX = 50;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 150;
				}
				
				_setShopDownCondition("ui_shop_down_pettotal", Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount, positionX, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.STAGE_STAR)
			{
				int curCount = Singleton<GameData>.Instance.getStageModeStar();
				int checkCount = info.ConditionCount;
				// The stage condition passes -1, so only the star gauge appears and the number
				// stays hidden.
				_setShopDownCondition("ui_shop_down_stage", -1, -60, curCount, checkCount);
			}
			// 누적점수 조건
			else if (info.unlockType == GameData.UNLOCK_TYPE.TOTAL)
			{
				int curCount = Singleton<UserData>.Instance.TotalScore;
				int checkCount = info.TotalCount;
				
				float positionX = -20;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 120;
				}
				
				_setShopDownCondition("ui_shop_down", Singleton<GameData>.Instance.CharacterPath[charID].TotalCount, positionX, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.USD_1)
			{
				shopDownConditionText.SetActive(false);
				shopDownConditionLabel.enabled = false;
			}
			// 2016.11.29 펫 진화
			else if (info.unlockType == GameData.UNLOCK_TYPE.PET)
			{
				// 2016.12.06. 펫마다 해금조건이 다른 경우가 있기 때문에 각각 별도로 설정하도록 했다.
				int startCount = 1;
				// The pet case builds one icon per pet condition, named buy_pet1, buy_pet2 and so
				// on in dictionary order. petLevel, the gauge goal and the title sprite all come
				// from the last entry iterated.
				int iconTotalCount = 0;
				int petLevel = 0;
				
				Dictionary<GameData.PET_ID, int> petCondition = Singleton<GameData>.Instance.CharacterPath[charID].getPetCondition();
				
				GameData.PET_ID? buyPetID = null;
				
				// 2016.12.05. 펫 진화 조건 상점표시
				foreach (KeyValuePair<GameData.PET_ID, int> element in petCondition)
				{
					buyPetID = element.Key;
					
					string petEvolutionName = Singleton<GameData>.Instance.getPetEvolutionIconName(element.Key, element.Value, true);
					
					string petEvolutionObjName = "buy_pet" + startCount;
					
					// 2016.12.03. 나타날 위치가 달라서 개별 처리했다.
					float positionX = -40.0f;
					if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
					{
						positionX = 50;
					}
					
					GameObject.Find( petEvolutionObjName ).GetComponent<UISprite>().enabled = true;
					GameObject.Find( petEvolutionObjName ).GetComponent<UISprite>().spriteName = petEvolutionName;
					GameObject.Find( petEvolutionObjName ).transform.localPosition = new Vector3( positionX, -368, 0 );
					
					petLevel = Singleton<UserData>.Instance.getPetLevel(element.Key);
					
					// The goal is the required value plus one. Example: required 2 at pet level 1
					// gives a gauge of 1/3.
					iconTotalCount = element.Value + 1;
					
					startCount++;
				}
				
				string title = "ui_shop_down_pet";
				if (buyPetID != null)
				{
					// DINOSAUR 처럼 조건이 없는 펫은 팝업글이 다르게 표시되도록 하기 때문...
					if (buyPetID == GameData.PET_ID.PET_RABBIT)
					{
						title = "ui_shop_down_rabbit";
					}
					else if (buyPetID == GameData.PET_ID.PET_DINOSAUR)
					{
						title = "ui_shop_down_dinosaur";
					}
				}
				
				// Passes -1 so only the pet icons and the gauge show, with no separate number.
				_setShopDownCondition(title, -1, -60, petLevel, iconTotalCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.WEEK)
			{
				// WEEK and DAY use fixed goals of 3 and 7 and read their progress from
				// conditionDictionary.
				int checkCount = 3;
				int curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_MAGICAN];
				
				_setShopDownCondition("ui_shop_down_saturday", checkCount, 50, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.DAY)
			{
				int checkCount = 7;
				int curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_KUNGFU];
				
				_setShopDownCondition("ui_shop_down_day", checkCount, -70, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.GAMEOVER)
			{
				int curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPECIAL];
				int checkCount = Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount;
				
				float positionX = 65;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = -10;
				}
				
				_setShopDownCondition("ui_shop_down_gameover", checkCount, positionX, curCount, checkCount);
			}
			// 2016.10.04. 타이틀UI
			else if (info.unlockType == GameData.UNLOCK_TYPE.CHAR_TITLE)
			{
				// 2016.11.23. 보유중인 캐릭터 타이틀칭호 개수
				int curCount = Singleton<UserData>.Instance.getCharacterTitleCount();
				int checkCount = Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount;
				
				_setShopDownCondition("ui_shop_down_charactertitle", checkCount, 225, curCount, checkCount);
				
				shopCharTitleIcon.SetActive(true);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.FURNITURE)
			{
				int curCount = Singleton<UserData>.Instance.getBuyFurnitureCount();
				int checkCount = Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount;
				
				float positionX = 190;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 50;
				}
				
				_setShopDownCondition("ui_shop_down_furniture", checkCount, positionX, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.MEDAL_SILVER
			    || info.unlockType == GameData.UNLOCK_TYPE.MEDAL_GOLD
				|| info.unlockType == GameData.UNLOCK_TYPE.MEDAL_DIAMOND
				|| info.unlockType == GameData.UNLOCK_TYPE.MEDAL_RAINBOW
				|| info.unlockType == GameData.UNLOCK_TYPE.MEDAL_EMPEROR)
			{
				// Maps the medal unlock type to a medal enum and icon sprite, with emperor as the
				// starting value. Progress counts characters whose best medal reaches that type.
				GameData.MEDAL_TYPE medalType = GameData.MEDAL_TYPE.EMPEROR;
				string medalSprite = "icon_medal_emperor";
				switch (info.unlockType)
				{
				case GameData.UNLOCK_TYPE.MEDAL_SILVER:
					medalType = GameData.MEDAL_TYPE.SILVER;
					medalSprite = "icon_medal_silver";
					break;
				case GameData.UNLOCK_TYPE.MEDAL_GOLD:
					medalType = GameData.MEDAL_TYPE.GOLD;
					medalSprite = "icon_medal_gold";
					break;
				case GameData.UNLOCK_TYPE.MEDAL_DIAMOND:
					medalType = GameData.MEDAL_TYPE.DIAMOND;
					medalSprite = "icon_medal_diamond";
					break;
				case GameData.UNLOCK_TYPE.MEDAL_RAINBOW:
					medalType = GameData.MEDAL_TYPE.RAINBOW;
					medalSprite = "icon_medal_rainbow";
					break;
				case GameData.UNLOCK_TYPE.MEDAL_EMPEROR:
					medalType = GameData.MEDAL_TYPE.EMPEROR;
					medalSprite = "icon_medal_emperor";
					break;
				}
				
				int checkCount = Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount;
				int curCount = Singleton<GameData>.Instance.getCharacterBestMedalCount(medalType);
				_setShopDownCondition("ui_shop_down_characterbest", checkCount, 225, curCount, checkCount);
				shopMedal.SetActive(true);
				shopMedal.GetComponent<UISprite>().spriteName = medalSprite;
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.MAP)
			{
				// MAP reads its progress from the condition entry for the map tied to the
				// character. Characters not listed in the switch keep progress 0 and whatever map
				// sprite was set before.
				int checkCount = Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount;
				shopMapCondition.SetActive(true);
				
				int curCount = 0;
				switch (charID)
				{
				case GameData.CHAR_ID.CHAR_PRINCESS:
				case GameData.CHAR_ID.CHAR_KNIGHT:
				case GameData.CHAR_ID.CHAR_WIZARD:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_tower";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TOWER];
					break;
				case GameData.CHAR_ID.CHAR_XIAN:
				case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_china";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CHINA];
					break;
				case GameData.CHAR_ID.CHAR_HUNTER:
				case GameData.CHAR_ID.CHAR_WOLFGIRL:
				case GameData.CHAR_ID.CHAR_SORCERER:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_jungle";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_JUNGLE];
					break;
				case GameData.CHAR_ID.CHAR_MERCHANT:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_desert";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_DESERT];
					break;
				case GameData.CHAR_ID.CHAR_LITTLESNOWMAN:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_winter";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_WINTER];
					break;
				case GameData.CHAR_ID.CHAR_CYBORG:
				case GameData.CHAR_ID.CHAR_ALIEN:
				case GameData.CHAR_ID.CHAR_SPACECOP:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_future";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_SPACECITY];
					break;
				case GameData.CHAR_ID.CHAR_WITCH:
				case GameData.CHAR_ID.CHAR_TROUBADO:
				case GameData.CHAR_ID.CHAR_SWORDMAN:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_beanstalk";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_TREE];
					break;
				case GameData.CHAR_ID.CHAR_TOMBOY:
				case GameData.CHAR_ID.CHAR_CUPID:
				case GameData.CHAR_ID.CHAR_SANTA:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_candy";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CANDY];
					break;
				case GameData.CHAR_ID.CHAR_MUMMY:
				case GameData.CHAR_ID.CHAR_ZOMBIE:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_cemetery";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_CEMETERY];
					break;
				case GameData.CHAR_ID.CHAR_LIFEGUARD:
					shopMapCondition.GetComponent<UISprite>().spriteName = "Staircase_beach";
					curCount = Singleton<UserData>.Instance.conditionDictionary[GameData.CHAR_CONDITION.CONDITION_BEACH];
					break;
				}
				
				_setShopDownCondition("ui_shop_down_characterbest", checkCount, -60, curCount, checkCount);
				
				// The text sprite is hidden after the call, so the map image, number and gauge
				// carry the condition.
				shopDownConditionText.SetActive(false);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.TIME)
			{
				// TIME does not use the gauge. It writes its own best-over-goal text into
				// charShopUnlockTimeLabel instead.
				shopDownConditionText.GetComponent<UISprite>().spriteName = "ui_shop_down_time";
				shopDownConditionText.transform.localPosition = new Vector3(-170, -363, 0);
				
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					shopDownConditionText.GetComponent<UISprite>().spriteName = "ui_shop_down_time_kr";
					shopDownConditionText.transform.localPosition = new Vector3(-170, -370, 0);
				}
				
				charShopUnlockTimeLabel.enabled = true;
				
				shopDownConditionLabel.enabled = false;
				
				// ConditionCount is split as value/100/60, (value/100)%60 and value%100, under the
				// names used here. Example: 12345 gives 2, 3 and 45, shown as "2:03.45".
				int day		= ( int )( info.ConditionCount / 100 / 60 );
				
				int secData = info.ConditionCount;
				int sec 	= secData / 100 % 60;
				int minsec 	= secData % 100;
				
				string secString = sec.ToString();
				if( sec < 10 )
					secString = "0" + sec;
				
				string minsecString = minsec.ToString();
				if( minsec < 10 )
					minsecString = "0" + minsecString;
				
				string bestString = "";
				
				// TimeScore uses the same layout. 0 means no run yet and shows "-:--.--",
				// otherwise 12345 shows "2:03.45". The label reads best, slash, goal.
				if (Singleton<UserData>.Instance.TimeScore == 0)
				{
					bestString = "-:--.--";
				}
				else
				{
					int timeScore = Singleton<UserData>.Instance.TimeScore;
					int tscSec 	= timeScore % 100;
					int tscMin 	= ( timeScore / 100 ) % 60;
					int tscDay 	= ( timeScore / 100 ) / 60;
					
					string tscMinString = tscMin.ToString();
					if( tscMin < 10 )
						tscMinString = "0" + tscMin;
					
					string tscSecString = tscSec.ToString();
					if( tscSec < 10 )
						tscSecString = "0" + tscSec;
					
					bestString = tscDay + ":" + tscMinString + "." + tscSecString;
				}
				
				string conditionString = day + ":" + secString + "." + minsecString;
				
				charShopUnlockTimeLabel.text =  bestString + "/" + conditionString;
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.WAVE)
			{
				int curCount = Singleton<UserData>.Instance.WaveScore;
				int checkCount = info.ConditionCount;
				
				float positionX = 70;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 100;
				}
				
				_setShopDownCondition("ui_shop_down_wave", checkCount, positionX, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.THIEF)
			{
				// Both the thief score and its goal are lowered by one before display. Example:
				// score 5 against 10 shows a goal of 9 and progress 4/9.
				int curCount = Singleton<UserData>.Instance.ThiefScore - 1;
				int checkCount = info.ConditionCount - 1;
				
				float positionX = 230;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 100;
				}
				
				_setShopDownCondition("ui_shop_down_thief", checkCount, positionX, curCount, checkCount);
			}
			else if (info.unlockType == GameData.UNLOCK_TYPE.MEGAVOLT)
			{
				int curCount = Singleton<UserData>.Instance.VoltScore;
				int checkCount = info.ConditionCount;
				
				float positionX = 70;
				if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
				{
					positionX = 100;
				}
				
				_setShopDownCondition("ui_shop_down_megavolt", checkCount, positionX, curCount, checkCount);
			}
		}
	}
	
	/// <summary>
	/// Claims the random reward. The next character joins the collected list once and is saved,
	/// progress resets to 0, and an icon flies from the reward slot. Then either a new target is
	/// drawn, or the max state is shown when every owned character is collected.
	/// randomNextCharacter must have a value on entry.
	/// </summary>
	public void getRandomRawardTouch()
	{
		if (Singleton<UserData>.Instance.randomCharacterList.Contains((Singleton<UserData>.Instance.randomNextCharacter.Value)) == false)
		{
			Singleton<UserData>.Instance.randomCharacterList.Add(Singleton<UserData>.Instance.randomNextCharacter.Value);	
		}
		
		shopDownRandomButtonOn.SetActive(false);
		
		Singleton<SaveData>.Instance.setData (SaveData.SAVE_DATA.RANDOM_CHARACTER_LIST, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.randomCharacterList));
		
		int randomListCount = Singleton<UserData>.Instance.randomCharacterList.Count;
		// randomListCount is read after the add, so both the analytics count and the all-collected
		// check include the character just claimed.
		int haveCharAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();
		
		// 2016.11.01 새로운 선택캐릭터 버튼 예외 발생으로 랜덤 캐릭터 선택 후 해당 캐릭터의 스킨이 선택되어짐. 그림 변경전에 0번인덱스로 세팅해주고 스킨의 선택캐릭터 버튼 설정함.
		Singleton<GameData>.Instance.GameManager.updateCharacterAniName(GameData.CHAR_ID.CHAR_RANDOM, 0);	
		// The display is forced to skin 0 of the random character before the icon changes, so the
		// portrait does not keep a skin from the claimed character.
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().runStandardAnimation();
		shopDownRandomIcon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RANDOM].aniName.iconName;
		
		Singleton<UserData>.Instance.randomTotalCount = 0;
		Singleton<SaveData>.Instance.setData (SaveData.SAVE_DATA.RANDOM_TOTAL_COUNT, Singleton<UserData>.Instance.randomTotalCount.ToString());
		
		// 보상표시
		GameObject prefab = Instantiate(randomRewardPrefab) as GameObject;
		prefab.transform.parent = this.transform;
		prefab.GetComponent<UISprite>().spriteName = shopDownRandomReward.GetComponent<UISprite>().spriteName;
		prefab.transform.localScale = shopDownRandomReward.transform.localScale;
		prefab.transform.localPosition = shopDownRandomReward.transform.localPosition;
		prefab.GetComponent<RandomRewardManager>().setAnimation(_initRandomRewardIcon);
		
		_randomRewardIcon = prefab;
		_isActiveRandomRewardIcon = true;
		
		// 2017.04.01 애널리틱스. 몇개의 캐릭터를 모았는지 체크.
		AnalyticsEventManager.getInstance().sendRandomCharacter(randomListCount);
		
		// Progress was reset above, so the new gauge starts at 0 against the next total.
		if (randomListCount < haveCharAmount)
		{
			GameData.CHAR_ID randomNextCharID = Singleton<GameData>.Instance.getRandomNextCharacter();
			Singleton<UserData>.Instance.randomNextCharacter = randomNextCharID;
			
			shopDownRandomButton.SetActive(false);
			shopDownRandomButtonOff.SetActive(true);
			
			int curCount = Singleton<UserData>.Instance.randomCharacterList.Count;
			int total = Singleton<GameData>.Instance.getRandomTotal(curCount);
			
			// 2016.10.25. 선택된 다음 랜덤 캐릭터를 기본 캐릭터 대신 넣어줌.
			shopDownRandomReward.spriteName = Singleton<GameData>.Instance.CharacterPath[Singleton<UserData>.Instance.randomNextCharacter.Value].aniName.iconName;
			
			shopDownRandomTotalLabel.text = total.ToString();
			
			int rewardCount = Singleton<UserData>.Instance.randomTotalCount;
			
			shopDownRandomGauge.fillAmount = (float)rewardCount / (float)total;
			string rewardText = rewardCount.ToString() + "/" + total.ToString();
			shopDownRandomLabel.text = rewardText;
		}
		else
		{
			// Clearing the target here means the next visit to the random character enters the max
			// state rather than drawing a target.
			Singleton<UserData>.Instance.randomNextCharacter = null;
			
			shopDownRandomButtonOff.SetActive(false);
			shopDownRandomButton.SetActive(false);
			
			shopDownRandomReward.enabled = false;
			shopDownRandomButtonMax.SetActive(true);
		}
		
		// Refreshes the "(collected/owned)" count in the name label and saves the next target
		// before the final flush.
		_updateCharacterName(Singleton<GameData>.Instance.SelectCharacter, 0);
		Singleton<SaveData>.Instance.setData (SaveData.SAVE_DATA.RANDOM_NEXT_CHARACTER, Singleton<UserData>.Instance.randomNextCharacter.ToString());
		
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	/// <summary>
	/// Turns off the bottom strip background, condition text, number and lock overlay, for
	/// characters that show a price instead of a condition.
	/// </summary>
	void _hideCharacterShopBottom()
	{
		GameObject.Find( "shopDown" ).GetComponent<UISprite>().enabled = false;
		
		shopDownConditionText.SetActive( false );
		
		shopDownConditionLabel.enabled = false;
		
		shopDownLock.SetActive(false);
	}
	
	/// <summary>
	/// Acts only on the shop scene and after any confirm panel is closed. It steps back past
	/// inactive sequences and wraps anything below 1 to 297, the placeholder. Example: from 1 it
	/// tries 0, which resolves to CHAR_SALESMAN when unassigned and so ends the skip loop, and then
	/// wraps to 297.
	/// </summary>
	public void onShopLeftButtonTouch()
	{
		if( Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_SHOP )
		{
			return;
		}
		
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		--_characterSequence;
		
			// 2016.08.16. 비활성화된 캐릭터를 건너뛰는 루틴
		while (_isActiveCharacter(_characterSequence) == false)
		{
			--_characterSequence;
		}	
		
		// The wrap check runs after the skip loop, which relies on unassigned sequences resolving
		// to an active id.
		if( _characterSequence < 1 )
			_characterSequence = 297;
		
		Singleton<GameData>.Instance.SelectCharacter = getCharacterID( _characterSequence );
		
		// 2016.10.07. 캐릭터를 선택할 때 해당 스킨으로 변경되지 않기 때문에 언결된 스킨을 리스트에서 제거되지 않는 버그가 있었다.
		_selectedSkinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
		
		selectCharacter( Singleton<GameData>.Instance.SelectCharacter );
	}
	
	/// <summary>
	/// CHAR_NON, CHAR_SALESMAN and CHAR_RANDOM are treated as active whatever their data says.
	/// CHAR_SALESMAN is also getCharacterID's fallback, so any sequence with no character stops
	/// both skip loops.
	/// </summary>
	bool _isActiveCharacter(int sequence)
	{
		GameData.CHAR_ID charID = getCharacterID(sequence);
		
		// 2017.06.09 0.32 update. 캐릭터 넌베이스와 랜덤의 경우 무조건 활성화되도록 예외처리 추가.
		if (charID == GameData.CHAR_ID.CHAR_NON || charID == GameData.CHAR_ID.CHAR_SALESMAN || charID == GameData.CHAR_ID.CHAR_RANDOM)
		{
			return true;
		}
		
		return Singleton<GameData>.Instance.CharacterPath[charID].isActive;
	}
	
	/// <summary>
	/// Mirror of the left arrow. Past 297 it wraps to 1 when the random character is active and to
	/// 2 otherwise. Example: from 297 it tries 298, which resolves to the active fallback and stops
	/// the loop, and is then wrapped.
	/// </summary>
	public void onShopRightButtonTouch()
	{
		if( Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_SHOP )
		{
			return;
		}
		
		if (_initActiveBuyButton() == true)
		{
			return;
		}
		
		++_characterSequence;
		
		while (_isActiveCharacter(_characterSequence) == false)
		{
			++_characterSequence;
		}
		
		if( _characterSequence > 297 )
		{
			if (Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_RANDOM].isActive)
			{
				_characterSequence = 1;
			}
			else
			{
				_characterSequence = 2;
			}
		}
		
		Singleton<GameData>.Instance.SelectCharacter = getCharacterID( _characterSequence );
		
		// 2016.10.07. 캐릭터를 선택할 때 해당 스킨으로 변경되지 않기 때문에 언결된 스킨을 리스트에서 제거되지 않는 버그가 있었다.
		_selectedSkinIndex = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].selectedSkinIndex;
		
		selectCharacter( Singleton<GameData>.Instance.SelectCharacter );
	}
	
	/// <summary>
	/// Finds the character by sequence with a linear scan of CharacterPath and returns the first
	/// match in enumeration order. 297 is reserved for CHAR_NON, and no match returns
	/// CHAR_SALESMAN.
	/// </summary>
	public GameData.CHAR_ID getCharacterID(int sequence)
	{
		if (sequence == 297)
			return GameData.CHAR_ID.CHAR_NON;
		
		foreach (KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> element in Singleton<GameData>.Instance.CharacterPath)
		{
			if (element.Value.sequence == sequence)
			{
				return element.Key;
			}
		}
		
		return GameData.CHAR_ID.CHAR_SALESMAN;
	}
	
	/// <summary>
	/// Closes the coin confirm panel, shows the sale badge again and restarts the arrow pulse. It
	/// also clears the flag that _initActiveBuyButton checks.
	/// </summary>
	public void hideShopBuyButton()
	{
		isActiveShopBuyButton = false;
		
		shopBuyPanel.SetActive( false );
		charShopSale.SetActive(true);
		
		GameObject.Find( "left_on" ).GetComponent<TweenAlpha>().enabled = true;
		GameObject.Find( "right_on" ).GetComponent<TweenAlpha>().enabled = true;
	}

	public void hideShopBuyGemButton()
	{
		isActiveShopBuyGemButton = false;
		
		shopBuyGemPanel.SetActive( false );
		charShopSale.SetActive(true);
		
		GameObject.Find( "left_on" ).GetComponent<TweenAlpha>().enabled = true;
		GameObject.Find( "right_on" ).GetComponent<TweenAlpha>().enabled = true;
	}
	
	/// <summary>
	/// Confirms a coin purchase of the base character at its list price, then closes the panel.
	/// </summary>
	void onShopBuyButton()
	{
		
		GameData.CharacterAniInfo info = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];
		
		_buyCharacter(Singleton<GameData>.Instance.SelectCharacter, GameData.MONEY_TYPE.GOLD, info.price);
		
		hideShopBuyButton();
	}
	
	/// <summary>
	/// The price is the character price for skin 0 and the skin's unlockCount otherwise. When a
	/// skin ticket is held for a skin, its id is passed, and _buyCharacter then spends the ticket
	/// and ignores the price.
	/// </summary>
	void onShopBuyGemButton()
	{
		int price = 0;
		GameData.TICKET_ID? ticketID = null;
		
		if (_selectedSkinIndex == 0)
		{
			price = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].price;
		}
		else
		{
			price = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].skinList[_selectedSkinIndex].unlockCount;
			
			if (Singleton<UserData>.Instance.getTicketCount(GameData.TICKET_ID.SKIN) > 0)
			{
				ticketID = GameData.TICKET_ID.SKIN;
			}
		}
		
		_buyCharacter(Singleton<GameData>.Instance.SelectCharacter, GameData.MONEY_TYPE.GEM, price, ticketID);
		
		hideShopBuyGemButton();
	}
	
	/// <summary>
	/// Runs as the unlock popup's completion callback. The character sound plays immediately and
	/// the purchase jingle plays when music is on. A second unlock animation is spawned at (0,
	/// -240), and the bought character is reselected so the screen shows its unlocked state.
	/// </summary>
	void _completeBuyCharacter()
	{
		Singleton<GameData>.Instance.playCharacterSound(_buyCharacterID, _selectedSkinIndex, true);
		
		if (Singleton<GameData>.Instance.Music)
		{
			_audio.PlayOneShot(SoundBuy);
		}
		
		GameObject unlockGetPrefab = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockGetAnimationPrefab")) as GameObject;
		unlockGetPrefab.transform.parent = this.transform;
		unlockGetPrefab.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		unlockGetPrefab.transform.localPosition = new Vector3(0, -240, 0);
		unlockGetPrefab.GetComponent<UnlockGetAnimationManager>().initUnlockGetAnimation();
		
		selectCharacter(_buyCharacterID);
	}
	
	// 2016.12.11. 새로운 스킨 패키지의 등장으로 기존 캐릭터의 구매에 상세 스킨을 구매할 수 있도록 새로운 매개변수를 받아준다. 
	void _buyCharacter(GameData.CHAR_ID charID, GameData.MONEY_TYPE moneyType, int price, GameData.TICKET_ID? ticketID = null)
	{
		// Balances are not rechecked here, because onSelectButtonTouch compared them before
		// opening the confirm panel. In the ticket path, a ticket id with no tickets left spends
		// nothing and shows no popup.
		if (ticketID != null)
		{
			int curTicketCount = Singleton<UserData>.Instance.getTicketCount((GameData.TICKET_ID)ticketID);
			if (curTicketCount > 0)
			{
					// 스킨 티켓의 경우 스킨전용 해결방법
				if ((GameData.TICKET_ID)ticketID == GameData.TICKET_ID.SKIN)
				{
					if (_selectedSkinIndex != 0)
					{
						Singleton<UserData>.Instance.updateSkinUnlock(charID, _selectedSkinIndex);
					}
				}
				
				
				// One ticket is used per purchase. The unlock happens in updateSkinUnlock above,
				// and only for skins above 0.
				Singleton<UserData>.Instance.setTicketCount((GameData.TICKET_ID)ticketID, curTicketCount - 1);
				
				AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.skin);
				
				string skinName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[_selectedSkinIndex].aniName.name;
				AnalyticsEventManager.getInstance().sendAnalyticsBuySkin(skinName);
				
				AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_character");
				
				// 구매 연출
				GameObject unlockEffect = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab")) as GameObject;
				unlockEffect.transform.parent = this.transform;
				unlockEffect.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				unlockEffect.transform.localPosition = new Vector3(0, 0, 0);
				unlockEffect.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN, _completeBuyCharacter);
			}
		}
		else
		{
			if (moneyType == GameData.MONEY_TYPE.GOLD)
			{
				// The coins are deducted and the character unlocked before the popup, and the
				// visible coin label is refreshed directly.
				Singleton<UserData>.Instance.coinCount -= price;
				Singleton<UserData>.Instance.updateCoinCount(true);
				Singleton<UserData>.Instance.updateCharUnlock(charID, true);
				
				// 2017.12.19 6.16 update. 골드 감소에 대한 해결이 빠져 있었다.
				GameObject.Find("shop_coin").GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
				
				// analytics
				AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_character, System.Convert.ToInt32(charID));
				
				AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.character);
				
				AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_character");
				
				// 2016.07.20. 새로운 캐릭터 특수효과
				GameObject unlockEffect = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab")) as GameObject;
				unlockEffect.transform.parent = this.transform;
				unlockEffect.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				unlockEffect.transform.localPosition = new Vector3(0, 0, 0);
				unlockEffect.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN, _completeBuyCharacter);
			}
			else if (moneyType == GameData.MONEY_TYPE.GEM)
			{
				Singleton<UserData>.Instance.gemCount -= price;
				Singleton<UserData>.Instance.updateGemCount(true);
				
				// With gems, skin 0 unlocks the character itself and any other index unlocks only
				// that skin. The gem label is refreshed afterwards in both cases.
				if (_selectedSkinIndex == 0)
				{			
					Singleton<UserData>.Instance.updateCharUnlock(charID, true);
					
					// analytics
					if (charID == GameData.CHAR_ID.CHAR_ANIMAL)
					{
						AnalyticsEventManager.getInstance().sendAnalyticsUseGem(GameData.ANALYTICS_USE_GEM.shop_animal);
						
						AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.animal);
					}
					
					AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_character");
				}
				else
				{
					Singleton<UserData>.Instance.updateSkinUnlock(charID, _selectedSkinIndex);
					
					string skinName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[_selectedSkinIndex].aniName.name;
					AnalyticsEventManager.getInstance().sendAnalyticsBuySkin(skinName);
					
					AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.skin);
					
					AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_skin");
				}
				
				GameObject.Find("shop_gem").GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
				
				// 2016.07.20. 새로운 캐릭터 특수효과
				GameObject unlockEffect = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab")) as GameObject;
				unlockEffect.transform.parent = this.transform;
				unlockEffect.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
				unlockEffect.transform.localPosition = new Vector3(0, 0, 0);
				unlockEffect.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.GEM, _completeBuyCharacter);
			}
		}
		
		// _completeBuyCharacter reads this id when the popup reports completion.
		_buyCharacterID = charID;
	}
	
	/// <summary>
	/// Must be called before the shop is used. It caches the AudioSource, aligns _characterSequence
	/// with the current selection so the arrows step from it, resets the player sprite, shows the
	/// balances with the gem label back to plain white, and fills the mode header.
	/// </summary>
	public void initCharacterShop()
	{
		_audio = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GetComponent<AudioSource> ();

		_characterSequence = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter].sequence;
		
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setIsLock(false);
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setSpriteChangedEvent();
		
		CoinBuyLabel.SetActive( false );
		
		coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
		
		gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
		gemLabel.GetComponent<UILabel>().color = Color.white;
		gemLabel.GetComponent<TweenColor>().enabled = false;
		
		_updateShopScore(ShopCharacterTop, charShopBestLabel, charShopTotalLabel);
	}
	
	/// <summary>
	/// Chooses the header sprite and best and total values by game mode. NORMAL and any mode not
	/// listed show the medal row and best panel instead of the top bar. DRAGON, BATTLE and TEAM
	/// hide both labels and show their own widget. The other listed modes show the top bar.
	/// </summary>
	void _updateShopScore(GameObject topBg, UILabel bestLabel, UILabel totalLabel)
	{
		bool isNoTopInfo = false;
		
		CharShopThiefStageIcon.enabled = false;
		CharShopRelayLevelIcon.enabled = false;
		
		// UIforTopInfo
		ShopCharacterTopDragon.SetActive(false);
		ShopCharacterTopStage.SetActive(false);
		ShopCharacterTeamMode.SetActive(false);
		
		if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TIME_ATTACK)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_timemode";	
			
			_updateTimeModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.SPURT)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_spurt";	
			
			_updateSpurtModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.WAVE)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_wavemode";		
			
			_updateWaveModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.THIEF)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_thiefmode";		
			
			CharShopThiefStageIcon.enabled = true;
			
			_updateThiefModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.MEGAVOLT)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_megavoltmode";		
			
			_updateMegavoltModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_hardmode";		
			
			_updateHardModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.RELAY)
		{
			CharShopRelayLevelIcon.enabled = true;
			// The relay icon uses relayBest minus one, not going below 0, to fetch the relay entry
			// whose character and skin icon is shown.
			int curRelayLevel = Singleton<UserData>.Instance.relayBest;
			
			if (curRelayLevel > 0)
			{
				curRelayLevel -= 1;
			}
			
			GameData.RelayCharacterInfo relayCharInfo = Singleton<GameData>.Instance.getRelayCharacterInfo(curRelayLevel);
			
			GameData.CHAR_ID nextCharID = relayCharInfo.charID;
			int nextSkinIndex = relayCharInfo.skinIndex;
			
			string iconName = Singleton<GameData>.Instance.CharacterPath[nextCharID].skinList[nextSkinIndex].aniName.iconName;
			CharShopRelayLevelIcon.spriteName = iconName;
			
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_relay";	
			
			_updateRelayModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.STAGE)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_stage";	
			
			_updateStageModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TORCH)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_night";	
			
			_updateTorchModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_team";	
			
			_updateTeamModeScore(bestLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.GLASS)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_glass";	
			
			_updateGlassModeScore(bestLabel, totalLabel);
		}
		else if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.DRAGON
			&& Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.BATTLE)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_stop_top_normal";
			
			_updateNormalModeScore(bestLabel, totalLabel);
			
			isNoTopInfo = true;
		}
		
		// top UI 활성화.
		bestLabel.enabled = true;
		// Both labels are turned on here, and then the DRAGON, BATTLE and TEAM branches below turn
		// them off again.
		totalLabel.enabled = true;
		
		// 2016.08.04 목장모드 탑바 삭제
		if (isNoTopInfo)
		{
			// The top bar is hidden in both branches. Only the last case of the else branch shows
			// it again, with the labels moved to y 231 and 159.
			ShopCharacterTop.SetActive(false);
			ShopCharacterTopMedal.SetActive(true);
			shopBestPanel.SetActive(true);
			
			shopTitle.transform.localPosition = new Vector3(0.0f, 440.0f, 0.0f);
			bestLabel.transform.localPosition = new Vector3(290, 263, 0);
			totalLabel.transform.localPosition = new Vector3(290, 190, 0);
		}
		else
		{
			ShopCharacterTop.SetActive(false);
			ShopCharacterTopMedal.SetActive(false);
			
			// UIforTopInfo
			if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DRAGON)
			{
				ShopCharacterTopDragon.SetActive(true);
				ShopCharacterTopDragon.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);
				
				// topBest, Total은 보이지 않도록 함.
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}
			else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE)
			{
				ShopCharacterTopStage.SetActive(true);
				ShopCharacterTopStage.GetComponent<BattleModeUIManager>().initStageMode();
				
				// topBest, Total은 보이지 않도록 함.
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}
			else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
			{
				ShopCharacterTeamMode.SetActive(true);
				ShopCharacterTeamMode.GetComponent<ShopTeamModeUIManager>().initTeamModeUI(Singleton<UserData>.Instance.TeamScore, true, false);
				
				// topBest, Total은 보이지 않도록 함.
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}
			else
			{
				ShopCharacterTop.SetActive(true);
				shopBestPanel.SetActive(false);
				shopTitle.transform.localPosition = new Vector3(0.0f, 430.0f, 0.0f);
				
				// UIforTopInfo
				bestLabel.transform.localPosition = new Vector3(290, 231, 0);
				totalLabel.transform.localPosition = new Vector3(290, 159, 0);
			}
		}
	}
	
	void _updateMegavoltModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.VoltScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateHardModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.HardScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateRelayModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.relayBest.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updatePlanetModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.planetBest.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateNormalModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.BestScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	/// <summary>
	/// The stage header shows the total star count in the best slot.
	/// </summary>
	void _updateStageModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		int rightCharMedal = Singleton<GameData>.Instance.getStageModeStar();

		bestLabel.text = rightCharMedal.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateTorchModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateGlassModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.GlassScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	/// <summary>
	/// Writes only the best label, because the TEAM header hides both labels afterwards.
	/// </summary>
	void _updateTeamModeScore(UILabel bestLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
	}
	
	void _updateZombieModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.ZombieScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateWaveModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.WaveScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateThiefModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.ThiefScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	/// <summary>
	/// Uses the packed time layout, with 0 meaning no record. Example: 12345 becomes "2:03.45". The
	/// total label shows TotalScore as in the other modes.
	/// </summary>
	void _updateTimeModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		int data = Singleton<UserData>.Instance.TimeScore;
		
		if (data == 0)
		{
			bestLabel.text = "-:--.--";
		}
		else
		{
			int sec 	= data % 100;
			int min 	= ( data / 100 ) % 60;
			int hour 	= ( data / 100 ) / 60;
			
			string minString = min.ToString();
			if( min < 10 )
				minString = "0" + min;
			
			string secString = sec.ToString();
			if( sec < 10 )
				secString = "0" + secString;
			
			string conditionString = hour + ":" + minString + "." + secString;
			
			bestLabel.text = conditionString;
		}
		
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
	
	void _updateSpurtModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		// The stored spurt score is shown plus one. Example: 9 is displayed as 10.
		bestLabel.text = (Singleton<UserData>.Instance.SpurtScore + 1).ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
}

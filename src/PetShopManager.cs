/*
 * Drives a pet shop screen that lets the player page through pets, preview them, buy locked ones
 * with coins or gems, pick an evolution skin, and commit a pet as the active one. initPetShop
 * seeds the current sequence position and the header, and each left or right step resolves a
 * sequence number to a pet id and hands it to selectedPet. selectedPet rebuilds every panel and
 * sets the bSelect and _isActiveBuy flags that decide what the select button does next. Buying
 * goes from the select button to a confirm panel to _buyPet, whose popup callback re-runs
 * selectedPet on the bought pet. All persistent values live in the GameData, UserData and SaveData
 * singletons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PetShopManager : MonoBehaviour
{
    /// <summary>
    /// One on-screen skin slot: iconBg is the frame whose sprite switches between on and off to
    /// mark the chosen skin, and icon shows that skin's picture.
    /// </summary>
    [Serializable]
    public class PetSkinIconInfo
    {
        public GameObject iconBg;
        public UISprite icon;
        public bool isUnlock;
    }

	/// <summary>
	/// Pairs a pet id with an audio clip so the two can be set together in the inspector.
	/// </summary>
	[Serializable]
	public class PetSoundInfo
	{
		public GameData.PET_ID petID;
		public AudioClip sound;
	}

	/// <summary>
	/// Highest position in the paging order. _getPetID maps this position to PET_NON, and position
	/// 1 to PET_EMPTY, so both ends of the order are placeholder slots.
	/// </summary>
	private const int MaxPetSequence = 95;
	/// <summary>
	/// Number of skin slots shown at once. It matches the four onSelectPetSkinIcon handlers, and a
	/// pet with more skins than this pages through them with the skin arrow buttons.
	/// </summary>
	private const int MaxVisibleSkinIcons = 4;

	public List<GameObject> PetEvolutionList = new List<GameObject>();
	public List<PetSkinIconInfo> PetSkinIconList = new List<PetSkinIconInfo>();

	/// <summary>
	/// True when the select button commits the shown pet. When false, _isActiveBuy decides whether
	/// the button starts a purchase instead.
	/// </summary>
	public bool bSelect;

	public GameObject petShopConnectPanel;
	public bool isActivePetBuyButton;
	public bool isActivePetGemBuyButton;
	public GameObject petBuyPanel;
	public GameObject petGemBuyPanel;
	public GameObject PetCoinBuyLabel;
	public GameObject petShopSpecialPanel;
	public GameObject petShopSpecialAbiliteText;
	public UISprite petShopSpecialText;
	public UISprite petShopSpecialIcon;
	public UILabel petNameLabel;
	public GameObject PetEvolutionBg;
	public UISprite PetEvolutionGauge;
	public GameObject PetEvolutionLabel;
	public GameObject PetEvolutionIng;
	public GameObject petShopCoinOn;
	public GameObject shopBestPanel;
	public UISprite shopBestMedal;
	public UILabel shopBestLabel;
	public GameObject shopPetDownPanel;
	public GameObject shopPetSkinPanel;
	public GameObject petSkinLeftButton;
	public GameObject petSkinRightButton;
	public GameObject ShopPetTop;
	public GameObject ShopPetTopDragon;
	public GameObject ShopPetTopStage;
	public GameObject ShopPetTopMedal;
	public UILabel petShopBestLabel;
	public UILabel petShopTotalLabel;
	public UISprite PetShopThiefStageIcon;
	public UISprite PetShopRelayLevelIcon;
	public GameObject ShopPetTopTeam;
	public GameObject ShopPetLockBg;
	public UISprite ShopPetLockGaugeBar;
	public UILabel ShopPetLockConditionLabel;
	public UILabel ShopPetLockGaugeLabel;
	public GameObject coinLabel;
	public GameObject gemLabel;
	public UISprite petSelectButton;
	public GameObject petCollectionNewAnimation;
	public GameObject shopTitle;

	/// <summary>
	/// Set by selectedPet only for locked pets that can be bought now. TRANSFORM pets clear it
	/// again, so for them the select button does nothing.
	/// </summary>
	private bool _isActiveBuy;
	private AudioSource _audio;
	/// <summary>
	/// Kept so the unlock popup's completion callback knows which pet to reselect after the
	/// purchase finishes.
	/// </summary>
	private GameData.PET_ID _buyPetID;
	private GameData.PET_ID _selectedPetID;
	/// <summary>
	/// Skin level chosen in this visit, counted from 1. Zero means no explicit choice, and
	/// onPetSelectButtonTouch then leaves the saved skin untouched.
	/// </summary>
	private int _selectedPetSkinLevel;
	/// <summary>
	/// Current place in the paging order. 1 is the "no pet" slot, MaxPetSequence is the placeholder
	/// slot, and the pets' own PetPath sequence values fill the range between.
	/// </summary>
	private int _petSequence;
	/// <summary>
	/// Offset of the first visible skin slot into the pet's full skin list. It is zero unless the
	/// pet has more than MaxVisibleSkinIcons skins and the player has paged.
	/// </summary>
	private int _startPetSkinIndex;

	/// <summary>
	/// Starts in the state where the select button commits and neither confirm panel is open.
	/// </summary>
	private void Start()
	{
		bSelect = true;
		isActivePetBuyButton = false;
		isActivePetGemBuyButton = false;
		_isActiveBuy = false;
	}

	/// <summary>
	/// Coroutine that waits about fTime seconds, summing Time.deltaTime once per fixed-update
	/// yield. It then resets the named label's color and tween, hides coinOn, and turns UI touch
	/// back on. Touch is restored even when no object with that name is found.
	/// </summary>
	private IEnumerator NeedCoinAction(float fTime, string name, GameObject coinOn)
	{
		float nowTime = 0f;
		while (true)
		{
			if (nowTime >= fTime)
			{
				GameObject labelObject = GameObject.Find(name);
				if (labelObject != null)
				{
					labelObject.GetComponent<UILabel>().color = Color.white;
					labelObject.GetComponent<TweenColor>().enabled = false;
					coinOn.SetActive(false);
				}
				GameObject.Find("Camera").GetComponent<UICamera>().useTouch = true;
				break;
			}
			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Prepares the screen when the shop opens. This method does not call selectedPet, so the pet
	/// preview and lower panels are set up elsewhere.
	/// </summary>
	public void initPetShop()
	{
		Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().setSpriteChangedEvent();
		// A false flag means the collection has not been viewed yet, so the "new" animation plays.
		// onSelectButtonPetCollection sets the flag once the player opens the collection.
		if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.PET_COLLECTION_NEW])
		{
			petCollectionNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
		}
		else
		{
			petCollectionNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
		}
		// The "no pet" choice has no PetPath entry, so it is placed directly at position 1, the
		// same position _getPetID maps back to PET_EMPTY.
		if (Singleton<GameData>.Instance.SelectPet == GameData.PET_ID.PET_EMPTY)
		{
			_petSequence = 1;
		}
		else
		{
			_petSequence = Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet].sequence;
		}
		_audio = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GetComponent<AudioSource>();
		coinLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
		gemLabel.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
		coinLabel.GetComponent<UILabel>().color = Color.white;
		coinLabel.GetComponent<TweenColor>().enabled = false;
		GameData.PET_ID petID = Singleton<GameData>.Instance.SelectPet;
		if (Singleton<GameData>.Instance.getIsUnlockPet(petID))
		{
			petSelectButton.spriteName = "ui_button_select";
		}
		else
		{
			petSelectButton.spriteName = "ui_button_select_lock";
		}
		_startPetSkinIndex = 0;
		_updateShopBestPanel(true, Singleton<GameData>.Instance.SelectCharacter);
		_updateShopScore(ShopPetTop, petShopBestLabel, petShopTotalLabel);
	}

	/// <summary>
	/// Tapping the backdrop behind the coin confirm panel only dismisses it.
	/// </summary>
	private void onPetBuyBg()
	{
		hidePetBuyButton();
	}

	/// <summary>
	/// Confirms a coin purchase of the currently shown pet. Funds were checked in
	/// onPetSelectButtonTouch before this panel could open, so no check is repeated here.
	/// </summary>
	private void onPetBuyButton()
	{
		GameData.PetAniInfo petInfo = Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet];
		_buyPet(Singleton<GameData>.Instance.SelectPet, GameData.MONEY_TYPE.GOLD, petInfo.price);
		hidePetBuyButton();
	}

	private void onPetGemBuyButton()
	{
		GameData.PetAniInfo petInfo = Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet];
		_buyPet(Singleton<GameData>.Instance.SelectPet, GameData.MONEY_TYPE.GEM, petInfo.price);
		hidePetGemBuyButton();
	}

	/// <summary>
	/// Closes the coin confirm panel and restarts the alpha tweens on the paging arrows that were
	/// paused while it was open.
	/// </summary>
	public void hidePetBuyButton()
	{
		isActivePetBuyButton = false;
		petBuyPanel.SetActive(false);
		GameObject.Find("pet_left_on").GetComponent<TweenAlpha>().enabled = true;
		GameObject.Find("pet_right_on").GetComponent<TweenAlpha>().enabled = true;
	}

	public void hidePetGemBuyButton()
	{
		isActivePetGemBuyButton = false;
		petGemBuyPanel.SetActive(false);
		GameObject.Find("pet_left_on").GetComponent<TweenAlpha>().enabled = true;
		GameObject.Find("pet_right_on").GetComponent<TweenAlpha>().enabled = true;
	}

	/// <summary>
	/// Builds a pet's sound resource name and either plays it at once or stores it in
	/// GameData.soundName for later. It returns early when sound is off and skips placeholder ids.
	/// For example, a chicken at skin level 2 gives "pet/sound_pet_" + name + "2".
	/// </summary>
	private void _playPetSound(GameData.PET_ID petID, bool isPlaySound)
	{
		if (!Singleton<GameData>.Instance.Sound)
		{
			return;
		}
		if (petID != GameData.PET_ID.PET_EMPTY && petID != GameData.PET_ID.PET_NON && petID != GameData.PET_ID.PET_MAX)
		{
			string petName = Singleton<GameData>.Instance.PetPath[petID].name;
			if (petID == GameData.PET_ID.PET_RAIKY || petID == GameData.PET_ID.PET_FOX)
			{
				// A stored skin of 0 means no explicit choice, so the pet's reached evolution
				// level decides the sound variant.
				int level = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
				if (level == 0)
				{
					level = Singleton<UserData>.Instance.getPetLevel(petID);
				}
				if (level == 3)
				{
					petName += "3";
				}
			}
			else if (petID == GameData.PET_ID.PET_CHICKEN)
			{
				int level = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
				if (level == 0)
				{
					level = Singleton<UserData>.Instance.getPetLevel(petID);
				}
				if (level == 1)
				{
					petName += "1";
				}
				else
				{
					petName += "2";
				}
			}
			string soundName = "pet/sound_pet_" + petName;
			if (isPlaySound)
			{
				AudioClip clip = Resources.Load("Sound/" + soundName, typeof(AudioClip)) as AudioClip;
				_audio.PlayOneShot(clip);
			}
			else
			{
				Singleton<GameData>.Instance.soundName = soundName;
			}
		}
	}

	public void onSelectClose()
	{
		Destroy(gameObject);
	}

	/// <summary>
	/// Handles the main button. When bSelect is true it commits the shown pet, saves it and closes
	/// the shop. Otherwise, if the pet is buyable, it opens the matching confirm panel, or opens
	/// the coin or gem shop when the player cannot afford the pet.
	/// </summary>
	public void onPetSelectButtonTouch()
	{
		if (bSelect)
		{
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
			Singleton<UserData>.Instance.selectedPetID = Singleton<GameData>.Instance.SelectPet;
			// The skin map is written and saved only when the player actually tapped a skin slot
			// during this visit.
			if (_selectedPetSkinLevel != 0)
			{
				Singleton<UserData>.Instance.petSkinSelectDictionary[Singleton<UserData>.Instance.selectedPetID] = _selectedPetSkinLevel;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PET_SKIN_SELECT, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.petSkinSelectDictionary));
			}
			// The selection is stored as the enum's integer value in string form, and
			// updateSaveData then writes all pending values in one pass.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.SELECTED_PET, Convert.ToInt32(Singleton<UserData>.Instance.selectedPetID).ToString());
			Singleton<SaveData>.Instance.updateSaveData();
			GameData.PET_ID selectedPetID = Singleton<UserData>.Instance.selectedPetID;
			Singleton<GameData>.Instance.playPetSound(selectedPetID, false);
			onSelectClose();
		}
		else if (_isActiveBuy)
		{
			GameData.PetAniInfo petInfo = Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet];
			// USD_1 pets are not bought through this button, so the touch is ignored.
			if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.USD_1)
			{
				return;
			}
			if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.GEM)
			{
				if (Singleton<UserData>.Instance.gemCount >= petInfo.price)
				{
					isActivePetGemBuyButton = true;
					petGemBuyPanel.SetActive(true);
					// The arrow tweens are paused while a confirm panel is open. The hide methods
					// re-enable them.
					GameObject.Find("pet_left_on").GetComponent<TweenAlpha>().enabled = false;
					GameObject.Find("pet_right_on").GetComponent<TweenAlpha>().enabled = false;
				}
				else
				{
					Singleton<GameData>.Instance.showGemShop();
				}
			}
			else if (Singleton<UserData>.Instance.coinCount >= petInfo.price)
			{
				isActivePetBuyButton = true;
				petBuyPanel.SetActive(true);
				GameObject.Find("pet_left_on").GetComponent<TweenAlpha>().enabled = false;
				GameObject.Find("pet_right_on").GetComponent<TweenAlpha>().enabled = false;
			}
			else
			{
				Singleton<GameData>.Instance.showCoinShop();
			}
		}
	}

	/// <summary>
	/// Returns true after closing whichever confirm panel was open. Callers then stop, so a touch
	/// made while a panel is open only dismisses that panel. The coin panel is checked first.
	/// </summary>
	private bool _initActiveBuyButton()
	{
		if (isActivePetBuyButton)
		{
			hidePetBuyButton();
			return true;
		}
		if (isActivePetGemBuyButton)
		{
			hidePetGemBuyButton();
			return true;
		}
		return false;
	}

	public void onSelectGemShop()
	{
		if (_initActiveBuyButton())
		{
			return;
		}
		// When the gem shop closes, the current pet is redrawn so its buy state reflects the new
		// gem count.
		Singleton<GameData>.Instance.showGemShop(_completeCloseGemShop);
	}

	private void _completeCloseGemShop()
	{
		selectedPet(_selectedPetID);
	}

	public void onSelectCoinShop()
	{
		if (_initActiveBuyButton())
		{
			return;
		}
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onCoinBgButtonTouch();
	}

	/// <summary>
	/// Steps one position back, skipping the rice cake slot and any inactive pets, then wraps below
	/// 1 to MaxPetSequence. Going back from 2 gives 1, which is PET_EMPTY. At 0, _getPetID finds no
	/// match and returns PET_EMPTY, which counts as active, so the loop stops and the wrap applies.
	/// </summary>
	public void onPetShopLeftButtonTouch()
	{
		if (Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_PET_SHOP)
		{
			return;
		}
		if (_initActiveBuyButton())
		{
			return;
		}
		_petSequence--;
		if (_getPetID(_petSequence) == GameData.PET_ID.PET_RICECAKE)
		{
			_petSequence--;
		}
		while (!_isActivePet(_petSequence))
		{
			_petSequence--;
		}
		if (_petSequence < 1)
		{
			_petSequence = MaxPetSequence;
		}
		// Every new pet starts its skin list at the first slot.
		_startPetSkinIndex = 0;
		Singleton<GameData>.Instance.SelectPet = _getPetID(_petSequence);
		selectedPet(Singleton<GameData>.Instance.SelectPet);
	}

	/// <summary>
	/// Placeholder ids and PET_DOG count as active without a PetPath lookup. Every other id uses
	/// its PetPath isActive flag.
	/// </summary>
	private bool _isActivePet(int sequence)
	{
		GameData.PET_ID petID = _getPetID(sequence);
		if (petID == GameData.PET_ID.PET_EMPTY || petID == GameData.PET_ID.PET_NON || petID == GameData.PET_ID.PET_DOG)
		{
			return true;
		}
		return Singleton<GameData>.Instance.PetPath[petID].isActive;
	}

	/// <summary>
	/// Maps a position to a pet id. The two end positions are fixed, and any other value is found
	/// by a linear scan of PetPath. A position no pet uses falls back to PET_EMPTY, which is what
	/// lets the paging loops stop when they run past either end.
	/// </summary>
	private GameData.PET_ID _getPetID(int sequence)
	{
		if (sequence == MaxPetSequence)
		{
			return GameData.PET_ID.PET_NON;
		}
		if (sequence == 1)
		{
			return GameData.PET_ID.PET_EMPTY;
		}
		foreach (KeyValuePair<GameData.PET_ID, GameData.PetAniInfo> pair in Singleton<GameData>.Instance.PetPath)
		{
			if (pair.Value.sequence == sequence)
			{
				return pair.Key;
			}
		}
		return GameData.PET_ID.PET_EMPTY;
	}

	/// <summary>
	/// Steps one position forward past inactive pets, then past the rice cake slot, and wraps above
	/// MaxPetSequence back to 1. From 95, position 96 matches no pet unless one has that sequence,
	/// so it resolves to PET_EMPTY, stops the loop, and the wrap gives 1.
	/// </summary>
	public void onPetShopRightButtonTouch()
	{
		if (Singleton<GameData>.Instance.UIScene != GameData.UI_SCENE.UI_PET_SHOP)
		{
			return;
		}
		if (_initActiveBuyButton())
		{
			return;
		}
		_petSequence++;
		while (!_isActivePet(_petSequence))
		{
			_petSequence++;
		}
		if (_getPetID(_petSequence) == GameData.PET_ID.PET_RICECAKE)
		{
			_petSequence++;
		}
		if (_petSequence > MaxPetSequence)
		{
			_petSequence = 1;
		}
		_startPetSkinIndex = 0;
		Singleton<GameData>.Instance.SelectPet = _getPetID(_petSequence);
		selectedPet(Singleton<GameData>.Instance.SelectPet);
	}

	/// <summary>
	/// Redraws the shop for one pet. It first resets every optional panel and the per-pet state,
	/// then follows one of three paths: no pet, the placeholder slot, or a real pet that is either
	/// unlocked or locked. Each path sets bSelect and _isActiveBuy, which decide what the select
	/// button does next.
	/// </summary>
	public void selectedPet(GameData.PET_ID petID)
	{
		_isActiveBuy = false;
		PetCoinBuyLabel.SetActive(false);
		ShopPetLockBg.SetActive(false);
		petShopSpecialPanel.SetActive(false);
		petShopSpecialAbiliteText.SetActive(false);
		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.transform.GetComponent<Renderer>().enabled = true;
		petNameLabel.enabled = false;
		shopPetDownPanel.SetActive(true);
		shopPetSkinPanel.SetActive(false);
		PetEvolutionBg.SetActive(false);
		_selectedPetID = petID;
		_selectedPetSkinLevel = 0;
		// With no pet, the pet renderer is hidden and the name label shows a localized "none"
		// text. Unmatched languages get the default text.
		if (petID == GameData.PET_ID.PET_EMPTY)
		{
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.transform.GetComponent<Renderer>().enabled = false;
			GameObject.Find("pet_select").GetComponent<UISprite>().spriteName = "ui_button_select";
			petNameLabel.enabled = true;
			switch (Singleton<LanguageMgr>.Instance.LanguageType)
			{
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
				petNameLabel.text = "없음";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
				petNameLabel.text = "無し";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
				petNameLabel.text = "无";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
				petNameLabel.text = "無";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_FRENCH:
				petNameLabel.text = "N/A";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ITALIAN:
				petNameLabel.text = "n.d.";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
				petNameLabel.text = "Не исп.";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_GERMAN:
				petNameLabel.text = "N/A";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_SPANISH:
				petNameLabel.text = "N/C";
				break;
			case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
				petNameLabel.text = "N/A";
				break;
			default:
				petNameLabel.text = "N/A";
				break;
			}
			bSelect = true;
		}
		else if (petID == GameData.PET_ID.PET_NON)
		{
			Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().setAnimationLibrary(petID);
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().anim.Play("Pet_commingsoon");
			GameObject.Find("pet_select").GetComponent<UISprite>().spriteName = "ui_button_select_lock";
			bSelect = false;
			GameObject.Find("pet_left_on").GetComponent<UISprite>().enabled = true;
		}
		else
		{
			// The evolution marker starts on the first icon. _updatePetEvolution moves it forward
			// for each level already reached.
			PetEvolutionIng.SetActive(true);
			PetEvolutionIng.transform.localPosition = PetEvolutionList[0].transform.localPosition;
			GameData.PetAniInfo petInfo = Singleton<GameData>.Instance.PetPath[petID];
			bool isKorean = Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN;
			if (Singleton<GameData>.Instance.getIsUnlockPet(petID))
			{
				Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().setAnimationLibrary(petID);
				Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().playStandardAnimation(petID);
				GameObject.Find("pet_select").GetComponent<UISprite>().spriteName = "ui_button_select";
				// COMBINE pets show a special panel whose icon depends on the pet. Pets not listed
				// keep whatever icon sprite was set last. TRANSFORM pets show the panel without an
				// icon, and GEM pets show an ability caption only for the golden pig.
				if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.COMBINE)
				{
					petShopSpecialPanel.SetActive(true);
					petShopSpecialIcon.enabled = true;
					petShopSpecialText.spriteName = isKorean ? "ui_pet_button_ko" : "ui_pet_button_en";
					if (petID == GameData.PET_ID.PET_RUDOLPH)
					{
						petShopSpecialIcon.spriteName = "ui_icon_santa";
					}
					else if (petID == GameData.PET_ID.PET_WOLF)
					{
						petShopSpecialIcon.spriteName = "ui_icon_wolfgirl";
					}
					else if (petID == GameData.PET_ID.PET_DONKEY)
					{
						petShopSpecialIcon.spriteName = "ui_icon_swordman";
					}
					else if (petID == GameData.PET_ID.PET_POLARBEAR)
					{
						petShopSpecialIcon.spriteName = "ui_icon_snowman";
					}
				}
				else if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.TRANSFORM)
				{
					petShopSpecialPanel.SetActive(true);
					petShopSpecialIcon.enabled = false;
					petShopSpecialText.spriteName = isKorean ? "ui_pet_transform_ko" : "ui_pet_transform_en";
				}
				else if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.GEM)
				{
					if (petID == GameData.PET_ID.PET_GOLDENPIG)
					{
						petShopSpecialAbiliteText.SetActive(true);
						petShopSpecialAbiliteText.GetComponent<UISprite>().spriteName = isKorean ? "ui_goldpig_abilities_ko" : "ui_goldpig_abilities_en";
					}
				}
				else
				{
					_updatePetEvolution(petID);
				}
				bSelect = true;
			}
			else
			{
				Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().setAnimationLibrary(petID);
				Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().playLockAnimation(petID);
				// Locked pets cannot be selected. By default they can be bought, and the branches
				// below choose which price button to show.
				bSelect = false;
				_isActiveBuy = true;
				if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.COMBINE)
				{
					petShopSpecialPanel.SetActive(true);
					petShopSpecialIcon.enabled = true;
					petShopSpecialText.spriteName = isKorean ? "ui_pet_button_lock_ko" : "ui_pet_button_lock_en";
					if (petID == GameData.PET_ID.PET_RUDOLPH)
					{
						petShopSpecialIcon.spriteName = "ui_icon_off_santa";
					}
					else if (petID == GameData.PET_ID.PET_WOLF)
					{
						petShopSpecialIcon.spriteName = "ui_icon_off_wolfgirl";
					}
					else if (petID == GameData.PET_ID.PET_DONKEY)
					{
						petShopSpecialIcon.spriteName = "ui_icon_off_swordman";
					}
					else if (petID == GameData.PET_ID.PET_POLARBEAR)
					{
						petShopSpecialIcon.spriteName = "ui_icon_off_snowman";
					}
					_showBuyButton(petID, "ui_button_coin_buy");
				}
				else if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.TRANSFORM)
				{
					// TRANSFORM pets unlock from medal progress rather than money, so a gauge
					// replaces the price. With a best medal of 3 and a condition of 5, the bar
					// fills to 0.6 and reads "3/5", and _isActiveBuy is cleared.
					ShopPetLockBg.SetActive(true);
					int condition = petInfo.condition;
					int maxMedal = Singleton<GameData>.Instance.getPetMaxMedal();
					ShopPetLockGaugeBar.fillAmount = (float)maxMedal / (float)condition;
					ShopPetLockGaugeLabel.text = maxMedal.ToString() + "/" + condition.ToString();
					ShopPetLockConditionLabel.text = condition.ToString();
					GameObject.Find("pet_select").GetComponent<UISprite>().spriteName = "ui_button_select_lock";
					_isActiveBuy = false;
				}
				else if (petInfo.unlockType == GameData.PET_UNLOCK_TYPE.GEM)
				{
					if (petID == GameData.PET_ID.PET_GOLDENPIG)
					{
						petShopSpecialAbiliteText.SetActive(true);
						petShopSpecialAbiliteText.GetComponent<UISprite>().spriteName = isKorean ? "ui_goldpig_abilities_ko" : "ui_goldpig_abilities_en";
					}
					_showBuyButton(petID, "ui_button_gem_buy");
				}
				else
				{
					_showBuyButton(petID, "ui_button_coin_buy");
				}
			}
			petNameLabel.enabled = true;
			petNameLabel.text = Singleton<GameData>.Instance.PetPath[petID].getNameText();
		}
	}

	/// <summary>
	/// Swaps the select button to a buy sprite and shows the pet's PetPath price beneath it.
	/// </summary>
	private void _showBuyButton(GameData.PET_ID petID, string buttonSpriteName)
	{
		GameObject.Find("pet_select").GetComponent<UISprite>().spriteName = buttonSpriteName;
		PetCoinBuyLabel.SetActive(true);
		PetCoinBuyLabel.GetComponent<UILabel>().text = Singleton<GameData>.Instance.PetPath[petID].price.ToString();
	}

	/// <summary>
	/// Shows evolution progress. Each stage consumes its threshold from the pet's count in order,
	/// and the leftover fills the gauge for the next stage. With thresholds [10, 20] and a count of
	/// 25, stage 1 is reached, 15 remains, and the gauge reads "15/20" at 0.75. The thresholds list
	/// must not be empty, and PetEvolutionList needs at least one entry per stage.
	/// </summary>
	private void _updatePetEvolution(GameData.PET_ID petID)
	{
		List<int> evolutionCounts = Singleton<GameData>.Instance.getPetEvolutionCount(petID);
		int evolutionCount = evolutionCounts.Count;
		int remaining = Singleton<UserData>.Instance.getPetInfo(petID).count;
		for (int i = 0; i < PetEvolutionList.Count; i++)
		{
			PetEvolutionList[i].SetActive(false);
		}
		int reachedLevel = 0;
		for (int i = 0; i < evolutionCount; i++)
		{
			PetEvolutionList[i].SetActive(true);
			PetEvolutionList[i].GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.getPetEvolutionIconName(petID, i + 1, false);
			if (remaining >= evolutionCounts[i])
			{
				remaining -= evolutionCounts[i];
				PetEvolutionList[i].GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.getPetEvolutionIconName(petID, i + 1, true);
				// The "in progress" marker moves to the next icon after each reached stage. It has
				// no next icon after the last one.
				if (i < evolutionCount - 1)
				{
					PetEvolutionIng.transform.localPosition = PetEvolutionList[i + 1].transform.localPosition;
				}
				reachedLevel++;
			}
		}
		bool isMaxLevel = false;
		// With all stages reached, the index is clamped to the last stage. For the same thresholds
		// and a count of 35, 5 is left over, but the gauge is forced to a full "20/20" and the
		// skin picker replaces the lower panel.
		if (reachedLevel >= evolutionCounts.Count)
		{
			reachedLevel = evolutionCounts.Count - 1;
			PetEvolutionIng.SetActive(false);
			isMaxLevel = true;
		}
		int needCount = evolutionCounts[reachedLevel];
		PetEvolutionBg.SetActive(true);
		float fill = (float)remaining / (float)needCount;
		if (isMaxLevel)
		{
			fill = 1f;
			remaining = needCount;
			shopPetDownPanel.SetActive(false);
			shopPetSkinPanel.SetActive(true);
			petSkinLeftButton.SetActive(false);
			petSkinRightButton.SetActive(false);
			petNameLabel.enabled = true;
			// A stored skin of 0 falls back to the reached evolution level, so the highlighted
			// slot matches the pet's current look.
			int skinLevel = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
			if (skinLevel == 0)
			{
				skinLevel = Singleton<UserData>.Instance.getPetLevel(petID);
			}
			_selectedPetSkinLevel = skinLevel;
			_updatePetSkinIcon(petID);
			// There is one skin per evolution stage plus the base skin, which is why one is added
			// to the stage count.
			_updatePetSkinSelectButton(evolutionCount + 1);
		}
		PetEvolutionGauge.fillAmount = fill;
		PetEvolutionLabel.GetComponent<UILabel>().text = remaining + "/" + needCount;
	}

	/// <summary>
	/// Lays out up to MaxVisibleSkinIcons slots, centred 140 units apart. Four slots sit at x -210,
	/// -70, 70 and 210, and three at -140, 0 and 140. Slot i shows skin number _startPetSkinIndex +
	/// i. Skin 0 uses the base icon name, and later skins append "_" plus the index plus one, so
	/// skin 1 becomes "_2".
	/// </summary>
	private void _updatePetSkinIcon(GameData.PET_ID petID)
	{
		List<int> evolutionCounts = Singleton<GameData>.Instance.getPetEvolutionCount(petID);
		int skinCount = evolutionCounts.Count + 1;
		for (int i = 0; i < PetSkinIconList.Count; i++)
		{
			PetSkinIconList[i].iconBg.SetActive(false);
		}
		int visibleCount = skinCount;
		if (skinCount > MaxVisibleSkinIcons)
		{
			visibleCount = MaxVisibleSkinIcons;
		}
		for (int i = 0; i < visibleCount; i++)
		{
			PetSkinIconList[i].iconBg.SetActive(true);
			PetSkinIconList[i].iconBg.transform.localPosition = new Vector3((float)(i * 140 - (visibleCount - 1f) * 0.5 * 140.0), -390f, 0f);
			string iconName = Singleton<GameData>.Instance.PetPath[petID].iconName;
			int skinIndex = _startPetSkinIndex + i;
			if (skinIndex > 0)
			{
				iconName = iconName + "_" + (skinIndex + 1);
			}
			PetSkinIconList[i].icon.spriteName = iconName;
		}
		// Levels are counted from 1 and slot offsets from 0, hence the minus one.
		_activeSkinIconBg(_selectedPetSkinLevel - 1);
	}

	/// <summary>
	/// Pages the skin list one step left. The offset has no bounds check of its own. It is limited
	/// only because _updatePetSkinSelectButton hides an arrow at either end.
	/// </summary>
	public void onSelectPetSkinLeftButton()
	{
		int skinCount = Singleton<GameData>.Instance.getPetEvolutionCount(_selectedPetID).Count + 1;
		if (skinCount > MaxVisibleSkinIcons)
		{
			_startPetSkinIndex--;
			_updatePetSkinIcon(_selectedPetID);
			_updatePetSkinSelectButton(skinCount);
		}
	}

	/// <summary>
	/// Shows the arrows only when paging is possible. With 6 skins, the right arrow hides once the
	/// offset reaches 2 and the left arrow hides at 0. With 4 or fewer skins the arrows keep the
	/// hidden state set in _updatePetEvolution.
	/// </summary>
	private void _updatePetSkinSelectButton(int maxSkinCount)
	{
		if (maxSkinCount > MaxVisibleSkinIcons)
		{
			petSkinRightButton.SetActive(_startPetSkinIndex != maxSkinCount - MaxVisibleSkinIcons);
			petSkinLeftButton.SetActive(_startPetSkinIndex != 0);
		}
	}

	public void onSelectPetSkinRightButton()
	{
		int skinCount = Singleton<GameData>.Instance.getPetEvolutionCount(_selectedPetID).Count + 1;
		if (skinCount > MaxVisibleSkinIcons)
		{
			_startPetSkinIndex++;
			_updatePetSkinIcon(_selectedPetID);
			_updatePetSkinSelectButton(skinCount);
		}
	}

	/// <summary>
	/// Marks the slot whose absolute skin offset equals petLevel and turns all other slots off. A
	/// level that is paged out of view leaves every slot off.
	/// </summary>
	private void _activeSkinIconBg(int petLevel)
	{
		for (int i = 0; i < PetSkinIconList.Count; i++)
		{
			PetSkinIconList[i].iconBg.GetComponent<UISprite>().spriteName = "ui_shop_skin_icon_off";
		}
		for (int i = 0; i < PetSkinIconList.Count; i++)
		{
			if (petLevel == _startPetSkinIndex + i)
			{
				PetSkinIconList[i].iconBg.GetComponent<UISprite>().spriteName = "ui_shop_skin_icon_on";
			}
		}
	}

	public void onSelectPetSkinIcon1()
	{
		_selectPetSkinIcon(1);
	}

	public void onSelectPetSkinIcon2()
	{
		_selectPetSkinIcon(2);
	}

	public void onSelectPetSkinIcon3()
	{
		_selectPetSkinIcon(3);
	}

	public void onSelectPetSkinIcon4()
	{
		_selectPetSkinIcon(4);
	}

	/// <summary>
	/// Turns a 1-based slot number into an absolute skin level. With an offset of 2, tapping slot 1
	/// selects level 3. The level is only previewed here and is saved when the select button
	/// commits.
	/// </summary>
	private void _selectPetSkinIcon(int iconNumber)
	{
		_selectedPetSkinLevel = _startPetSkinIndex + iconNumber;
		_selectedPetSkin(Singleton<GameData>.Instance.PetPath[Singleton<GameData>.Instance.SelectPet], _selectedPetSkinLevel);
	}

	/// <summary>
	/// Reloads the animation set for the shown pet, plays the idle clip for the chosen level, and
	/// moves the highlight to match.
	/// </summary>
	private void _selectedPetSkin(GameData.PetAniInfo petAniName, int level)
	{
		Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().setAnimationLibrary(Singleton<GameData>.Instance.SelectPet);
		Singleton<GameData>.Instance.GameManager.Pet.GetComponent<PetMove>().anim.Play(petAniName.getAniIdle(level));
		_activeSkinIconBg(level - 1);
	}

	/// <summary>
	/// Like _initActiveBuyButton, a tap made while a confirm panel is open only closes that panel.
	/// Otherwise it marks the collection as seen and opens it.
	/// </summary>
	public void onSelectButtonPetCollection()
	{
		if (isActivePetBuyButton)
		{
			hidePetBuyButton();
			return;
		}
		if (isActivePetGemBuyButton)
		{
			hidePetGemBuyButton();
			return;
		}
		if (!Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.PET_COLLECTION_NEW])
		{
			petCollectionNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
			Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.PET_COLLECTION_NEW, true);
		}
		Singleton<GameData>.Instance.spriteMgr.showPetCollectionUI(_closePetCollection);
	}

	private void _closePetCollection()
	{
	}

	/// <summary>
	/// Runs when the unlock popup finishes. It plays the pet's sound, adds a scaled unlock
	/// animation under this shop, and redraws the bought pet, which is now unlocked.
	/// </summary>
	private void _completeBuyPet()
	{
		Singleton<GameData>.Instance.playPetSound(Singleton<GameData>.Instance.SelectPet, true);
		GameObject unlockGet = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockGetAnimationPrefab"));
		unlockGet.transform.parent = transform;
		unlockGet.transform.localScale = new Vector3(0.75f, 0.75f, 1f);
		unlockGet.transform.localPosition = new Vector3(230f, -280f, 0f);
		unlockGet.GetComponent<UnlockGetAnimationManager>().initUnlockGetAnimation();
		selectedPet(_buyPetID);
	}

	/// <summary>
	/// Opens the unlock popup centred on this shop. _completeBuyPet is passed as its completion
	/// callback.
	/// </summary>
	private void _showUnlockPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE animationType)
	{
		GameObject popup = Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("unlockAnimationPopupPrefab"));
		popup.transform.parent = transform;
		popup.transform.localScale = new Vector3(1f, 1f, 1f);
		popup.transform.localPosition = new Vector3(0f, 0f, 0f);
		popup.GetComponent<UnlockAnimationPopupManager>().initUnlockAnimationPopup(animationType, _completeBuyPet);
	}

	/// <summary>
	/// Deducts the price, refreshes the currency label, reports analytics and starts the unlock
	/// popup, then marks the pet unlocked. The popup callback runs later, so _buyPetID is stored
	/// first. The price is not checked against the balance here.
	/// </summary>
	private void _buyPet(GameData.PET_ID petID, GameData.MONEY_TYPE moneyType, int price)
	{
		_buyPetID = petID;
		if (moneyType == GameData.MONEY_TYPE.GOLD)
		{
			Singleton<UserData>.Instance.coinCount -= price;
			Singleton<UserData>.Instance.updateCoinCount(true);
			GameObject.Find("pet_coin").GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
			AnalyticsEventManager.getInstance().sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE.coin_pet, Convert.ToInt32(petID));
			AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.pet);
			_showUnlockPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.COIN);
		}
		else if (moneyType == GameData.MONEY_TYPE.GEM)
		{
			Singleton<UserData>.Instance.gemCount -= price;
			Singleton<UserData>.Instance.updateGemCount(true);
			if (petID == GameData.PET_ID.PET_GOLDENPIG)
			{
				AnalyticsEventManager.getInstance().sendAnalyticsUseGem(GameData.ANALYTICS_USE_GEM.shop_goldpig);
				AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.goldpig);
			}
			GameObject.Find("pet_gem").GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();
			_showUnlockPopup(UnlockAnimationManager.UNLOCK_ANIMATION_TYPE.GEM);
		}
		// The purchase sound follows the Music setting, not the Sound setting.
		if (Singleton<GameData>.Instance.Music)
		{
			_audio.PlayOneShot(Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().SoundBuy);
		}
		Singleton<UserData>.Instance.updatePetUnlock(petID, true);
		// A purchase can meet the condition for a derived pet. Because of the else, at most one of
		// unicorn or deer is unlocked per purchase, with unicorn checked first.
		if (!Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_UNICORN) && Singleton<GameData>.Instance.getIsUnlockPetCondition(GameData.PET_ID.PET_UNICORN))
		{
			Singleton<UserData>.Instance.updatePetUnlock(GameData.PET_ID.PET_UNICORN, true);
		}
		else if (!Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_DEER) && Singleton<GameData>.Instance.getIsUnlockPetCondition(GameData.PET_ID.PET_DEER))
		{
			Singleton<UserData>.Instance.updatePetUnlock(GameData.PET_ID.PET_DEER, true);
		}
		GameObject.Find("pet_coin").GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
		AndroidPluginManager.GetInstance().AndroidIGAWorksFirstTimeEvent("buy_pet");
	}

	/// <summary>
	/// Shows the best-score panel only in normal mode and only when isUnlock is true. A best of 0
	/// hides the medal, and otherwise the medal tier comes from GameLevelData.
	/// </summary>
	private void _updateShopBestPanel(bool isUnlock, GameData.CHAR_ID charID)
	{
		if (Singleton<GameData>.Instance.SelectMode != GameData.MODE_ID.NORMAL)
		{
			shopBestPanel.SetActive(false);
			return;
		}
		if (isUnlock)
		{
			shopBestPanel.SetActive(true);
			int best = Singleton<UserData>.Instance.charBestDictionary[charID];
			shopBestLabel.text = best.ToString();
			if (best == 0)
			{
				shopBestMedal.enabled = false;
			}
			else
			{
				shopBestMedal.enabled = true;
				GameData.MEDAL_TYPE medalType = GameLevelData.getInstance().getMedalType(best);
				shopBestMedal.spriteName = Singleton<GameData>.Instance.getMedalIconName(medalType);
			}
		}
		else
		{
			shopBestPanel.SetActive(false);
		}
	}

	/// <summary>
	/// Fills the header for the current game mode. It first hides every mode-specific widget, then
	/// sets the banner and labels for the mode. A second pass chooses the layout: normal mode with
	/// its medal, dedicated widgets for dragon, battle and team, or the generic score header. Modes
	/// with no branch of their own, other than dragon and battle, are treated as normal.
	/// </summary>
	private void _updateShopScore(GameObject topBg, UILabel bestLabel, UILabel totalLabel)
	{
		bool isNormalMode = false;
		PetShopThiefStageIcon.enabled = false;
		PetShopRelayLevelIcon.enabled = false;
		ShopPetTopDragon.SetActive(false);
		ShopPetTopStage.SetActive(false);
		ShopPetTopTeam.SetActive(false);
		GameData.MODE_ID mode = Singleton<GameData>.Instance.SelectMode;
		if (mode == GameData.MODE_ID.TIME_ATTACK)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_timemode";
			_updateTimeModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.SPURT)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_spurt";
			_updateSpurtModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.WAVE)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_wavemode";
			_updateWaveModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.THIEF)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_thiefmode";
			PetShopThiefStageIcon.enabled = true;
			_updateThiefModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.MEGAVOLT)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_megavoltmode";
			_updateMegavoltModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.HARD)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_hardmode";
			_updateHardModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.RELAY)
		{
			PetShopRelayLevelIcon.enabled = true;
			// The relay best is stored counting from 1, so it is reduced to a 0-based index for
			// the character lookup. A best of 0 stays at index 0.
			int relayLevel = Singleton<UserData>.Instance.relayBest;
			if (relayLevel > 0)
			{
				relayLevel--;
			}
			GameData.RelayCharacterInfo relayInfo = Singleton<GameData>.Instance.getRelayCharacterInfo(relayLevel);
			GameData.CHAR_ID charID = relayInfo.charID;
			int skinIndex = relayInfo.skinIndex;
			PetShopRelayLevelIcon.spriteName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_relay";
			_updateRelayModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.STAGE)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_stage";
			_updateStageModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.TORCH)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_night";
			_updateTorchModeScore(bestLabel, totalLabel);
		}
		else if (mode == GameData.MODE_ID.TEAM)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_team";
			_updateTeamModeScore(bestLabel);
		}
		else if (mode == GameData.MODE_ID.GLASS)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_shop_top_glass";
			_updateGlassModeScore(bestLabel, totalLabel);
		}
		else if (mode != GameData.MODE_ID.DRAGON && mode != GameData.MODE_ID.BATTLE)
		{
			topBg.GetComponent<UISprite>().spriteName = "ui_stop_top_normal";
			_updateNormalModeScore(bestLabel, totalLabel);
			isNormalMode = true;
		}
		bestLabel.enabled = true;
		totalLabel.enabled = true;
		if (isNormalMode)
		{
			ShopPetTop.SetActive(false);
			ShopPetTopMedal.SetActive(true);
			shopBestPanel.SetActive(true);
			shopTitle.transform.localPosition = new Vector3(0f, 440f, 0f);
			bestLabel.transform.localPosition = new Vector3(-18f, 263f, 0f);
			totalLabel.transform.localPosition = new Vector3(-18f, 190f, 0f);
		}
		else
		{
			ShopPetTop.SetActive(false);
			ShopPetTopMedal.SetActive(false);
			if (mode == GameData.MODE_ID.DRAGON)
			{
				ShopPetTopDragon.SetActive(true);
				ShopPetTopDragon.GetComponent<DragonModeUIManager>().updateDragonModeUI(Singleton<UserData>.Instance.dragonCharacterID);
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}
			else if (mode == GameData.MODE_ID.BATTLE)
			{
				ShopPetTopStage.SetActive(true);
				ShopPetTopStage.GetComponent<BattleModeUIManager>().initStageMode();
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}
			else if (mode == GameData.MODE_ID.TEAM)
			{
				ShopPetTopTeam.SetActive(true);
				ShopPetTopTeam.GetComponent<ShopTeamModeUIManager>().initTeamModeUI(Singleton<UserData>.Instance.TeamScore, true, false);
				bestLabel.enabled = false;
				totalLabel.enabled = false;
			}
			else
			{
				ShopPetTop.SetActive(true);
				shopBestPanel.SetActive(false);
				shopTitle.transform.localPosition = new Vector3(0f, 430f, 0f);
				bestLabel.transform.localPosition = new Vector3(-18f, 231f, 0f);
				totalLabel.transform.localPosition = new Vector3(-18f, 159f, 0f);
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
		bestLabel.text = Singleton<UserData>.Instance.relayBest.ToString();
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
		bestLabel.text = Singleton<UserData>.Instance.WaveScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}

	private void _updateThiefModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		bestLabel.text = Singleton<UserData>.Instance.ThiefScore.ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}

	/// <summary>
	/// TimeScore is in hundredths of a second. For 12345, the hundredths are 45, the seconds are
	/// 123 % 60 = 3, and the minutes are 2, giving "2:03.45". A value of 0 means no recorded time
	/// and shows dashes.
	/// </summary>
	private void _updateTimeModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		int time = Singleton<UserData>.Instance.TimeScore;
		if (time == 0)
		{
			bestLabel.text = "-:--.--";
		}
		else
		{
			int hundredths = time % 100;
			int seconds = time / 100 % 60;
			int minutes = time / 100 / 60;
			string secondsText = seconds < 10 ? "0" + seconds : seconds.ToString();
			string hundredthsText = hundredths < 10 ? "0" + hundredths : hundredths.ToString();
			bestLabel.text = minutes.ToString() + ":" + secondsText + "." + hundredthsText;
		}
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}

	private void _updateSpurtModeScore(UILabel bestLabel, UILabel totalLabel)
	{
		// The stored spurt score is one less than the number shown.
		bestLabel.text = (Singleton<UserData>.Instance.SpurtScore + 1).ToString();
		totalLabel.text = Singleton<UserData>.Instance.TotalScore.ToString();
	}
}

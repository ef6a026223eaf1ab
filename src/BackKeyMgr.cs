/*
 * Turns the Escape key, which Unity also raises for the Android back button, into one back action
 * that depends on what is on screen. Update polls the key and calls _pressBackButton. That method
 * reads the shared GameData singleton and walks an ordered chain of checks: the topmost registered
 * popup first, then single popup flags, then open menu screens by UIScene, then the in-game and
 * result screens. Only the first matching branch acts. Leaving a menu usually restores the choice
 * saved in UserData, sets ChangeUI with a new UIScene, sets GameMgr.bSelect and destroys the
 * menu's UI object.
 */
using UnityEngine;


public class BackKeyMgr : MonoBehaviour
{

	public GameObject Popup;
	public GameObject ReviewPopup;
	public GameObject RewardPopup;

	// Use this for initialization
	void Start () 
	{

	}
	

	/// <summary>
	/// Handles one back press. The order of the else-if chain is the priority order, so a branch
	/// earlier in the chain hides every later one while its condition holds.
	/// </summary>
	void _pressBackButton()
	{
		GameData.UI_SCENE UIScene = Singleton<GameData>.Instance.UIScene;

		// Back is ignored while loading, and during play after a failure. Both operands of | are
		// plain bools, so it gives the same result as || here.
		if (Singleton<GameData>.Instance.isLoading | (UIScene == GameData.UI_SCENE.UI_GAMEING && Singleton<GameData>.Instance.Failed == true) )
		{
			return;
		}

		// popupUIList works as a stack of IPopupUI objects that add themselves in OnEnable, as
		// BestRecordManager does, so the last entry is the topmost popup. The flag branches that
		// follow with empty bodies still match, which makes them absorb the press while their
		// popup is flagged active.
		if (Singleton<GameData>.Instance.popupUIList.Count > 0) 
		{
			// The entry is not removed here; a popup leaves the list in its own OnDisable. A popup
			// with an empty onSelectClose, like BestRecordManager's, makes back do nothing while
			// it is on top.
			Singleton<GameData>.Instance.popupUIList[Singleton<GameData>.Instance.popupUIList.Count - 1].onSelectClose ();
		} 
		else if (Singleton<GameData>.Instance.isActiveTutorialPopup) {

		} 
		else if (Singleton<GameData>.Instance.isActiveAttendCompletePopup) 
		{

		}
		else if (Singleton<GameData>.Instance.isActiveDragonEggSelectPopup) 
		{

		}
		else if (Singleton<GameData>.Instance.isActiveNoticePopup) 
		{

		}
		else if (Singleton<GameData>.Instance.isActiveStageModePopup) 
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().stageModePopupUI.GetComponent<StageModePopupManager> ().onClose ();
		}
		else if (Singleton<GameData>.Instance.isActiveExitPromotionPopup) {
			
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().closeExitPromotionPopup();
		}
		// promotion 
		else if (Singleton<GameData>.Instance.isActivePromotionPopup) 
		{
			// The promotion flag can be set while crossPromotionPopup is null; the press is then
			// absorbed without closing anything.
			if (Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().crossPromotionPopup != null) 
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().crossPromotionPopup.GetComponent<CrossPromotionPopupManager>().onClose ();
			}
		}
		else if (Singleton<GameData>.Instance.isActiveUnlockDragonPopup) 
		{

		} 
		else if (Singleton<GameData>.Instance.isActiveConnectPopup) 
		{

		}
		else if (Singleton<GameData>.Instance.isActiveArcadeRewardPopup) 
		{
		}
		else if (Singleton<GameData>.Instance.isActiveAttendPopup) 
		{
		}
		else if (Singleton<GameData>.Instance.isActiveGiftPopup) 
		{

		}
		else if (Singleton<GameData>.Instance.isShowMysteryPopup) 
		{
			// isShowMysteryPopup selects this branch, but the box closes only when it is also
			// active and its UI exists.
			if (Singleton<GameData>.Instance.isActiveMysteryPopup && Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().MysteryBoxPopupUI != null) 
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().MysteryBoxPopupUI.GetComponent<MysteryBoxManager>().onSelectClosePopup();
			}
		} 
		else if (Singleton<GameData>.Instance.isActiveViewItemPopup) 
		{
			// The gacha popups nest, so the item view is checked before the item popup and the
			// item popup before the gacha itself, and the innermost layer closes first.
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().GachaPopupUI.GetComponent<GachaPopupManager> ().itemPopup.GetComponent<ItemPopupManager> ().onCloseViewPopup ();
		} 
		else if (Singleton<GameData>.Instance.isActiveItemPopup) 
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().GachaPopupUI.GetComponent<GachaPopupManager> ().itemPopup.GetComponent<ItemPopupManager> ().onSelectClose ();
		} 
		else if (Singleton<GameData>.Instance.isActiveGachaPopup)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().GachaPopupUI.GetComponent<GachaPopupManager> ().onSelectClose ();
		}
		else if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel != null &&
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.GetComponent<MatchPopup>().isActiveMatchPanel)
		{
			// In the match panel, an open tier popup closes before back can exit the panel itself.
			if(Singleton<GameData>.Instance.isActiveMatchTierPopup)
			{
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().matchPanel.GetComponent<MatchPopup> ().tierPopup.GetComponent<MatchTierPopup> ().onClose ();
			}
			else
			{
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.GetComponent<MatchPopup>().onExit();
			}
		}
		else if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel != null &&
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchGamePanel.GetComponent<PvpInfoPopup>().isActivePvpPanel)
		{
			// Leaving PvP matching is allowed only when no GPGSManager server process is running;
			// otherwise the press does nothing.
			if (GPGSManager.getInstance ().isOnServerProcess == false) {
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().matchGamePanel.GetComponent<PvpInfoPopup> ().onExitMatching ();
			}

		}

		else if (Singleton<GameData>.Instance.isActiveRevivePopup) 
		{
		}
		else if(Singleton<GameData>.Instance.isActiveLockPopup)
		{
			// The lock panel is hidden here and its flag cleared by hand, because nothing else in
			// this chain resets it.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().UIPopupLockPanel.SetActive(false);
			Singleton<GameData>.Instance.isActiveLockPopup = false;
		}
		else if (Singleton<GameData>.Instance.spriteMgr.ShopUI != null && UIScene == GameData.UI_SCENE.UI_SHOP) 
		{
			// An open invite popup is closed instead of leaving the shop.
			if (Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().isOpenInvitePopup) {
				
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().invitePopup.GetComponent<InviteManager> ().onExitInvite ();


			} else {
				// Any open purchase buttons are hidden before the shop is left.
				if (Singleton<GameData>.Instance.spriteMgr.ShopUI.GetComponent<CharacterShopManager> ().isActiveShopBuyButton) {
					Singleton<GameData>.Instance.spriteMgr.ShopUI.GetComponent<CharacterShopManager> ().hideShopBuyButton ();
				}

				if (Singleton<GameData>.Instance.spriteMgr.ShopUI.GetComponent<CharacterShopManager> ().isActiveShopBuyGemButton) {
					Singleton<GameData>.Instance.spriteMgr.ShopUI.GetComponent<CharacterShopManager> ().hideShopBuyGemButton ();
				}

				// Setting ChangeUI together with a new UIScene is the scene-change pattern used by
				// every exit branch here.
				Singleton<GameData>.Instance.ChangeUI = true;
				Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
		
				// The character previewed in the shop is dropped in favour of the one saved in
				// UserData, and its animation names are rebuilt for the saved skin. CharacterPath
				// must contain that id.
				Singleton<GameData>.Instance.SelectCharacter = Singleton<UserData>.Instance.selectedCharID;
		
				GameData.CharacterAniInfo cAniInfo = Singleton<GameData>.Instance.CharacterPath [Singleton<GameData>.Instance.SelectCharacter];

				Singleton<GameData>.Instance.GameManager.updateCharacterAniName (Singleton<GameData>.Instance.SelectCharacter, cAniInfo.selectedSkinIndex);

				if (cAniInfo.skinList.Count > 0 && cAniInfo.selectedSkinIndex != 0) {

					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().Player.GetComponent<PlayerMove> ().runStandardAnimation ();

				}else {
					
					Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().Player.GetComponent<PlayerMove> ().runStandardAnimation ();

				}

				// bSelect is set on every path that leaves a menu back to UI_START.
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().bSelect = true;

				// The shop object is destroyed only after the scene switch and the character
				// restore above.
				Destroy (Singleton<GameData>.Instance.spriteMgr.ShopUI);
			}


		} else if (Singleton<GameData>.Instance.spriteMgr.CollectionUI != null && UIScene == GameData.UI_SCENE.UI_CHAR_COLLECTION) {

			Singleton<GameData>.Instance.spriteMgr.CollectionUI.GetComponent<CollectionManager>().onCollectionExitButton();
		}

		else if (Singleton<GameData>.Instance.spriteMgr.PetShopUI != null && UIScene == GameData.UI_SCENE.UI_PET_SHOP) {


			if (Singleton<GameData>.Instance.spriteMgr.PetShopUI.GetComponent<PetShopManager> ().isActivePetBuyButton) {
				Singleton<GameData>.Instance.spriteMgr.PetShopUI.GetComponent<PetShopManager> ().hidePetBuyButton ();
			}

			if (Singleton<GameData>.Instance.spriteMgr.PetShopUI.GetComponent<PetShopManager> ().isActivePetGemBuyButton) {
				Singleton<GameData>.Instance.spriteMgr.PetShopUI.GetComponent<PetShopManager> ().hidePetGemBuyButton ();
			}

			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;

			// The saved pet is restored. With PET_EMPTY the pet object is left alone, with no
			// unlock, library change or idle animation.
			Singleton<GameData>.Instance.SelectPet = Singleton<UserData>.Instance.selectedPetID;
			if (Singleton<GameData>.Instance.SelectPet != GameData.PET_ID.PET_EMPTY) 
			{
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().Pet.GetComponent<PetMove> ().setIsLock (false);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().Pet.GetComponent<PetMove> ().setAnimationLibrary (Singleton<GameData>.Instance.SelectPet);
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().Pet.GetComponent<PetMove> ().anim.Play (Singleton<GameData>.Instance.PetPath [Singleton<GameData>.Instance.SelectPet].aniIdle);
			}

			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().bSelect = true;
			Destroy (Singleton<GameData>.Instance.spriteMgr.PetShopUI);


		} else if (Singleton<GameData>.Instance.spriteMgr.CollectionUI != null && UIScene == GameData.UI_SCENE.UI_PET_COLLECTION) {

			Singleton<GameData>.Instance.spriteMgr.CollectionUI.GetComponent<CollectionManager>().onCollectionExitButton();
		}

		else if (Singleton<GameData>.Instance.spriteMgr.MapShopUI != null && UIScene == GameData.UI_SCENE.UI_MAP_SHOP) {

			if (Singleton<GameData>.Instance.spriteMgr.MapShopUI.GetComponent<MapShopManager> ().isActiveMapBuyButton) {
				Singleton<GameData>.Instance.spriteMgr.MapShopUI.GetComponent<MapShopManager> ().hideMapBuyButton ();
			}

			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
		
			// The saved map is applied through MapShopManager before the map shop UI is destroyed.
			Singleton<GameData>.Instance.SelectMap = Singleton<UserData>.Instance.selectedMapID;

			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr> ().MapShopUI.GetComponent<MapShopManager> ().selectedMap (Singleton<GameData>.Instance.SelectMap);
		
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().bSelect = true;
			Destroy (Singleton<GameData>.Instance.spriteMgr.MapShopUI);

		} else if (Singleton<GameData>.Instance.spriteMgr.SelectModeUI != null && UIScene == GameData.UI_SCENE.UI_SELECT_MODE) {
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
		
			// The saved mode replaces any mode picked on this screen, and the start-screen BGM is
			// played again.
			Singleton<GameData>.Instance.SelectMode = Singleton<UserData>.Instance.selectedModeID;
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().bSelect = true;
			Destroy (Singleton<GameData>.Instance.spriteMgr.SelectModeUI);
		}
		else if (UIScene == GameData.UI_SCENE.UI_GAMEING) 
		{
			// Back is disabled in REALTIME games. In other modes it opens the pause menu.
			if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME) {

				return;
			}

			if(!Singleton<GameData>.Instance.Failed)
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr> ().onPauseButtonTouch ();

		} 
		else if (UIScene == GameData.UI_SCENE.UI_PROMOTION) 
		{
			// Back on the promotion screen moves on to the promotion exit scene.
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_PROMOTION_EXIT;
		}
		else if (UIScene == GameData.UI_SCENE.UI_EXIT) 
		{
			// Back on the exit screen cancels the exit and returns to the start scene.
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
		}
		else if (UIScene == GameData.UI_SCENE.UI_OVER && Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().isShowButtom) 
		{
			// The result screen reacts only once its buttons are shown. Dungeon and event modes
			// put back the map that was selected before the run.
			if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY ||
			    Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY ||
			    Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY ||
			    Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.EVENT_MODE )
			{
				Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
			}

			else if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.TEAM)
			{
				// Team mode puts back the character it swapped out, once, and then clears the
				// marker.
				if (Singleton<GameData>.Instance.isSetPreviousCharacter) {
					
					Singleton<GameData>.Instance.SelectCharacter = Singleton<GameData>.Instance.previousCharID;
					Singleton<GameData>.Instance.isSetPreviousCharacter = false;
				}
			}

			else if(Singleton<GameData>.Instance.isLimitedChallenge)
			{
				// The limited-challenge check is reached only when the mode is not a dungeon,
				// event or team mode. It restores the earlier map and ends the challenge flag.
				Singleton<GameData>.Instance.SelectMap = Singleton<GameData>.Instance.SelectPreviousMap;
				Singleton<GameData>.Instance.isLimitedChallenge = false;
			}


			// Hard mode is recorded before the mode is reset to NORMAL below, because after the
			// reset it can no longer be told apart.
			bool isHardMode = false;
			if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.HARD)
			{
				isHardMode = true;

			}

			Singleton<GameData>.Instance.SelectMode = GameData.MODE_ID.NORMAL;

			if(isHardMode)
			{
				// The BGM restarts only when returning from hard mode.
				Singleton<GameData>.Instance.spriteMgr.playBGM ();
			}
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;

		}
	}

	// Update is called once per frame
	void Update () 
	{
			// GetKeyDown is true only in the frame the key goes down, so holding it fires once.
			if (Input.GetKeyDown (KeyCode.Escape))
			{
				_pressBackButton ();
			}
	}

}

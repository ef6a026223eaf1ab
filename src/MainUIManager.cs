/*
 * Refreshes the main screen each time initMainUI runs. It hides effects left over from play, sets
 * the "new" and notice badges from GameData and UserData flags, updates the coin and gem labels
 * and the pet's visibility, and may play a delayed shop sound. The check methods can also be
 * called on their own to refresh a single badge. The dungeon button either loops an animation or
 * shows a static sprite, depending on GameData.isActiveDungeon.
 */
using UnityEngine;
using System;

public class MainUIManager : MonoBehaviour {
        //UI
				public GameObject mainNewAnimation;
				public GameObject overNewAnimation;
				public GameObject mainMapNewAnimation;
				public GameObject overMapNewAnimation;
				public GameObject dungeonButton;
        public GameObject MainUICoin;
        public GameObject MainUIGem;
				public GameObject settingNewAnimation;
				public GameObject overSettingNewAnimation;
				public NewEffectManager shopNewAnimation;
				public NewEffectManager overShopNewAnimation;
				public NewEffectManager modeNewAnimation;
				public NewEffectManager overModeNewAnimation;
				public NewEffectManager petNewAnimation;
				public NewEffectManager overPetNewAnimation;

				public GameObject MainModeButton;
				public GameObject MainModeButtonLock;
				public GameObject gachaButton;
				public GameObject gachaButtonOff;

				public NewEffectManager submenuNewAnimation;
				public NewEffectManager statusNewAnimation;
				public NewEffectManager noticeNewAnimation;

				public GameObject playButtonOn;
				public GameObject limitedButton;


				/// <summary>
				/// Animation name registered on the dungeon button's AnimationManager the first
				/// time the button is activated.
				/// </summary>
				private string _dungeonAniName = "ui_button_dungeon_on";

				public void initMainUI() {
								Singleton<GameData>.Instance.nowPlace = GameData.ANALYTICS_SHOP_OPEN.main;

								if(Singleton<GameData>.Instance.isActiveDungeon() == true) {
												_activeDungeonButton(true);
								} else {
												_activeDungeonButton(false);
								}

								// The shop badges on both button sets depend on whether any new
								// character exists.
								if(Singleton<UserData>.Instance.getIsNewCharacter() == true) {
												shopNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
												overShopNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
								} else {
												shopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
												overShopNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
								}

								if(Singleton<GameData>.Instance.isFirstGame == true) {
												playButtonOn.SetActive(true);
								} else {
												playButtonOn.SetActive(false);
								}

								// The wave, hard mode and night effects and the elevator are
								// hidden here, each only if it exists.
								if(Singleton<GameData>.Instance.spriteMgr.effectWave != null) {
												Singleton<GameData>.Instance.spriteMgr.effectWave.SetActive(false);
								}

								if(Singleton<GameData>.Instance.spriteMgr.effectHardMode != null) {
											Singleton<GameData>.Instance.spriteMgr.effectHardMode.SetActive(false);
								}

								if(Singleton<GameData>.Instance.spriteMgr.effectNight != null) {
											Singleton<GameData>.Instance.spriteMgr.effectNight.SetActive(false);
								}

								if(Singleton<GameData>.Instance.GameManager.Elevator != null) {
											Singleton<GameData>.Instance.GameManager.Elevator.SetActive(false);
											Singleton<GameData>.Instance.GameManager.Elevator.GetComponent<tk2dSpriteAnimator>().Stop();
								}

								// The full-screen effect is created or removed to match the
								// selected character's special type.
								GameData.CharacterAniInfo charInfo = Singleton<GameData>.Instance.CharacterPath[Singleton<GameData>.Instance.SelectCharacter];
								
								if(charInfo.specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT) {
										Singleton<GameData>.Instance.spriteMgr.createFullEffect(charInfo.charID);
								} else {
										Singleton<GameData>.Instance.spriteMgr.removeFullEffect();
								}

								Singleton<GameData>.Instance.spriteMgr.removeDashEffect();
								Singleton<GameData>.Instance.spriteMgr.checkSelectRandomCharacter();
								Singleton<GameData>.Instance.spriteMgr.setSpecialButtonAtlas();

								// Hidden first, so the daily badge shows only while DAILY_NEW is
								// set.
								mainNewAnimation.GetComponent<NewEffectManager>().hideAnimation();

								if(Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.DAILY_NEW] == true) {
												mainNewAnimation.GetComponent<NewEffectManager>().showNewAnimation();
								}

				    // Multi-touch is turned off on the object named "Camera".
				    GameObject.Find("Camera").GetComponent<UICamera>().allowMultiTouch = false;

				    //mission
				    if(Singleton<GameData>.Instance.isActiveMission == true) {
								Singleton<UserData>.Instance.checkIsCompleteMission();
						}

						Singleton<GameData>.Instance.spriteMgr.updateModeFlag(Singleton<GameData>.Instance.SelectMode);
						checkSubmenuNew();
						checkStatusNew();
						checkNoticeNew();

						// Only unlocks the mode button; nothing in this method locks it again.
						if(Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.UNLOCK_MODE] == true) {
								MainModeButton.SetActive(true);
								MainModeButtonLock.SetActive(false);
						}

						Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().updateGameManager();

						MainUICoin.GetComponent<UILabel>().text = Singleton<UserData>.Instance.coinCount.ToString();
						MainUIGem.GetComponent<UILabel>().text = Singleton<UserData>.Instance.gemCount.ToString();

						// The pet renderer is shown only when a pet other than PET_EMPTY is
						// selected.
						if(Singleton<UserData>.Instance.selectedPetID == GameData.PET_ID.PET_EMPTY) {
								Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.transform.GetComponent<Renderer>().enabled = false;
						} else {
								Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().Pet.transform.GetComponent<Renderer>().enabled = true;
						}

						Resources.UnloadUnusedAssets();

						// A pending sound name is played 0.2 seconds later by _playShopSound.
						if(Singleton<GameData>.Instance.soundName != String.Empty) {
								Invoke("_playShopSound", 0.2f);
						}
				}

				/// <summary>
				/// During the first game the badge is always hidden; after that it shows a notice
				/// while isNewSubmenu returns true.
				/// </summary>
				public void checkSubmenuNew() {
						if(Singleton<GameData>.Instance.isFirstGame == false) {
								if(Singleton<GameData>.Instance.isNewSubmenu() == true) {
										submenuNewAnimation.showNoticeAnimation();
								} else {
										submenuNewAnimation.hideAnimation();
								}
						} else {
								submenuNewAnimation.hideAnimation();
						}
				}

				/// <summary>
				/// After the first game, the notice shows while IS_NEW_STATUS is false, the
				/// opposite sense from the submenu check.
				/// </summary>
				public void checkStatusNew() {
						if(Singleton<GameData>.Instance.isFirstGame == false) {
								if(Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_NEW_STATUS) == false) {
										statusNewAnimation.showNoticeAnimation();
								} else {
										statusNewAnimation.hideAnimation();
								}
						} else {
								statusNewAnimation.hideAnimation();
						}
				}

				/// <summary>
				/// Follows the same pattern as checkStatusNew, driven by IS_NEW_NOTICE.
				/// </summary>
				public void checkNoticeNew() {
						if(Singleton<GameData>.Instance.isFirstGame == false) {
								if(Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_NEW_NOTICE) == false) {
										noticeNewAnimation.showNoticeAnimation();
								} else {
										noticeNewAnimation.hideAnimation();
								}
						} else {
								noticeNewAnimation.hideAnimation();
						}
				}

				/// <summary>
				/// soundName is cleared after playing, so the next initMainUI does not play it
				/// again.
				/// </summary>
				private void _playShopSound() {
				    Singleton<GameData>.Instance.GameManager.playSound(Singleton<GameData>.Instance.soundName);
					  Singleton<GameData>.Instance.soundName = string.Empty;
				}

				#region button action
				/// <summary>
				/// Gets the event UI from GameData.showUI under the sprite manager's transform,
				/// activates it and starts its daily attendance view.
				/// </summary>
				public void onSelectEventButton() {
						GameObject eventPopup = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.EVENT, Singleton<GameData>.Instance.spriteMgr.transform);
						eventPopup.SetActive(true);
						eventPopup.GetComponent<AttendanceEventPopupManager>().initDaily();
				}

				/// <summary>
				/// The animation is registered only if AnimationManager lacks it, so repeated
				/// activation does not register it twice. Deactivating stops the animation and sets
				/// the static "ui_button_dungeon" sprite.
				/// </summary>
				private void _activeDungeonButton(bool isActive) {
						if(isActive == true) {
								if(dungeonButton.GetComponent<AnimationManager>().existAnimationName(_dungeonAniName) == false) {
										dungeonButton.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _dungeonAniName, 4, 0.15f, false);
								}

								dungeonButton.GetComponent<AnimationManager>().playAnimationLoop(_dungeonAniName);
						} else {
								dungeonButton.GetComponent<AnimationManager>().stopAnimation();
								dungeonButton.GetComponent<UISprite>().spriteName = "ui_button_dungeon";
						}
				}
				#endregion
}

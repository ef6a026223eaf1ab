/*
 * Drives the submenu popup that links to character missions, gacha, the dungeon, the status home
 * and the button and stairs skin shops. While enabled, the popup sits in GameData's popupUIList.
 * initSubMenuPopup must run after creation: it picks localized title sprites, clears every "new"
 * marker, locks gacha and character missions behind progress gauges, and shows the dungeon icon
 * and markers according to GameData. Each select handler destroys the popup and then asks
 * GameManager to open the chosen screen. The two lockable handlers do nothing while their lock
 * flag is false.
 */
using UnityEngine;
using System;

public class SubMenuPopupManager : MonoBehaviour, IPopupUI {

    public GameObject title;

    // Charmission
    public GameObject charmissionButton;

    public GameObject charmissionButtonTitle;

    public GameObject charmissionButtonLock;

    public GameObject charmissionButtonLockTitle;

    public NewEffectManager charmissionNewAnimation;

    public UISprite charmissionButtonGuageBar;

    public UILabel charmissionButtonGuageLabel;

    // Gacha
    public GameObject gachaButton;

    public GameObject gachaButtonTitle;

    public GameObject gachaButtonLock;

    public GameObject gachaButtonLockTitle;

    public NewEffectManager gachaNewAnimation;

    public UISprite gachaButtonGuageBar;

    public UILabel gachaButtonGuageLabel;

    // Dungeon
    public GameObject dungeonButton;

    public GameObject dungeonButtonTitle;

    public AnimationManager dungeonIconAnimation;

    public NewEffectManager dungeonNewAnimation;

    // Home
    public GameObject homeButton;

    public GameObject homeButtonTitle;

    public NewEffectManager homeNewAnimation;

    // Buttonskin
    public GameObject buttonSkinButton;

    public GameObject buttonSkinButtonTitle;

    public NewEffectManager buttonSkinNewAnimation;

    // Stairs
    public GameObject stairsSkinButton;

    public GameObject stairsSkinButtonTitle;

    public NewEffectManager stairsSkinNewAnimation;

    /// <summary>
    /// Set by initSubMenuPopup. It is false while gacha is locked, and then onSelectGacha ignores
    /// taps.
    /// </summary>
    private bool _isActiveGacha;

    /// <summary>
    /// Set by initSubMenuPopup. It is false while character missions are locked, and then
    /// onSelectCharMission ignores taps.
    /// </summary>
    private bool _isActiveCharmission;

    /// <summary>
    /// Animation key under which the dungeon icon is registered and looped.
    /// </summary>
    private string _dungeonAniName = "ui_submenu_dungeon_on";

    #region Popup 등록
    /// <summary>
    /// Adds the popup to the shared popup list each time it is enabled; OnDisable takes it out
    /// again.
    /// </summary>
    private void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }
    private void OnDisable() {
        // GameData may already be gone when the popup is disabled during teardown, so the list is
        // touched only when the instance is non-null.
        if (Singleton<GameData>.Instance != null) {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this)) {
                Singleton<GameData>.Instance.popupUIList.Remove(this);
            }
        }
    }
    #endregion

    public void initSubMenuPopup() {
        #region 텍스트 초기화
        // Every language other than Korean uses the English sprites.
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            title.GetComponent<UISprite>().spriteName = "ui_submenu_title_kr";
            charmissionButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_charmission_text_kr";
            charmissionButtonLockTitle.GetComponent<UISprite>().spriteName = "ui_submenu_charmission_unlock_kr";
            gachaButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_gacha_text_kr";
            gachaButtonLockTitle.GetComponent<UISprite>().spriteName = "ui_submenu_gacha_unlock_kr";
            dungeonButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_dungeon_kr";
            homeButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_status_text_kr";
            buttonSkinButtonTitle.GetComponent<UISprite>().spriteName = "ui_button_buttonskin_text_kr";
            stairsSkinButtonTitle.GetComponent<UISprite>().spriteName = "ui_button_stairs_text_kr";
        } else {
            title.GetComponent<UISprite>().spriteName = "ui_submenu_title_en";
            charmissionButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_charmission_text_en";
            charmissionButtonLockTitle.GetComponent<UISprite>().spriteName = "ui_submenu_charmission_unlock_en";
            gachaButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_gacha_text_en";
            gachaButtonLockTitle.GetComponent<UISprite>().spriteName = "ui_submenu_gacha_unlock_en";
            dungeonButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_dungeon_text_en";
            homeButtonTitle.GetComponent<UISprite>().spriteName = "ui_submenu_status_text_en";
            buttonSkinButtonTitle.GetComponent<UISprite>().spriteName = "ui_button_buttonskin_text_en";
            stairsSkinButtonTitle.GetComponent<UISprite>().spriteName = "ui_button_stairs_text_en";
        }
        #endregion

        // All markers are hidden first, so the dungeon and character mission markers shown further
        // down are the only ones left visible.
        charmissionNewAnimation.hideAnimation();
        gachaNewAnimation.hideAnimation();
        dungeonNewAnimation.hideAnimation();
        homeNewAnimation.hideAnimation();
        buttonSkinNewAnimation.hideAnimation();
        stairsSkinNewAnimation.hideAnimation();

        // Both features start unlocked; the checks below lock each one only when the player is
        // short of its threshold.
        charmissionButtonLock.SetActive(false);
        gachaButtonLock.SetActive(false);
        _isActiveGacha = true;
        _isActiveCharmission = true;

        int nowCharacter = Singleton<UserData>.Instance.getHaveCharacterAmount();
        int unlockCharacter = Singleton<GameData>.Instance.GACHA_UNLOCK_CHARACTER;
        // Gacha needs at least GACHA_UNLOCK_CHARACTER owned characters. With 3 of 10 owned, the
        // gauge fills to 0.3 and the label reads "3/10".
        if (nowCharacter < unlockCharacter) {
            gachaButtonLock.SetActive(true);
            gachaButtonGuageBar.fillAmount = (float)nowCharacter / (float)unlockCharacter;
            gachaButtonGuageLabel.text = nowCharacter.ToString() + "/" + unlockCharacter.ToString();
            _isActiveGacha = false;
        }

        int nowBestScore = Singleton<UserData>.Instance.BestScore;
        int unlockScore = CharacterMissionUIManager.UNLOCK_CHARMISSION_SCORE;
        // The same gauge for character missions, driven by best score against
        // UNLOCK_CHARMISSION_SCORE. A best of 250 against 1000 fills 0.25 and reads "250/1000".
        if (nowBestScore < unlockScore) {
            charmissionButtonLock.SetActive(true);
            charmissionButtonGuageBar.fillAmount = (float)nowBestScore / (float)unlockScore;
            charmissionButtonGuageLabel.text = nowBestScore.ToString() + "/" + unlockScore.ToString();
            _isActiveCharmission = false;
        }

        if (Singleton<GameData>.Instance.isActiveDungeon()) {
            _activeDungeonButton(true);
        } else {
            _activeDungeonButton(false);
        }

        // Runs last so that the hideAnimation calls above cannot clear its marker.
        _checkNewCharmission();
    }

    /// <summary>
    /// Only ever shows the marker; hiding it is left to initSubMenuPopup.
    /// </summary>
    private void _checkNewCharmission() {
        if (Singleton<GameData>.Instance.isNewCharmission()) {
            charmissionNewAnimation.showNoticeAnimation();
        }
    }

    /// <summary>
    /// Turning on shows the icon, registers its 4-frame, 0.15 s animation, loops it and shows the
    /// notice. Turning off hides both the icon and the notice.
    /// </summary>
    private void _activeDungeonButton(bool isActive) {
        if (isActive) {
            dungeonIconAnimation.gameObject.SetActive(true);
            // The existence check stops repeated calls from registering the same animation a
            // second time.
            if (!dungeonIconAnimation.existAnimationName(_dungeonAniName)) {
                dungeonIconAnimation.setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _dungeonAniName, 4, 0.15f, false);
            }
            dungeonIconAnimation.playAnimationLoop(_dungeonAniName);
            dungeonNewAnimation.showNoticeAnimation();
        } else {
            dungeonIconAnimation.gameObject.SetActive(false);
            dungeonNewAnimation.hideAnimation();
        }
    }

    /// <summary>
    /// While character missions are locked, the tap is swallowed and the popup stays open.
    /// </summary>
    public void onSelectCharMission() {
        if (!_isActiveCharmission) {
            return;
        }
        // Unity defers Destroy to the end of the frame, so the GameManager call below still runs.
        onSelectClose();
        Singleton<GameData>.Instance.GameManager.onShowCharacterMissionPopup();
    }

    public void onSelectGacha() {
        if (!_isActiveGacha) {
            return;
        }
        onSelectClose();
        Singleton<GameData>.Instance.GameManager.onShowGachaPopup();
    }

    /// <summary>
    /// Dungeon, home and both skin shops are never locked here. Each one closes the popup and hands
    /// over to GameManager.
    /// </summary>
    public void onSelectDungeon() {
        onSelectClose();
        Singleton<GameData>.Instance.GameManager.onShowDungeonPopup();
    }

    public void onSelectHome() {
        onSelectClose();
        Singleton<GameData>.Instance.GameManager.onShowStatusHomePopup();
    }

    public void onSelectButtonSkin() {
        onSelectClose();
        Singleton<GameData>.Instance.GameManager.onButtonSkinShopTouch();
    }

    public void onSelectStairsSkin() {
        onSelectClose();
        Singleton<GameData>.Instance.GameManager.onStairsSkinShopTouch();
    }

    /// <summary>
    /// Also serves as the close button handler. Destroying the object triggers OnDisable, which
    /// removes the popup from popupUIList.
    /// </summary>
    public void onSelectClose() {
        Destroy(this.gameObject);
    }
}

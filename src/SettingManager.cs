/*
 * Runs the settings popup. Start picks the layout and the language-specific button sprites, then
 * updateSetting matches every On/Off button pair to the current flags in the GameData and UserData
 * singletons. Each toggle handler flips one flag, re-shows its buttons through the matching
 * _updateSetting helper and persists the result through SaveData. A coupon code typed on the
 * on-screen keyboard is polled each frame in Update and sent to the server. The popup registers in
 * GameData.popupUIList while enabled, and onSelectClose clears GameData.settingUI before
 * destroying it.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class SettingManager : MonoBehaviour, IPopupUI {
    public GameObject giftArcadePrefab;
    
    public GameObject ButtonMusicOn;
    public GameObject ButtonMusicOff;
    
    public GameObject ButtonSoundOn;
    public GameObject ButtonSoundOff;
    
    public GameObject ButtonVibratorOn;
    public GameObject ButtonVibratorOff;
    
    public GameObject ButtonSwap1;
    public GameObject ButtonSwap2;

    public GameObject ButtonSwap1_ios;
    public GameObject ButtonSwap2_ios;
    
    public GameObject ButtonFps;

    public GameObject settingBg;
    public GameObject settingBgIOS;

    
    public GameObject saveButton;
    public GameObject loadButton;
    
    public GameObject rankingButton;
    public GameObject achievementButton;
    
    public GameObject couponButton;
    
    public GameObject helpButton;

    public GameObject restoreButton;
    public GameObject removeAdsButton;

    public GameObject settingTop;
    public GameObject statusButton;
    public GameObject statusButtonNewAnimation;
    
    public GameObject settingRemoveAds;
    public GameObject settingRestore;
    
    public GameObject settingAndroid;
    public GameObject settingIOS;
    
    public GameObject saveButtonIOS;
    public GameObject loadButtonIOS;
    public GameObject helpButtonIOS;
    
    /// <summary>
    /// True while a keyboard opened by onCouponButtonTouch is still pending; it gates the polling
    /// in Update and stops a second keyboard from opening.
    /// </summary>
    private bool _isOpenKeyboard;
    private string _inputText;
    private TouchScreenKeyboard _keyboard;

    
    private bool _isNow60Fps;
	
    
    
	/// <summary>
	/// Forces the Android layout and hides the FPS, restore and remove-ads buttons. It then picks
	/// the Korean (_kr) or default sprite for the four text buttons. Both swap buttons are shown
	/// first because updateSetting runs afterwards, and _updateSettingSwap then hides one of the
	/// pair.
	/// </summary>
	void Start () {
        settingAndroid.SetActive(true);
        settingIOS.SetActive(false);

		ButtonSwap1.SetActive(true);
		ButtonSwap2.SetActive(true);
        couponButton.SetActive(true);
        
        ButtonSwap1_ios.SetActive(false);
        ButtonSwap2_ios.SetActive(false);
        
        ButtonFps.SetActive(false);
        restoreButton.SetActive(false);
        removeAdsButton.SetActive(false);
        if (LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN == Singleton<LanguageMgr>.Instance.LanguageType) {
            saveButton.GetComponent<UISprite>().spriteName = "ui_setting_save_kr";
            loadButton.GetComponent<UISprite>().spriteName = "ui_setting_load_kr";
            couponButton.GetComponent<UISprite>().spriteName = "ui_setting_coupon_kr";
            helpButton.GetComponent<UISprite>().spriteName = "ui_setting_email_kr";
        }
        else {
            saveButton.GetComponent<UISprite>().spriteName = "ui_setting_save";
            loadButton.GetComponent<UISprite>().spriteName = "ui_setting_load";
            couponButton.GetComponent<UISprite>().spriteName = "ui_setting_coupon";
            helpButton.GetComponent<UISprite>().spriteName = "ui_setting_email";
        }
		
		updateSetting();
    }

    /// <summary>
    /// While enabled, the popup is listed in GameData.popupUIList alongside the other open popups.
    /// </summary>
    void OnEnable() {
        Singleton<GameData>.Instance.popupUIList.Add(this as IPopupUI);
    }
	
	/// <summary>
	/// The null check covers a GameData instance that no longer exists when this runs. The Contains
	/// check skips removal when the popup was never added.
	/// </summary>
	void OnDisable() {
        if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this as IPopupUI)) {
            Singleton<GameData>.Instance.popupUIList.Remove(this as IPopupUI);
        }
    }
	
    /// <summary>
    /// The keyboard is not event driven, so it has to be polled every frame until it reports done.
    /// </summary>
    void Update() {
        
        if(_isOpenKeyboard) {
            _openKeyboard();
        }
    }
    
    /// <summary>
    /// Does nothing until the keyboard reports done. Only an entry of exactly 8 characters is sent
    /// as a coupon request. That also shows the connect panel and turns off touch on the object
    /// named Camera, so a 7-character entry, for example, is dropped silently. The flag is cleared
    /// either way, which stops the polling.
    /// </summary>
    private void _openKeyboard() {
        if (_keyboard.done) {
            _inputText = _keyboard.text;
            if (_isOpenKeyboard && _inputText.Length == 8) {
                Singleton<RequestServer>.Instance.requestCoupon(_inputText);
                Singleton<GameData>.Instance.GameManager.ConnectPanel.SetActive(true);
                GameObject.Find("Camera").GetComponent<UICamera>().useTouch = false;
            }
            _isOpenKeyboard = false;
        }
    }
    
	/// <summary>
	/// Resets the keyboard state and the typed text, then syncs every toggle pair. The status "new"
	/// animation plays only when IS_UPLOAD_SCORE is set and IS_NEW_STATUS is not yet set; otherwise
	/// it is hidden.
	/// </summary>
	public void updateSetting() {
        settingRemoveAds.SetActive(false);
        settingRestore.SetActive(false);

        _isOpenKeyboard = false;
        _inputText = string.Empty;
        
        if(Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_UPLOAD_SCORE] && !Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_NEW_STATUS]) {
            statusButtonNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
        }
        else {
            statusButtonNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
        }
        
		_updateSettingMusic();
        _updateSettingSound();
        _updateSettingVibrator();
        _updateSettingSwap();
    }

    /// <summary>
    /// Each of these helpers shows exactly one button of its On/Off pair, chosen from the current
    /// flag.
    /// </summary>
    private void _updateSettingMusic() {
        if(Singleton<GameData>.Instance.Music) {
            ButtonMusicOn.SetActive(true);	
            ButtonMusicOff.SetActive(false);
        }
        else {
            ButtonMusicOn.SetActive(false);	
            ButtonMusicOff.SetActive(true);
        }
    }
    
    private void _updateSettingSound() {
        if(Singleton<GameData>.Instance.Sound) {
            ButtonSoundOn.SetActive(true);	
            ButtonSoundOff.SetActive(false);
        }
        else {
            ButtonSoundOn.SetActive(false);	
            ButtonSoundOff.SetActive(true);
        }
    }
    
    private void _updateSettingVibrator() {
        if(Singleton<GameData>.Instance.Vibration) {
            ButtonVibratorOn.SetActive(true);	
            ButtonVibratorOff.SetActive(false);
        }
        else {
            ButtonVibratorOn.SetActive(false);	
            ButtonVibratorOff.SetActive(true);
        }
    }
    
    /// <summary>
    /// The pairing is inverted compared with the other toggles: bSwap true shows ButtonSwap2 and
    /// hides ButtonSwap1.
    /// </summary>
    private void _updateSettingSwap() {
        if(Singleton<UserData>.Instance.bSwap) {
            ButtonSwap1.SetActive(false);
            ButtonSwap2.SetActive(true);
        }
        else {
            ButtonSwap1.SetActive(true);
            ButtonSwap2.SetActive(false);
        }
    }

    /// <summary>
    /// Only changes the sprite on the single FPS button, choosing the 60 or 30 image from
    /// GameData.is60Fps.
    /// </summary>
    private void _updateSettingFps() {
        if(Singleton<GameData>.Instance.is60Fps) {
            ButtonFps.GetComponent<UISprite>().spriteName = "ui_button_fps60";
        }
        else {
            ButtonFps.GetComponent<UISprite>().spriteName = "ui_button_fps30";
        }
    }
    
	/// <summary>
	/// Flips Music, refreshes its buttons and saves the bool as its string form ("True" or "False")
	/// under IS_ON_BGM. It then starts or stops the background music through UISpriteMgr to match
	/// the new value.
	/// </summary>
	public void onMusicButtonTouch(GameObject gameObj) {
        if(Singleton<GameData>.Instance.Music) {
            Singleton<GameData>.Instance.Music = false;
        }
        else {
            Singleton<GameData>.Instance.Music = true;
        }
        
        _updateSettingMusic();
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_BGM, Singleton<GameData>.Instance.Music.ToString());
        
        if(Singleton<GameData>.Instance.Music) {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
        }
        else {
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().stopBGM();
        }
    }
    
    /// <summary>
    /// Flips UserData.bSwap and saves it under IS_ON_SWAP. No other state changes here.
    /// </summary>
    public void onSwapButtonTouch(GameObject gameObj) {
        if(Singleton<UserData>.Instance.bSwap) {
            Singleton<UserData>.Instance.bSwap = false;
        }
        else {
            Singleton<UserData>.Instance.bSwap = true;
        }
        
        _updateSettingSwap();
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_SWAP, Singleton<UserData>.Instance.bSwap.ToString());
    }
    
    /// <summary>
    /// The persisted FPS flag lives in UserData's icon dictionary as IS_30FPS, which is the inverse
    /// of GameData.is60Fps. For example, IS_30FPS true becomes false and is60Fps becomes true. The
    /// whole dictionary is serialized with getDictionaryToString and saved under ICON_NEW, not
    /// under a key of its own.
    /// </summary>
    public void onFpsButtonTouch() {
        if(Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_30FPS]) {
            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_30FPS] = false;
            Singleton<GameData>.Instance.is60Fps = true;
        }
        else {
            Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_30FPS] = true;
            Singleton<GameData>.Instance.is60Fps = false;
        }
        
        _updateSettingFps();
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ICON_NEW, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.iconDictionary));
    }
    
	/// <summary>
	/// Flips Sound and saves it under IS_ON_EFFECT. Unlike music, nothing is played or stopped
	/// here.
	/// </summary>
	public void onSoundButtonTouch(GameObject gameObj) {
        if(Singleton<GameData>.Instance.Sound) {
            Singleton<GameData>.Instance.Sound = false;
        }
        else {
            Singleton<GameData>.Instance.Sound = true;
        }
        
        _updateSettingSound();
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_EFFECT, Singleton<GameData>.Instance.Sound.ToString());
    }
	
	/// <summary>
	/// Flips Vibration and saves it under IS_ON_VIBRATOR.
	/// </summary>
	public void onVibrationButtonTouch(GameObject gameObj) {
        if(Singleton<GameData>.Instance.Vibration) {
            Singleton<GameData>.Instance.Vibration = false;
        }
        else {
            Singleton<GameData>.Instance.Vibration = true;			
        }
        
        _updateSettingVibrator();
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_ON_VIBRATOR, Singleton<GameData>.Instance.Vibration.ToString());
    }
	
	/// <summary>
	/// Returns silently when there is no network. Otherwise it opens the save popup in LOAD mode
	/// with _loadData as the callback to run.
	/// </summary>
	public void onLoadButtonTouch(GameObject gameObj) {
        if(Application.internetReachability == NetworkReachability.NotReachable) {
            return;
		}
        Singleton<GameData>.Instance.spriteMgr.showSavePopup(SavePopupManager.SAVE_POPUP_TYPE.LOAD, _loadData);
    }
    
    /// <summary>
    /// Opens at most one keyboard at a time; Update then polls it through _openKeyboard.
    /// </summary>
    public void onCouponButtonTouch(GameObject gameObj) {
        if(!_isOpenKeyboard) {
            _keyboard = TouchScreenKeyboard.Open(string.Empty);
            _isOpenKeyboard = true;
        }
    }
    
    /// <summary>
    /// When logged in, the load proceeds only for a non-empty userID: it shows the connect popup,
    /// records LOAD as the next step and starts initSaveGame. When not logged in, a login is
    /// attempted with LOAD passed as the next step. Logged in with an empty userID, nothing
    /// happens.
    /// </summary>
    private void _loadData() {
        if (GPGSManager.getInstance().isLoginGPGS) {
            if (GPGSManager.getInstance().playerInfo.userID != string.Empty) {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().showConnectPopup(GameData.CONNECT_TYPE.CONNECT);
                GPGSManager.getInstance().nextExecute = GPGSManager.NEXT_EXCUTE.LOAD;
                GPGSGameSave.getInstance().initSaveGame();
            }
        }
        else {
            GPGSManager.getInstance().tryGameServiceLogin(GPGSManager.NEXT_EXCUTE.LOAD);
        }
    }
	
	/// <summary>
	/// Uses the same network gate as loading, but the save popup gets no callback.
	/// </summary>
	public void onSaveButtonTouch(GameObject gameObj) {
        if(Application.internetReachability == NetworkReachability.NotReachable) {
			return;
		}
        Singleton<GameData>.Instance.spriteMgr.showSavePopup(SavePopupManager.SAVE_POPUP_TYPE.SAVE, null);
    }

    public void onRemoveAdsButtonTouch(GameObject gameObj) {
    }

    public void onRestoreButtonTouch(GameObject gameObj) {
        Debug.Log("onRestoreButtonTouch");
        AndroidPluginManager.GetInstance().AndroidPluginRestore();
    }
    
    /// <summary>
    /// Flushes the save data through updateSaveData before the popup is destroyed.
    /// </summary>
    public void onExitButtonTouch(GameObject gameObj) {
        Singleton<SaveData>.Instance.updateSaveData();
        onSelectClose();
    }
    
    public void onSendEmailTouch(GameObject gameObj) {
        AndroidPluginManager.GetInstance().AndroidSendEmail();
    }
    
    public void onAchievementTouch(GameObject gameObj) {
       GPGSManager.getInstance().showAchievementUI();
    }
    
    public void onRankingTouch(GameObject gameObj) {
       GPGSManager.getInstance().showLeaderboardUI();
    }
    
    public void onSelectCafeTouch() {
        Application.OpenURL("http://cafe.naver.com/examplecafe");
    }

    /// <summary>
    /// Marks the status item as seen and hides all three "new" animations: this popup's and the two
    /// on spriteMgr. It then opens the status popup, parented to this popup's transform, on its
    /// STATUS tab.
    /// </summary>
    public void onStatusTouch() {
        Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.IS_NEW_STATUS, true);
        statusButtonNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
        Singleton<GameData>.Instance.spriteMgr.settingNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
        Singleton<GameData>.Instance.spriteMgr.overSettingNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
        
        GameObject statusPopup = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.STATUS, gameObject.transform);
        statusPopup.GetComponent<StatusPopupManager>().initStatusPopup(StatusPopupManager.STATUS_TAP.STATUS, null);
    }
    
	/// <summary>
	/// Clears GameData.settingUI before destroying the popup. OnDisable then runs and removes the
	/// popup from popupUIList.
	/// </summary>
	public void onSelectClose() {
        Singleton<GameData>.Instance.settingUI = null;
        Destroy(gameObject);
	}
}

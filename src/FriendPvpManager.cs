/*
 * Lets the player enter a room code on the touch keyboard for a friend match and passes it to the
 * match popup. openKeyboard opens the keyboard and raises a flag, and Update then polls every
 * frame until the keyboard reports done. Only then is the text read: up to 20 characters goes to
 * both the label and MatchPopup.roomNameText, while longer text shows an input error and changes
 * neither.
 */
using UnityEngine;

public class FriendPvpManager : MonoBehaviour {

    public UILabel codeLabel;
    public UISprite descriptionSprite;

    public UILabel pvpTicketLabel;
    
    public GameObject pvpStartButton;
    public GameObject pvpButtonTicketOn;
    public GameObject pvpButtonTicketOff;

    private bool _isOpenKeyboard = false;
    private TouchScreenKeyboard _keyboard;

    private void Start() {
        string languageCode = Singleton<LanguageMgr>.Instance.getLanguageCode();
        // The sprite name is the fixed prefix plus whatever code LanguageMgr returns, so each
        // language needs a matching sprite.
        string imageName = "ui_friend_text_" + languageCode;
        descriptionSprite.spriteName = imageName;
    }

    private void Update() {
        if (_isOpenKeyboard) {
            _openKeyboard();
        }
    }

    public void updateFriendPvp() {
        codeLabel.text = string.Empty;
        // Clearing both keeps the shown code and the popup's room name in step.
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.GetComponent<MatchPopup>().roomNameText = string.Empty;
    }

    private void _openKeyboard() {
        if (_keyboard.done) {
            // Cleared before reading so the finished text is handled once, not every frame.
            _isOpenKeyboard = false;

            string text = _keyboard.text;
            // Exactly 20 characters is accepted; 21 is rejected.
            if (text.Length <= 20) {
                Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.GetComponent<MatchPopup>().roomNameText = text;
                codeLabel.text = text;
            } else {
                AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.INPUT_ERROR);
            }
        }
    }

    public void openKeyboard() {
        _keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default);
        _isOpenKeyboard = true;
    }

    public void onExit() {
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.GetComponent<MatchPopup>().onExit();
        gameObject.SetActive(false);
    }
}

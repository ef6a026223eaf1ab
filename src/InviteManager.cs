/*
 * Handles invite codes in two ways: it fetches the player's own code and invite count to fill the
 * invite panel, and it lets the player type a friend's code on the on-screen keyboard and send it.
 * Keyboard input is polled in Update after onInsertCodeButton opens the keyboard. Server replies
 * come back through RequestServer events to the two handlers. GameMgr's ConnectPanel covers the
 * wait for the invite-user reply, and GameMgr's invite popup and its flag are closed together on
 * exit.
 */
using UnityEngine;
using System;
using LitJson;

public class InviteManager : MonoBehaviour {
        //UI
        public GameObject invitePanel;
        public UILabel inviteCodeLabel;
        public UISprite inviteCountSprite;
    
        /// <summary>
        /// Set by openInsertCode so that the invite panel closes after the typed code has been
        /// handled.
        /// </summary>
        private bool _isInsertCode;
        private int _inviteUpdate;
        /// <summary>
        /// True from opening the keyboard until the keyboard reports done; while true, no second
        /// keyboard can be opened.
        /// </summary>
        private bool _isOpenKeyboard;
        private string _inputText;
        private TouchScreenKeyboard _keyboard;

        /// <summary>
        /// Handlers are added here and removed in OnDestroy, so each live instance gets every
        /// invite response from RequestServer.
        /// </summary>
        void Start() {
                _isInsertCode = false;
                Singleton<RequestServer>.Instance.OnHttpRequestInviteCount += HandleOnHttpRequestInviteCount;
                Singleton<RequestServer>.Instance.OnHttpRequestInviteUser += HandleOnHttpRequestInviteUser;
        }

        void OnDestroy() {
                Singleton<RequestServer>.Instance.OnHttpRequestInviteCount -= HandleOnHttpRequestInviteCount;
                Singleton<RequestServer>.Instance.OnHttpRequestInviteUser -= HandleOnHttpRequestInviteUser;
        }

        /// <summary>
        /// Polls the keyboard every frame while it is open, because TouchScreenKeyboard reports
        /// completion only through its done flag.
        /// </summary>
        void Update() {
                if(_isOpenKeyboard == true) {
                        _openKeyboard();
                }
        }

        /// <summary>
        /// Runs only while _isOpenKeyboard is true, and onInsertCodeButton sets that flag right
        /// after creating _keyboard, so _keyboard is set here.
        /// </summary>
        private void _openKeyboard() {
                if(_keyboard.done == true) {
                        _inputText = _keyboard.text;
                        _isOpenKeyboard = false;
                        // Uppercasing makes the code case-insensitive; for example "abcd1234"
                        // becomes "ABCD1234" and passes the 8-character check.
                        _inputText = _inputText.ToUpper();

                        if(_inputText.Length == 8) {
                                // Entering one's own code shows an error and returns before the
                                // _isInsertCode block, so the panel stays open.
                                if(_inputText == Singleton<UserData>.Instance.inviteCode) {
                                        AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.INVITE_ERROR_MY_CODE);
                                        return;
                                } else {
                                        // ConnectPanel stays up until
                                        // HandleOnHttpRequestInviteUser hides it on any reply.
                                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().ConnectPanel.SetActive(true);
                                        Singleton<RequestServer>.Instance.requestInviteUser(Singleton<UserData>.Instance.uuid, _inputText);
                                }
                        } else {
                                AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.INVITE_ERROR_CODE_LENGTH);
                        }

                        // A wrong-length code also reaches this block, so the panel closes after
                        // that error as well.
                        if(_isInsertCode == true) {
                                onExitInvite();
                                _isInsertCode = false;
                        }
                }
        }

        /// <summary>
        /// Closes the invite panel and GameMgr's invite popup and clears GameMgr's flag, keeping
        /// all three in agreement.
        /// </summary>
        public void onExitInvite() {
                invitePanel.SetActive(false);
                Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().isOpenInvitePopup = false;
                Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().invitePopup.SetActive(false);
        }

        public void openInvite() {
                // Only sends the request; the panel is filled or closed later in
                // HandleOnHttpRequestInviteCount.
                Singleton<RequestServer>.Instance.requestInviteCount(Singleton<UserData>.Instance.uuid, Singleton<UserData>.Instance.inviteCode);
        }

        public void openInsertCode() {
                _isInsertCode = true;
                onInsertCodeButton();
        }

        /// <summary>
        /// An empty reply counts as a network failure; otherwise the JSON "error" field must be -1
        /// for success.
        /// </summary>
        private void HandleOnHttpRequestInviteCount(int id, string resData) {
                if(resData == String.Empty) {
                        onExitInvite();
                        AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.NETWORK_ERROR);
                        return;
                }

                JsonData rootData = JsonMapper.ToObject(resData);
                int error = Convert.ToInt32(rootData["error"].ToString());

                if(error != -1) {
                        AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.INVITE_ERROR);
                        onExitInvite();
                        return;
                }

                string inviteCode = rootData["invite_code"].ToString();
                int inviteCount = Convert.ToInt32(rootData["invite_count"].ToString());

                invitePanel.SetActive(true);
                Singleton<UserData>.Instance.inviteCode = inviteCode;
                inviteCodeLabel.text = inviteCode;

                // Counts 0, 1 and 2 pick the matching sprite, so a count of 1 shows
                // "ui_invite_count_2"; a count of 3 or more closes the panel again.
                if(inviteCount == 0) {
                        inviteCountSprite.spriteName = "ui_invite_count_1";
                } else if(inviteCount == 1) {
                        inviteCountSprite.spriteName = "ui_invite_count_2";
                } else if(inviteCount == 2) {
                        inviteCountSprite.spriteName = "ui_invite_count_3";
                } else {
                        onExitInvite();
                }

                // Runs on every successful reply, including counts of 3 or more, so the server's
                // code is saved even when the panel closes.
                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INVITE_CODE, Singleton<UserData>.Instance.inviteCode);
                Singleton<SaveData>.Instance.updateSaveData();
        }

        /// <summary>
        /// Every path hides the ConnectPanel that _openKeyboard showed before the request; only an
        /// "error" of -1 gives the success message.
        /// </summary>
        private void HandleOnHttpRequestInviteUser(int id, string resData) {
                if(resData == String.Empty) {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().ConnectPanel.SetActive(false);
                        AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.NETWORK_ERROR);
                        return;
                }

                JsonData rootData = JsonMapper.ToObject(resData);
                int error = Convert.ToInt32(rootData["error"].ToString());

                if(error != -1) {
                        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().ConnectPanel.SetActive(false);
                        AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.INVITE_ERROR);
                        return;
                }

                Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().ConnectPanel.SetActive(false);
                AndroidPluginManager.GetInstance().AndroidMessageBox(GameData.MESSAGE_TYPE.INVITE_SUCCESS);
        }

        /// <summary>
        /// The _isOpenKeyboard check stops repeated taps from opening more keyboards while one is
        /// active.
        /// </summary>
        public void onInsertCodeButton() {
                if(_isOpenKeyboard == false) {
                        _keyboard = TouchScreenKeyboard.Open("");
                        _isOpenKeyboard = true;
                }
        }

        /// <summary>
        /// Hands the invite flow to the Android plugin; nothing here waits for its result.
        /// </summary>
        public void onInviteUserButton() {
                AndroidPluginManager.GetInstance().AndroidInviteUser();
        }
}

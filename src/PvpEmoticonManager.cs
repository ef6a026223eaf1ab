/*
 * Fills the three emoticon slot buttons from the user's saved slots and plays the chosen emoticon
 * on the player icon, also sending it to the opponent once the match request has reached the play
 * stage. The slot panel is hidden while the player's emoticon animates and is restored by the
 * icon's completion callback. Opponent emoticons come in through showEnemyEmoticon and play on the
 * enemy icon with no callback.
 */
using UnityEngine;

public class PvpEmoticonManager : MonoBehaviour {

	public GameObject playerIcon;
	public GameObject enemyIcon;
	public GameObject emoticonPanel;

	public GameObject emoticonSlot1;
	public GameObject emoticonSlot2;
	public GameObject emoticonSlot3;
	
	private GameData.EMOTICON_ID _emoticon1;
	private GameData.EMOTICON_ID _emoticon2;
	private GameData.EMOTICON_ID _emoticon3;
	
	// 버튼 클릭에 대해서 서버에 동기화 알리기
	private bool _isPlayMode;
	
	/** 
	 * pvp 이모티콘 리스트를 갱신 
	 * 플레이모드 갱신 유무
	 * **/
	public void initPvpEmoticon(bool isPlayMode) {
		
		emoticonPanel.SetActive(true);
		
		_isPlayMode = isPlayMode;
		
		GameData.EMOTICON_ID emoticon1 = Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot1);
		GameData.EMOTICON_ID emoticon2 = Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot2);
		GameData.EMOTICON_ID emoticon3 = Singleton<UserData>.Instance.getEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot3);
		
		string emoticonIconName1 = string.Empty;
		// Sprite names follow ui_pvp_emoticon_icon_ plus the ID name, or end in empty for an empty
		// slot, with _play appended in play mode.
		if( emoticon1 != GameData.EMOTICON_ID.empty ) {
			emoticonIconName1 = "ui_pvp_emoticon_icon_" + emoticon1.ToString();
		} else {
			emoticonIconName1 = "ui_pvp_emoticon_icon_empty";
		}
		if( isPlayMode == true ) {
			emoticonIconName1 += "_play";
		}
		emoticonSlot1.GetComponent<UISprite>().spriteName = emoticonIconName1;
		
		string emoticonIconName2 = string.Empty;
		if( emoticon2 != GameData.EMOTICON_ID.empty ) {
			emoticonIconName2 = "ui_pvp_emoticon_icon_" + emoticon2.ToString();
		} else {
			emoticonIconName2 = "ui_pvp_emoticon_icon_empty";
		}
		if( isPlayMode == true ) {
			emoticonIconName2 += "_play";
		}
		emoticonSlot2.GetComponent<UISprite>().spriteName = emoticonIconName2;
		
		string emoticonIconName3 = string.Empty;
		if( emoticon3 != GameData.EMOTICON_ID.empty ) {
			emoticonIconName3 = "ui_pvp_emoticon_icon_" + emoticon3.ToString();
		} else {
			emoticonIconName3 = "ui_pvp_emoticon_icon_empty";
		}
		if( isPlayMode == true ) {
			emoticonIconName3 += "_play";
		}
		emoticonSlot3.GetComponent<UISprite>().spriteName = emoticonIconName3;
		
		// Any emoticon still animating on either icon is stopped and both icons are hidden, so the
		// panel starts fresh.
		if( playerIcon.GetComponent<PvpEmoticonIconManager>().isPlayAnimation) {
			playerIcon.GetComponent<PvpEmoticonIconManager>().stopAnimation();
		}
		playerIcon.SetActive(false);
		emoticonPanel.SetActive(true);

		if( enemyIcon.GetComponent<PvpEmoticonIconManager>().isPlayAnimation ) {
			enemyIcon.GetComponent<PvpEmoticonIconManager>().stopAnimation();
		}
		enemyIcon.SetActive(false);
		
		// Kept so each slot button can look up its emoticon without querying UserData again.
		_emoticon1 = emoticon1;
		_emoticon2 = emoticon2;
		_emoticon3 = emoticon3;
	}
	
	public void onSelectSlot1() {
		
		// An empty slot button does nothing.
		if( _emoticon1 == GameData.EMOTICON_ID.empty) {
			return;
		}
		_showPlayerEmoticion(_emoticon1);
	}
	
	public void onSelectSlot2() {
		
		if( _emoticon2 == GameData.EMOTICON_ID.empty) {
			return;
		}
		_showPlayerEmoticion(_emoticon2);
	}
	
	public void onSelectSlot3() {
		
		if( _emoticon3 == GameData.EMOTICON_ID.empty) {
			return;
		}
		_showPlayerEmoticion(_emoticon3);
	}
	
	private void _showPlayerEmoticion(GameData.EMOTICON_ID emoticonID) {
		
		// 초기화
		emoticonPanel.SetActive(false);
		// isUseEmoticon is only raised here, and only in play mode.
		if( !GPGSManager.getInstance().isUseEmoticon && _isPlayMode) {
			GPGSManager.getInstance().isUseEmoticon = true;
		}
		// Relies on REQUEST_STATE ordering: any state at or after PLAY_GAME sends the emoticon to
		// the opponent.
		if ( GPGSManager.getInstance().requestState >= GPGSManager.REQUEST_STATE.PLAY_GAME ) {
			GPGSManager.getInstance().sendEmoticon(emoticonID);
		}

		playerIcon.SetActive(true);
		// The callback runs after the icon's second playthrough and brings the slot panel back.
		playerIcon.GetComponent<PvpEmoticonIconManager>().showAnimation(emoticonID, _completeShowEmoticon);
	}

	private void _completeShowEmoticon() {

		emoticonPanel.SetActive(true);
		playerIcon.SetActive(false);
	}

	public void showEnemyEmoticon(GameData.EMOTICON_ID emoticonID) {
		
		// showAnimation activates the icon itself, and a new enemy emoticon is dropped while one
		// is still playing.
		enemyIcon.GetComponent<PvpEmoticonIconManager>().showAnimation(emoticonID, null);
	}
}

/*
 * Shows a short localized toast for adding a favorite, removing one, or a full favorites list,
 * then hides itself about two seconds later. initFavoritePopup activates the object and restarts
 * the timer, and Update adds frame time until the limit is reached.
 */
using System;
using UnityEngine;
using LitJson;

public class FavoritePopupManager : MonoBehaviour {
	public enum FAVORITE_POPUP_TYPE {
		ADD,
		REMOVE,
		FULL,
	}
	
	public UILabel textLabel;
	
	private float _nowTime;
	private float _maxTime;
	
	private bool _isActivePopup;
	
	public void initFavoritePopup(FAVORITE_POPUP_TYPE type) {
		string message = string.Empty;
		
		_isActivePopup = true;
		_nowTime = 0;
		_maxTime = 2.0f;
		
		gameObject.SetActive(true);
		
		// Korean text is used only for the Korean language setting; every other language gets
		// English.
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			if(type == FAVORITE_POPUP_TYPE.ADD) {
				message = "즐겨찾기 추가";
			}
			else if(type == FAVORITE_POPUP_TYPE.REMOVE) {
				message = "즐겨찾기 해제";
			}
			else if(type == FAVORITE_POPUP_TYPE.FULL) {
				message = "즐겨찾기 꽉 참";
			}
		}
		else {
			if(type == FAVORITE_POPUP_TYPE.ADD) {
				message = "Add Favorite";
			}
			else if(type == FAVORITE_POPUP_TYPE.REMOVE) {
				message = "Remove Favorite";
			}
			else if(type == FAVORITE_POPUP_TYPE.FULL) {
				message = "Favorite Full";
			}
		}
		
		textLabel.text = message;
	}
	
	void Update() {
		if(_isActivePopup) {
			// Deactivating the object stops Update, so the timer keeps its last value until the
			// next initFavoritePopup resets it.
			if(_nowTime >= _maxTime) {
				gameObject.SetActive(false);
			}
			
			_nowTime += Time.deltaTime;
		}
	}
}

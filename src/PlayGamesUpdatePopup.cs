/*
 * Shows a localised prompt to update the Google Play Games app, with text and button sprite chosen
 * by the current language, and opens its store page through the Android plugin when the update
 * button is pressed; it registers in the shared popup list while enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PlayGamesUpdatePopup : MonoBehaviour, IPopupUI
{
	public GameObject updateButton;
	public UILabel titleLabel;
	public UILabel descriptionLabel;

	void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add( this );
    }
	
    void OnDisable()
    {
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains( this ))	Singleton<GameData>.Instance.popupUIList.Remove( this );
    }
	
	/// <summary>
	/// Must be called after the labels and button are assigned; Korean gets its own strings and
	/// sprite, and every other language gets the English ones.
	/// </summary>
	public void initPlayGamesUpdatePopup()
	{
		// 언어에 따른 텍스트 처리
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			titleLabel.text									= "Google Play 게임 업데이트";
			descriptionLabel.text							= "PVP 매칭이 안될 경우\nGoogle Play 게임 앱을 최신버전으로\n업데이트 후 다시 시도해주세요.";
			updateButton.GetComponent<UISprite>().spriteName = "ui_button_update_kr";
		}
		else
		{
			titleLabel.text									= "Google Play Games Update";
			descriptionLabel.text							= "Please update your Google Play Games app\nto the latest version.";
			updateButton.GetComponent<UISprite>().spriteName = "ui_button_update_en";
		}
	}
	
	// google play 개임 최신버전으로 바로가기
	public void onSelectUpdate()
	{
		// Moving to Store Page
		AndroidPluginManager.GetInstance().AndroidPluginMoveReviewPage("com.google.android.play.games");
	}

	public void onSelectClose()
	{
		// Destroying the object disables it, so OnDisable removes it from the shared popup list.
		Destroy(this.gameObject);
	}
}

/*
 * Runs the notice popup: it registers itself in the shared popup list while enabled, clears the
 * new-notice flag on init, tracks a scroll bar each frame and closes itself before opening other
 * screens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class NoticeUIManager : MonoBehaviour, IPopupUI
{
	public GameObject scrollBar;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	void Update()
	{
		float bottomY = 260.0f;
		float topY = -350.0f;
		float gap = bottomY - topY;
		float value = scrollBar.GetComponent<UIProgressBar>().value;
		// Maps the bar value onto a vertical range, so 0 gives y 260, 1 gives -350, and 0.5 gives
		// 260 - 610 × 0.5 = -45.
		scrollBar.transform.localPosition = new Vector3(307.0f, bottomY - gap * value, 0);
	}

	// initialize
	public void initNoticeUI()
	{
		// New Mark Off
		if (Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_NEW_NOTICE) == false)
		{
			// Marks the notice as seen, after which the main UI is asked to refresh its new mark.
			Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_NEW_NOTICE, true, true);
			
			// 메인 공지사항 버튼에 new 마크 업데이트
			Singleton<GameData>.Instance.spriteMgr.MainUI.GetComponent<MainUIManager>().checkNoticeNew();
		}
	}
	
	public void onSelectContants()
	{
		// Closes this popup before asking GameManager to show the limited popup.
		onSelectClose();
		
		Singleton<GameData>.Instance.GameManager.onShowLimitedPopup();
	}
	
	public void onSelectCafe()
	{
		AndroidPluginManager.GetInstance().AndroidShowCafeHome();
	}

	public void onSelectClose()
	{
		Destroy(this.gameObject);
	}
}

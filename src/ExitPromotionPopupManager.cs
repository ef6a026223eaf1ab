/*
 * Drives the exit popup. Start fills the localized labels and picks the save button sprite.
 * initExitPopup marks the popup active in GameData, plays the promotion animation and chooses one
 * of two layouts. If UserData's exit-promotion icon flag is false, the small background is used
 * and the save panel is hidden; otherwise the full background and save panel are shown. A
 * coroutine sets _isCompleteOpen after about half a second, and the No and Save buttons do nothing
 * until then. Yes quits the application, and the download button sends an analytics event and
 * opens a store review page.
 */
using UnityEngine;
using System.Collections;

public class ExitPromotionPopupManager : MonoBehaviour
{
		public GameObject promotionAnimation;
	
		public GameObject promotionTitle;

		public GameObject bg;
		public GameObject smallBg;
		
		public UILabel titleLabel;
		public UILabel descriptionLabel;

		public GameObject promotionPanel;

		public GameObject savePanel;
		public GameObject yesNoPanel;

		public GameObject saveButton;


		private string _promtionAniName;
		private bool _isCompleteOpen;
	
		void Start()
		{
			titleLabel.text = Singleton<LanguageMgr>.Instance.getExitTitleText();
			descriptionLabel.text = Singleton<LanguageMgr>.Instance.getExitDescriptionText();
		
			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				saveButton.GetComponent<UISprite>().spriteName = "ui_setting_save_kr";
			}
			else
			{
				saveButton.GetComponent<UISprite>().spriteName = "ui_setting_save";
			}

		}

		public void initExitPopup()
		{
			Singleton<GameData>.Instance.isActiveExitPromotionPopup = true;
			// Reset on each open so the No and Save buttons stay blocked until the coroutine
			// finishes again.
			_isCompleteOpen = false;

			bool isShowSavePopup = false;
			if(Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_SHOW_EXIT_PROMOTION] == false)
			{
				isShowSavePopup = true;	
			}
			
			promotionAnimation.GetComponent<tk2dSpriteAnimator>().Play("infinitesafe");
			
			
			// Both backgrounds are switched off first so that only the one chosen below ends up
			// active.
			bg.SetActive(false);
			smallBg.SetActive(false);

			
			if(isShowSavePopup)
			{
				smallBg.SetActive(true);
				savePanel.SetActive(false);
				yesNoPanel.transform.localPosition = new Vector3(0, 120, 0);
				promotionPanel.transform.localPosition = new Vector3(0, 10, 0);
				titleLabel.transform.localPosition = new Vector3(0, 405, 0);
			}
			else
			{
				bg.SetActive(true);
				savePanel.SetActive(true);
				promotionPanel.transform.localPosition = new Vector3(0, 200, 0);
				yesNoPanel.transform.localPosition = new Vector3(0, 0, 0);
				titleLabel.transform.localPosition = new Vector3(0, -100, 0);
			}


			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				promotionTitle.transform.localPosition = new Vector3(120, 180, 0);
				promotionTitle.GetComponent<tk2dSprite>().SetSprite("ui_exit_box_title_kr");
			}
			else
			{
				promotionTitle.transform.localPosition = new Vector3(120, 140, 0);
				promotionTitle.GetComponent<tk2dSprite>().SetSprite("ui_exit_box_title_en");
			}

			titleLabel.text = Singleton<LanguageMgr>.Instance.getExitTitleText();
			
			StartCoroutine("openExitPromotionPopup");		
		}
		
		IEnumerator openExitPromotionPopup()
		{
			float nowTime = 0;
			while(true)
			{
				// Time.deltaTime is added after each fixed-update wait, so the flag is set once
				// the summed deltas reach 0.5 seconds.
				if(nowTime >= 0.5f)
				{
					_completeOpenExitPromotionPopup();
					break;
				}
				
				nowTime += Time.deltaTime;
				yield return new WaitForFixedUpdate();
			}
		}
		
		private void _completeOpenExitPromotionPopup()
		{
			_isCompleteOpen = true;
		}
	
	
	
		public void onSelectDownloadButton()
		{
			AnalyticsEventManager.getInstance ().sendPromotion (GameData.ANALYTICS_PROMOTION.exit_download);
			AndroidPluginManager.GetInstance().AndroidPluginMoveReviewPage("com.pririvex.openpuzzlebox");
		}
	
		public void onSelectYesButton()
		{
			Application.Quit();
		}
	
		public void onSelectNoButton()
		{
			if(_isCompleteOpen == false)
			{
				return;
			}
	
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().closeExitPromotionPopup();
		}
		

		//조각 보존 버튼 눌렀을 경우
		public void onSelectSaveButton()
		{
			//인터넷 체크
			if(Application.internetReachability == NetworkReachability.NotReachable)
			{
				// Without a network the save flow is not started and the exit popup stays open.
				return;
			}
			
			//뜨는 중인데..버튼이 눌렸을 경우
			if(_isCompleteOpen == false)
			{
				return;
			}

			// The exit popup is closed before the save popup is shown in its place.
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().closeExitPromotionPopup();
			Singleton<GameData>.Instance.spriteMgr.showSavePopup(SavePopupManager.SAVE_POPUP_TYPE.SAVE, null);
			
		}


}

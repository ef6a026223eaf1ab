/*
 * Receives single-string messages (booleans as text, JSON, numeric indexes, IDs) and turns each
 * one into changes on the shared GameData, UserData, SaveData, RequestServer and GPGSManager
 * singletons and their UI managers. Purchase receipts go from resumePurchaseItem or
 * completePurchaseItem into _checkVerification. That method either grants the item at once or
 * sends the receipt to RequestServer and starts an 8-second checkConnectTime timeout. The server
 * reply reaches HandleOnHttpRequest, which grants through the two _provideItem overloads; the
 * timeout path ends in _stopVerification. RequestServer.isProvideDic is the shared record that
 * marks a verification request as settled. Video-ad callbacks route on GameData flags and
 * loadVideoType to the revive or result popups, and DeviceLanguages applies the language before
 * running the weekly resets.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine.Advertisements;

public class Setup : MonoBehaviour
{
	/// <summary>
	/// Sprite whose spriteName DeviceLanguages replaces with the main title for the detected
	/// language.
	/// </summary>
	public GameObject Title;
	public GameObject removeButton;
	public GameObject overRemove;
	public GameObject NflyBunner;
	public GameObject Restore;

	/// <summary>
	/// Guards the single subscription of HandleOnHttpRequest to
	/// RequestServer.OnHttpRequestVerification; without it every receipt check would add another
	/// subscriber and each server reply would run the handler once per purchase made so far.
	/// </summary>
	private bool _isRegisterVerificationHandler;

	// Use this for initialization
	void Start ()
	{
		// The flag is cleared here so that the first receipt check after start registers the
		// verification handler.
		GameCenter.Auth ();
		_isRegisterVerificationHandler = false;
	}
	
	void onResetchievements ()
	{
		GameCenter.ResetAllAchievementsTest ();
	}
	
	void GameCenterLogin (string msg)
	{
	}

	void showExitPopup(string obj)
	{
		// The exit popup is requested by setting the target scene together with the ChangeUI flag;
		// the string argument is not read.
		Singleton<GameData>.Instance.ChangeUI = true;
		Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_EXIT;
	}

	/**
	 미션 시간을 설정한다.
	 isChanged [in] : 시간 변경 설정.
	 */
	void SetDifferentTime(string isChanged)
	{
		// 날짜를 가져온다.
		int todayDay = Singleton<GameData>.Instance.getNowDay();
		// 미션 리스트 생성 체크.
		if(Singleton<UserData>.Instance.dailyMissionDataList.Count == 0)
		{
			// With no daily missions stored yet, the list is built for today whatever isChanged
			// says, so the parse below only runs when missions already exist.
			Singleton<GameData>.Instance.initDailyMission(todayDay);
		}
		else
		{
			// Convert.ToBoolean accepts "true"/"false" in any case with surrounding spaces and
			// returns false for null; any other text throws FormatException, so the sender must
			// pass one of those words.
			bool isDateChanged = System.Convert.ToBoolean(isChanged);
			
			// 시간이 변경되었다면.
			if(isDateChanged == true)
			{
				// 값만 변경하여 저장한다.
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_DAILY_COMPLETE_DATE, todayDay.ToString());
				// On a date change only the stored completion date is overwritten with today; the
				// existing mission list and reward state are kept.
				Singleton<SaveData>.Instance.updateSaveData();
			}
			else
			{
				// 미션 날짜가 지났을 경우.
				if(Singleton<UserData>.Instance.missionDailyCompleteDate < todayDay && 
				   Singleton<UserData>.Instance.isGetDailyMissionReward == true)
				{
					// Missions are rebuilt only when both conditions hold: e.g. completion date
					// 120, today 121 and reward already taken gives a new set, while an untaken
					// reward keeps the old missions.
					Singleton<GameData>.Instance.initDailyMission(todayDay);
				}
			}
		}
		
		// Whichever branch ran, missions are switched on and completion is rechecked against the
		// current list.
		Singleton<GameData>.Instance.isActiveMission = true;
		Singleton<UserData>.Instance.checkIsCompleteMission();
	}
	
	/**
	 인피니티 열차 설치 여부를 설정한다.
	 */
	void setIsInstallInfiniteTrain(string isInstall)
	{
		// 도고미담 설치 광고 프로모션이 Off 일 경우에는 호출 하지 않는다.
		if(Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_SHOW_EXIT_PROMOTION] == false) 
		{
			// When the exit-promotion icon flag is off, the install state is not even recorded in
			// GameData.
			return;
		}
		
		// Same Convert.ToBoolean rule as elsewhere: only true/false text is accepted.
		bool isInstalled = System.Convert.ToBoolean(isInstall);
		Singleton<GameData>.Instance.isInstallInfiniteTrain = isInstalled;
		
		// 설치 하지 않았을 경우.
		if(isInstalled == false)
		{
			int thisWeek = Singleton<GameData>.Instance.getNowWeeklyMissionDay();

			// The panel is shown at most once per week and at most three times in total. Example:
			// counter 2, stored week 10, this week 11 gives counter 3, stored week 11 and one
			// panel; in later weeks the counter is no longer below 3, so nothing is shown.
			if(Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.INFINITETRAIN_UPDATE_DATE] != thisWeek && 
			   Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.INFINITETRAIN_PROMOTION] < 3)
			{
				Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.INFINITETRAIN_UPDATE_DATE] = thisWeek;
				Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.INFINITETRAIN_PROMOTION]++;
				
				// The whole integer dictionary is serialized back into the INTEGER slot before
				// committing, so the week and counter change persist together.
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INTEGER, 
				                                     Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.integerDictionary));
				Singleton<SaveData>.Instance.updateSaveData();
				
				// The panel is created only after the save, so a counter bump is stored even if
				// panel creation fails.
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().createPromotionPanel();
			}
		}
	}

	/** 
	 소스코드의 uuid를 갱신한다. 
	 */
	void SetDeviceID(string deviceID)
	{
		Singleton<UserData>.Instance.uuid = deviceID;
	}
	
	/**
	 애드콜로니 로딩 결과 수신 확인 코드.
	 */
	void IsLoadAdColony(string isLoad)
	{
		// 리바이브 팝업에서 광고 요청.
		if(Singleton<GameData>.Instance.isShowAdColonyRechallenge == true)
		{
			// isShowAdColonyRechallenge picks the target: when set, the revive flow gets the
			// result (continue popup or hidden revive video); otherwise the result popup's bonus
			// video button is shown or hidden.
			if(System.Convert.ToBoolean(isLoad) == true)
			{
				Singleton<GameData>.Instance.showContinuePopup();
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().revivePopupUI.GetComponent<RevivePopupManager>().hideReviveVideo();
			}
		}
		else
		{
			if(System.Convert.ToBoolean(isLoad) == true)
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().showBonusVideo();
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().hideBonusVideo();
			}
		}
	}
	
	/**
	 애드콜로니 광고보기 결과 수신 확인 코드.
	 */
	void CompleteAdColony(string isSuccess)
	{
		// 리바이브 팝업에서 광고 요청.
		if(Singleton<GameData>.Instance.isShowAdColonyRechallenge == true)
		{
			// The same flag routes the outcome: a watched ad revives the character in the revive
			// flow or reports success to the result popup's bonus; a failed one shows the result
			// popup or reports failure.
			if(System.Convert.ToBoolean(isSuccess) == true)
			{
				Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().reviveCharacter();
			}
			else
			{
				Singleton<GameData>.Instance.showResultPopup();
			}
		}
		else
		{
			if(System.Convert.ToBoolean(isSuccess) == true)
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().completeShowBonusVideo(true);
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().completeShowBonusVideo(false);
			}
		}
	}

	void SetValuePotion(string pID)
	{
	}
	
	void UpdateValuePotionGem(string gemCount)
	{
	}
	
	void UpdateTapjoyCoin(string coinCount)
	{
	}
	
	void SetTapjoy(string pID)
	{
	}
	
	/**
	 UnityAds ID를 수신하여 초기화한다. 
	 */
	void SetUnityAdsID(string pID)
	{
		// Unity Ads is initialized with the ID received in the message.
		if (isNeedCoin())
		{
			Advertisement.Initialize(pID);
		}
		else
		{
			Singleton<GameData>.Instance.unityAdsMax = 999;
		}
	}
	
	/** 
	 브금과 효과음을 멈춘다. FocusChanged에서 사용.
	 */
	void StopSound(string name)
	{
		if(Singleton<GameData>.Instance.Music)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().stopBGM();
		}
	}
	
	/** 
	 브금을 다시 재생한다. FocusChanged에서 사용.
	 */
	void ResumeSound(string name)
	{
		if(Singleton<GameData>.Instance.Music)
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().playBGM();
		}
	}

	/**
	 인앱 구매 실패.
	 */
	void failedPurchaseItem(string pID)
	{
		// A failed purchase shows the localized failure box and closes the gem shop's connect
		// panel when that shop UI exists.
		AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.PURCHASE_FAILED);

		if(Singleton<GameData>.Instance.gemShopUI != null)
		{
			Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().hideConnectPanel();
		}
	}
	
	/** 
	 인앱 복원 완료. 
	 */
	void completeRestoreItem(string message)
	{
		
	}
	
	/**
	 인앱 복원 영수증 데이터 수신 완료.
	 iOS에서 사용.
	*/
	void resumePurchaseItem(string resultData)
	{
		// Restores show the connect popup in RESTORE mode before verification; _checkVerification
		// and HandleOnHttpRequest later hide it.
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().showConnectPopup(GameData.CONNECT_TYPE.RESTORE);


		_checkVerification(resultData);
	}
	
	/** 
	 인앱 완료.
	 */
	void completePurchaseItem(string resultData)
	{
		_checkVerification(resultData);
	}

	/** 영수증 검증하기. */
	void _checkVerification(string resultData)
	{
		// Subscribes once per component lifetime, see _isRegisterVerificationHandler.
		if(_isRegisterVerificationHandler == false)
		{
			Singleton<RequestServer>.Instance.OnHttpRequestVerification += HandleOnHttpRequest;
			_isRegisterVerificationHandler = true;
		}

		// resultData must be JSON carrying itemIndex, receipt1 and receipt2; itemIndex is parsed
		// from its string form with Convert.ToInt32.
		JsonData allData = JsonMapper.ToObject(resultData);

		int itemIndex = System.Convert.ToInt32(allData["itemIndex"].ToString());
		string receipt1 = allData["receipt1"].ToString();
		string receipt2 = allData["receipt2"].ToString();

		// 무료 보석 구매 버튼을 누른 경우.
		if(itemIndex == 6)
		{
			if(Singleton<GameData>.Instance.gemShopUI != null)
			{
				Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().hideConnectPanel();
			}
			
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().hideConnectPopup();
			// Index 6 skips server verification: both connect UIs are closed and the arcade tower
			// item is granted directly, without an isProvideDic entry.
			_provideItem(GameData.INAPP_ID.ARCADE_TOWER);
		}
		else
		{
			// The request ID returned by RequestServer identifies this receipt;
			// HandleOnHttpRequest later receives it back as id.
			int verifyID = Singleton<RequestServer>.Instance.requestInappReceipt(itemIndex, receipt1, receipt2);
			
			// Starts the timeout that fails the purchase if no reply settles the request within 8
			// seconds.
			StartCoroutine(checkConnectTime(8, verifyID));
		}
	}
	
	void _stopVerification(int requestID)
	{
		// The ID checked is RequestServer's verificationRequestID minus one, not the requestID
		// argument; if the server handler has already marked that entry true, the timeout does
		// nothing.
		int verificationID = Singleton<RequestServer>.Instance.verificationRequestID - 1;
		
		// 서버 응답으로 이미 처리된 경우.
		if(Singleton<RequestServer>.Instance.isProvideDic.ContainsKey(verificationID) == true &&
		   Singleton<RequestServer>.Instance.isProvideDic[verificationID] == true)
		{
			return;
		}
		
		// Otherwise the connect UIs are closed and the failure box is shown, and no item is
		// granted.
		if(Singleton<GameData>.Instance.gemShopUI != null)
		{
			Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().hideConnectPanel();
		}
		
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().hideConnectPopup();
		
		// 검증 응답이 없으면 지급하지 않는다.
		AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.PURCHASE_FAILED);
	}
	
	/// <summary>
	/// Accumulates Time.deltaTime after each fixed-update wait until the total reaches fTime
	/// seconds, then calls _stopVerification once and ends.
	/// </summary>
	IEnumerator checkConnectTime(float fTime, int requestID)
	{
		float nowTime = 0;
		
		while (true) 
		{
			// The check runs before adding time, so with fTime 8 the stop happens on the first
			// pass where the running total is at least 8.
			if (nowTime >= fTime) 
			{
				_stopVerification(requestID);
				break;
			}
			
			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}
	
	void _provideItem(GameData.INAPP_ID itemID)
	{
		// Mission reset and arcade tower are granted by their own calls and are not added to
		// purchaseItemList; every other ID goes through the currency and pet branch.
		if(itemID == GameData.INAPP_ID.INIT_MISSION)
		{
			Singleton<UserData>.Instance.initMission();
		}
		else if(itemID == GameData.INAPP_ID.ARCADE_TOWER)
		{
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().getArcadeMap();
		}
		else
		{
			// Gem and crystal amounts start at zero, so an ID matching none of the cases below
			// grants nothing but is still recorded in purchaseItemList.
			int addGemCount = 0;
			int addCrystalCount = 0;
			GameData.PET_ID? updatePetID = null;
			
			if(itemID == GameData.INAPP_ID.GEM_01)
			{
				addGemCount = Singleton<GameData>.Instance.SHOP_GEM_1;
			}
			else if(itemID == GameData.INAPP_ID.GEM_02)
			{
				addGemCount = Singleton<GameData>.Instance.SHOP_GEM_2;
			}
			else if(itemID == GameData.INAPP_ID.GEM_03)
			{
				addGemCount = Singleton<GameData>.Instance.SHOP_GEM_3;
			}
			else if(itemID == GameData.INAPP_ID.GEM_04)
			{
				addGemCount = Singleton<GameData>.Instance.SHOP_GEM_4;
				// GEM_04 and GEM_05 add fixed crystal bonuses of 230 and 600 on top of the
				// configured gem amounts; GOLDEN_PIG grants fixed 1500 gems, 200 crystals and the
				// pet unlock.
				addCrystalCount = 230;
			}
			else if(itemID == GameData.INAPP_ID.GEM_05)
			{
				addGemCount = Singleton<GameData>.Instance.SHOP_GEM_5;
				addCrystalCount = 600;
			}
			else if(itemID == GameData.INAPP_ID.GOLDEN_PIG)
			{
				updatePetID = GameData.PET_ID.PET_GOLDENPIG;
				// 황금의 보석 펫 보석 갯수.
				addGemCount = 1500;
				// 황금의 보석 펫 크리스탈 갯수.
				addCrystalCount = 200;
			}
			
			
			// The enum's integer value is appended and the whole list is serialized into
			// PURCHASE_ITEM, so repeat purchases add repeat entries.
			Singleton<UserData>.Instance.purchaseItemList.Add(System.Convert.ToInt32(itemID));
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.PURCHASE_ITEM, 
			                                     Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.purchaseItemList));
			
			bool isComplete = false;
			
			// Each grant sets isComplete so that one updateSaveData below commits gems, crystals
			// and pet state together.
			if(addGemCount > 0)
			{
				Singleton<UserData>.Instance.gemCount += addGemCount;
				Singleton<UserData>.Instance.updateGemCount(false);
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
				isComplete = true;
			}
			if(addCrystalCount > 0)
			{
				Singleton<UserData>.Instance.crystalCount += addCrystalCount;
				Singleton<UserData>.Instance.updateCrystalCount(false);
				isComplete = true;
			}
			
			// 펫 잠금 해제 상품을 구입할 경우.
			if(updatePetID != null)
			{
				// 펫 데이터를 갱신한다.
				Singleton<UserData>.Instance.updatePetUnlock((GameData.PET_ID) updatePetID, false);
				if(Singleton<GameData>.Instance.gemShopUI != null)
				{
					// 젬샵 UI가 유지중이라면 셀 갱신.
					Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().updateCell();
				}
				
				isComplete = true;
			}
			
			// 갱신할 데이터가 있을 경우.
			if(isComplete == true)
			{
				// updateSaveData is called only when at least one grant happened.
				Singleton<SaveData>.Instance.updateSaveData();
			}
			
			if(Singleton<GameData>.Instance.gemShopUI != null)
			{
				Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
			}
		}
		
		// The completion message is shown on every path through this overload, including mission
		// reset and arcade tower.
		AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.PURCHASE_COMPLETE);
	}
	
	/**
	 인앱 구매 영수들의 검증하기.
	 */
	void _provideItem(int requestID, GameData.INAPP_ID itemID)
	{
		// A request already marked true is dropped, which stops a second grant for the same ID; a
		// false entry is flipped to true before granting. An ID with no entry is granted without
		// being marked.
		if(Singleton<RequestServer>.Instance.isProvideDic.ContainsKey(requestID) == true)
		{
			if(Singleton<RequestServer>.Instance.isProvideDic[requestID] == true)
			{
				return;
			}
			
			Singleton<RequestServer>.Instance.isProvideDic[requestID] = true;
		}
		
		// The actual grant is delegated to the single-argument overload.
		_provideItem(itemID);
	}
	
	void HandleOnHttpRequest(int id, string resData)
	{
		StopCoroutine("checkConnectTime");
		
		// Any reply closes the connect panel and popup before its content is checked.
		if(Singleton<GameData>.Instance.gemShopUI != null)
		{
			Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().hideConnectPanel();
		}
		
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().hideConnectPopup();

		// 검증 실패.
		if(resData == string.Empty)
		{
			// An empty reply marks the request settled, so _provideItem will refuse it and the
			// timeout returns early when it checks that same ID, then shows the failure box.
			Singleton<RequestServer>.Instance.isProvideDic[id] = true;
			AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.PURCHASE_FAILED);
			return;
		}
		
		JsonData allData = JsonMapper.ToObject(resData);
		
		// The reply's "error" field must be -1 for success; any other value settles the request as
		// failed the same way as an empty reply.
		int errorID = System.Convert.ToInt32(allData["error"].ToString());
		if(errorID != -1)
		{
			Singleton<RequestServer>.Instance.isProvideDic[id] = true;
			AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.PURCHASE_FAILED);
			return;
		}

		int itemIndex = System.Convert.ToInt32(allData["itemIndex"].ToString());

		// The server's itemIndex is cast straight to INAPP_ID, so the numbering must match the
		// enum; for example 5 becomes whichever member has value 5.
		GameData.INAPP_ID itemID = (GameData.INAPP_ID) itemIndex;
		_provideItem(id, itemID);
	}
	
	/** 
	 코인을 필요로 하는 언어권인지 반환.
	 */
	bool isNeedCoin()
	{
		return true;
	}
	
	/**
	 UnityAds 닫힘 메시지 수신 여부 확인.
	 */
	void closeInterstitial(string message)
	{
		// The string argument is not read; only the completion notice is forwarded to GameData.
		Singleton<GameData>.Instance.completeCloseInterstitial();
	}

	/**
	 UnityAds 재로딩 메시지 수신.
	 */
	void reloadInterstitial(string message)
	{
		// nGameCount is set one short of adsMaxCount, e.g. adsMaxCount 5 gives 4, and startTime is
		// pushed 15 later.
		Singleton<GameData>.Instance.nGameCount = Singleton<GameData>.Instance.adsMaxCount - 1;
		Singleton<GameData>.Instance.startTime += 15;
	}

	/**
	 펫 언락 메시지 수신.
	 */
	void UnlockPet(string petID)
	{
		// 여우신령에 대해서만 메시지 수신.
		if(Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_RAIKY) == false)
		{
			// 펫 구매.
			Singleton<UserData>.Instance.petDictionary[GameData.PET_ID.PET_RAIKY] = "1/0";
			// The petID argument is not read; only PET_RAIKY is unlocked, and only if it is still
			// locked. The pet dictionary is serialized and saved at once.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.USER_PET, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.petDictionary));
			Singleton<SaveData>.Instance.updateSaveData();
			
			// 펫샵 UI가 켜져있다면 갱신.
			if(Singleton<GameData>.Instance.UIScene == GameData.UI_SCENE.UI_PET_SHOP)
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().PetShopUI.GetComponent<PetShopManager>().selectedPet(GameData.PET_ID.PET_RAIKY);
			}
		}
	}
	
	/** 
	 네트워크 상태 변화 수신.
	 */
	void networkConnect(string isConnect)
	{
		// Only the exact lowercase text "false" is handled, and the flag is never set back to true
		// here; in REALTIME mode the local player is also disconnected and marked as left.
		if(isConnect == "false")
		{
			Singleton<GameData>.Instance.isConnectedNetwork = false;
		
			// PvP 모드일 경우에는 끊어준다. 
			if(Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.REALTIME)
			{
				GPGSManager.getInstance().DisconnectPlayer();
				GPGSManager.getInstance().isLeftPlayer = true;
			}
		}
	}
	
	/** 시간 변경 수신. */
	void ChangeTime(string time)
	{
		
	}
	
	/**
	 버튼에 광고 영상 이미지 출력 결과 수신 메서드.
	 */
	void SetIsLoadedVideo(string isLoaded)
	{
		// Dispatch depends on the video type GameData recorded before the load; types with no case
		// below ignore the result.
		switch(Singleton<GameData>.Instance.loadVideoType)
		{
		// 결과 화면 보너스.
		case GameData.VIDEO_TYPE.result_popup:
			
			if(System.Convert.ToBoolean(isLoaded) == true)
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().showUnityAdsButton();
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().hideUnityAdsButton();
			}
			
			break;
			
		// 리바이브 팝업.
		case GameData.VIDEO_TYPE.revive:
		// Revive and rechallenge share one handler. A loaded video is shown only when spriteMgr
		// has a revive popup; a failed load hides the revive video.
		case GameData.VIDEO_TYPE.rechallenge:

			if(System.Convert.ToBoolean(isLoaded) == true)
			{
				if(Singleton<GameData>.Instance.spriteMgr.revivePopupUI != null)
				{
					Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().revivePopupUI.GetComponent<RevivePopupManager>().showReviveVideo();
				}
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().revivePopupUI.GetComponent<RevivePopupManager>().hideReviveVideo();
			}
			
			break;
			
		// 특수 보상.
		case GameData.VIDEO_TYPE.bonus:
			
			if(System.Convert.ToBoolean(isLoaded) == true)
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().showBonusVideo();
			}
			else
			{
				Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().OverUI.GetComponent<ResultPopupManager>().hideBonusVideo();
			}

			break;

		// 광고의 로딩이 완료 된 후 리바이브 팝업, 결과 팝업중 선택해서 표시. 
		case GameData.VIDEO_TYPE.check_revive_popup:

			// Here the load result decides which popup appears at all: a ready video leads to the
			// continue popup, otherwise to the result popup.
			if(System.Convert.ToBoolean(isLoaded) == true)
			{
				Singleton<GameData>.Instance.showContinuePopup();
			}
			else
			{
				Singleton<GameData>.Instance.showResultPopup();
			}

			break;
		// 세계수의 던전 충전 완료
		case GameData.VIDEO_TYPE.dungeon_charge_life:

		// 떡국 일일 이벤트
		case GameData.VIDEO_TYPE.event_ricecake:

		// 랜덤 자판기
		case GameData.VIDEO_TYPE.random_reward:

		// 시간의 탑
		case GameData.VIDEO_TYPE.charactermission_getitem:

		// 이동 장치
		case GameData.VIDEO_TYPE.elevator:

		// 한정품 구매
		case GameData.VIDEO_TYPE.limited_item:

		// 한정품 충전
		case GameData.VIDEO_TYPE.limited_charge:

		// 용의 알 구매
		case GameData.VIDEO_TYPE.dragon_egg:

			// Every type in this group is answered the same way, by passing the parsed result to
			// GameData.completeLoadVideo.
			Singleton<GameData>.Instance.completeLoadVideo(System.Convert.ToBoolean(isLoaded));
			break;
		}
	}
	
	/**
	 리바이브 버튼에 광고 영상 이미지 출력 결과 수신 메서드.
	 */
	void SetIsLoadedReviveVideo(string isLoaded)
	{
		// Unlike SetIsLoadedVideo, no video type is consulted: a loaded video always opens the
		// continue popup.
		if(System.Convert.ToBoolean(isLoaded) == true)
		{
			Singleton<GameData>.Instance.showContinuePopup();
		}
		else
		{
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().revivePopupUI.GetComponent<RevivePopupManager>().hideReviveVideo();
		}
	}
	
	/**
	 보상형 비디오 시청 완료.
	 */
	void CompleteRewardVideo(string isComplete)
	{
		// The watched-or-not result is handed to UserData; no UI is touched here.
		Singleton<UserData>.Instance.completeVideoAds(System.Convert.ToBoolean(isComplete));
	}
	
	/**
	 PvP에서 opponent로 부터 수신된 데이터 수신.
	 */
	void pvpReceiveData(string message)
	{
		// The PvP handlers forward the raw string to GPGSManager unchanged.
		GPGSManager.getInstance().receiveMessage(message);
	}
	
	/**
	 상대방의 이름을 수신 받음.
	 */
	void pvpReceivePlayerName(string playerName)
	{
		GPGSManager.getInstance().receivePlayerName(playerName);
	}
	
	/**
	 상대방한테 연결이 끊김.
	 */
	void pvpDisconnectPlayer(string data)
	{
		// The left flag is set before DisconnectEnemy runs, so the disconnect logic already sees
		// the enemy as gone.
		GPGSManager.getInstance().isLeftEnemy = true;
		GPGSManager.getInstance().DisconnectEnemy();
	}
	
	/**
	 서버에 다른기기 저장 완료.
	 */
	void showCompleteSaveData()
	{
		// Takes no argument, unlike the other handlers, and only closes the connect popup.
		hideConnectPanel(string.Empty);
	}
	
	/** 
	 연결 패널 숨김. 
	 */
	void hideConnectPanel(string data)
	{
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().hideConnectPopup();
	}
	
	/**
	 서버에서 다른기기로 데이터 복원 완료.
	 */
	void loadCompleteData(string data)
	{
		hideConnectPanel(string.Empty);
		
		// The received string replaces the local save data wholesale before the restore popup is
		// shown.
		Singleton<SaveData>.Instance.replaceSaveData(data);
		Singleton<GameData>.Instance.spriteMgr.showRestorePopup();
	}
	
	/**
	 디바이스 설정된 언어 확인.
	 */
	void DeviceLanguages(string language)
	{
		// The language must be set first: the title sprite, cafe button, notice check and
		// character locks below all read LanguageType.
		Singleton<LanguageMgr>.Instance.AppLanguageType(language);
		Singleton<LanguageMgr>.Instance.LanguageText();

		Title.transform.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.LanguageMainTitleString(Singleton<LanguageMgr>.Instance.LanguageType);

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			// The cafe button is shown only for Korean.
			Singleton<GameData>.Instance.spriteMgr.cafeButton.SetActive(true);
		}
		else
		{
			Singleton<GameData>.Instance.spriteMgr.cafeButton.SetActive(false);
		}
		
		// 공지사항 코드.
		int thisWeek = Singleton<GameData>.Instance.getNowWeeklyMissionDay();
		// Uses the week number: e.g. this week 100 shows the notice when the stored notice week is
		// 97 or 98 but not 99. While the notice is shown, _initWeeklyMission is not called from
		// here.
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN && 
		   Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.NOTICE_UPDATE_DATE) < thisWeek - 1)
		{
			GameObject notifObj = Singleton<GameData>.Instance.showUI(GameData.UI_TYPE.NOTIFICATION, 
			                                                   Singleton<GameData>.Instance.spriteMgr.MainUI.transform);
			notifObj.SetActive(true);
			Singleton<GameData>.Instance.spriteMgr.noticePanel = notifObj;
		}
		else
		{
			// Without a notice, attendance and weekly mission setup run right away.
			_initWeeklyMission();
		}
		
		//캐릭터 상시 미션 시간 체크 구간.
		_checkCharacterMission(thisWeek);
		//캐릭터 상시 미션 체크 종료.

		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LANGUAGE,
		                                     System.Convert.ToInt32(Singleton<LanguageMgr>.Instance.LanguageType).ToString());
		
		// 한국어 외에는 연금술사, 드래곤헌터 캐릭터 해금 비활성화.
		if(Singleton<LanguageMgr>.Instance.LanguageType != LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			// The alchemist and dragon hunter characters are marked inactive in GameData for every
			// non-Korean language.
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ALCHEMIST].isActive = false;
			Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_DRAGONHUNTER].isActive = false;
		}
		
		// 퀵슬롯 이모티콘이 하나도 없을 경우.
		if(Singleton<UserData>.Instance.emoticonSlotDictionary.Count == 0)
		{
			// 기본 이모티콘 설정.
			Singleton<UserData>.Instance.updateEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot1, GameData.EMOTICON_ID.basicsmile, false);
			Singleton<UserData>.Instance.updateEmoticonSlot(GameData.EMOTICON_SLOT_ID.slot2, GameData.EMOTICON_ID.basicsad, false);
			
			// 기본 이모티콘 보유설정.
			Singleton<UserData>.Instance.updateUnlockEmoticon(GameData.EMOTICON_ID.basicangry, false);
			Singleton<UserData>.Instance.updateUnlockEmoticon(GameData.EMOTICON_ID.basictease, false);
		}
		
		// 특수박스 구매 가능 여부 판단.
		if(thisWeek != Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.SPECIALBOX_DATE))
		{
			// The special box can be bought whenever the stored purchase week differs from this
			// week.
			Singleton<GameData>.Instance.isActiveSpecialBox = true;
		}
		else
		{
			Singleton<GameData>.Instance.isActiveSpecialBox = false;
		}
		
		// 한정품 구역 갱신.
		if(Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_NEW_CLASSROOM) == false)
		{
			// One-time migration: while IS_NEW_CLASSROOM is off, the limited counts and update
			// week are reset, then the flag is turned on so this block does not repeat.
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT, 0);
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_UPDATE_DATE, thisWeek);
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT, 0);
			Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_NEW_CLASSROOM, true, false);
		}
		// Weekly reset clears only the challenge count; LIMITED_ITEM_COUNT carries across weeks.
		if(thisWeek != Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_UPDATE_DATE))
		{
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_CHALLENGE_COUNT, 0);
			Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_UPDATE_DATE, thisWeek);
		}
		
		// 한정품 버튼 비활성화.
		if(thisWeek >= 1284)
		{
			// From week value 1284 on, the limited-item button on the main UI is hidden.
			Singleton<GameData>.Instance.spriteMgr.MainUI.GetComponent<MainUIManager>().limitedButton.SetActive(false);
		}
		
		// One updateSaveData commits the language and the other values set during this method.
		Singleton<SaveData>.Instance.updateSaveData();
	}
	
	/**
	 상시 캐릭터 트라이얼 보상 지급 여부 판단 함수.
	 */
	void _checkCharacterMission(int nowDay)
	{
		// Runs only when the character mission is open and cleared; otherwise the stored state is
		// left alone.
		bool isCharOpen = Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_OPEN_CHARMISSION);
		
		if(isCharOpen)
		{
			bool isCharClear = Singleton<UserData>.Instance.getOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION);
			
			if(isCharClear)
			{
				int specialCount = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_COMPLETE_DAY);
				// Example: complete day 20 and next-day gap 7 give a reset at a value of 27 or
				// more. The value passed from DeviceLanguages is the week number from
				// getNowWeeklyMissionDay.
				if((nowDay - specialCount) >= Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_NEXT_DAY))
				{
					Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_REWARD_CHARACTER, 0, true);
					Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT, 0, true);
					Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_CLEAR_CHARMISSION, false, true);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Chooses between the attendance popup and weekly-mission setup by comparing today with the
	/// stored attendance date.
	/// </summary>
	void _initWeeklyMission()
	{
		// 날짜를 가져온다.
		int todayDay = Singleton<GameData>.Instance.getNowDay();
		
		// 출석부가 갱신되지 않았으면.
		if(todayDay != Singleton<UserData>.Instance.attendDate)
		{
			// If attendance is not yet updated today, only the popup is shown and weekly missions
			// are not initialized here.
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAttendPopup();
		}
		// 갱신 되었을 경우, 주간 미션을 초기화.
		else
		{
			Singleton<GameData>.Instance.initWeeklyMission();
		}
	}
	
	/**
	 인앱 결제를 위한 국가 코드를 반환.
	 */
	void SetCountryCode(string countryCode)
	{
		// Stores the country code received for in-app payment in UserData.
		Singleton<UserData>.Instance.countryCode = countryCode;
	}
	
	/**
	 광고 제거 확인 MoP 수신.
	 */
	void isRemoveAdMop(string message)
	{
		
	}
	
	/**
	 광고 제거 확인 InApp 수신.
	 */
	void isInAppRemoveAds(string message)
	{
		
	}
	
	/**
	 코인 구매 결과 수신.
	 */
	void completeBuyCoin(string itemIndex)
	{
		int convertIndex = System.Convert.ToInt32(itemIndex);
		int addCoinCount = 0;
		
		if(convertIndex == 1)
		{
			// Adds a percentage bonus in float and rounds with Convert.ToInt32, which rounds
			// halves to even: 1000 coins at bonus 10 gives 1100, and 105 at 10 gives 115.5, stored
			// as 116.
			addCoinCount = System.Convert.ToInt32(Singleton<GameData>.Instance.ITEM_COIN_1 + 
			                                      Singleton<GameData>.Instance.ITEM_COIN_1 * (Singleton<GameData>.Instance.ITEM_COIN_BONUS_1 / 100f));
		}
		else if(convertIndex == 2)
		{
			addCoinCount = System.Convert.ToInt32(Singleton<GameData>.Instance.ITEM_COIN_2 + 
			                                      Singleton<GameData>.Instance.ITEM_COIN_2 * (Singleton<GameData>.Instance.ITEM_COIN_BONUS_2 / 100f));
		}
		else if(convertIndex == 3)
		{
			addCoinCount = System.Convert.ToInt32(Singleton<GameData>.Instance.ITEM_COIN_3 + 
			                                      Singleton<GameData>.Instance.ITEM_COIN_3 * (Singleton<GameData>.Instance.ITEM_COIN_BONUS_3 / 100f));
		}
		
		// 추가할 코인이 있을 경우.
		if(addCoinCount > 0) 
		{
			// An index other than 1 to 3 leaves the count at 0, so nothing is added; the coin save
			// is requested through updateCoinCount(true).
			Singleton<UserData>.Instance.coinCount += addCoinCount;
			Singleton<UserData>.Instance.updateCoinCount(true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
		}
	}
	
	/**
	 젬 구매 결과 수신.
	 */
	void completeBuyGem(string itemIndex)
	{
		// The index is parsed with Convert.ToInt32, so non-numeric text throws FormatException.
		int convertIndex = System.Convert.ToInt32(itemIndex);
		int addGemCount = 0;
		int addCrystalCount = 0;
		GameData.PET_ID? updatePetID = null;
		
		// Indexes 4 to 9 map to the same grants as GEM_01 to GOLDEN_PIG in _provideItem, but
		// nothing is added to purchaseItemList and no completion message is shown.
		if(convertIndex == 4)
		{
			addGemCount = Singleton<GameData>.Instance.SHOP_GEM_1;
		}
		else if(convertIndex == 5)
		{
			addGemCount = Singleton<GameData>.Instance.SHOP_GEM_2;
		}
		else if(convertIndex == 6)
		{
			addGemCount = Singleton<GameData>.Instance.SHOP_GEM_3;
		}
		else if(convertIndex == 7)
		{
			addGemCount = Singleton<GameData>.Instance.SHOP_GEM_4;
			addCrystalCount = 230;
		}
		else if(convertIndex == 8)
		{
			addGemCount = Singleton<GameData>.Instance.SHOP_GEM_5;
			addCrystalCount = 600;
		}
		else if(convertIndex == 9)
		{
			// 황금의 보석 펫 보석 갯수.
			addGemCount = 1500;
			// 황금의 보석 펫 크리스탈 갯수.
			addCrystalCount = 200;
			updatePetID = GameData.PET_ID.PET_GOLDENPIG;
		}
		
		bool isComplete = false;
		
		// As in _provideItem, any grant sets isComplete so that a single updateSaveData commits
		// the gem, crystal and pet changes.
		if(addGemCount > 0)
		{
			Singleton<UserData>.Instance.gemCount += addGemCount;
			Singleton<UserData>.Instance.updateGemCount(false);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
			isComplete = true;
		}
		if(addCrystalCount > 0)
		{
			Singleton<UserData>.Instance.crystalCount += addCrystalCount;
			Singleton<UserData>.Instance.updateCrystalCount(false);
			isComplete = true;
		}
		
		// 펫 잠금 해제 상품을 구입할 경우.
		if(updatePetID != null)
		{
			// 펫 데이터를 갱신한다.
			Singleton<UserData>.Instance.updatePetUnlock((GameData.PET_ID) updatePetID, false);
			if(Singleton<GameData>.Instance.gemShopUI != null)
			{
				// 젬샵 UI가 유지중이라면 셀 갱신.
				Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().updateCell();
			}
			
			isComplete = true;
		}
		
		// 갱신할 데이터가 있을 경우.
		if(isComplete == true)
		{
			Singleton<SaveData>.Instance.updateSaveData();
		}
		
		// The gem label is refreshed whenever the shop is open, even when an unknown index granted
		// nothing.
		if(Singleton<GameData>.Instance.gemShopUI != null)
		{
			Singleton<GameData>.Instance.gemShopUI.GetComponent<GemShopManager>().gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
		}
	}
}

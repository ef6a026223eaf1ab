/*
 * Runs a coin shop popup where gems buy one of three fixed coin bundles, and a rewarded video ad
 * can be watched for coins with a cooldown and a lifetime cap. updateCoinShop resets the labels,
 * tweens, gem-shortage effect and video cell, and stores a close callback; showVideoCell then
 * decides whether the video cell is hidden, ready, or shown with a countdown. Picking a bundle
 * either opens a confirmation panel, remembering the choice in _selectedInAppID for the Yes
 * handler, or plays a short gem-shortage effect that turns off touch on the "Camera" object until
 * it ends or the popup is disabled. The video start time and watch count live in UserData and are
 * written to SaveData when a video starts.
 */
using UnityEngine;
using System;
using System.Collections;

public class CoinShopManager : MonoBehaviour, IPopupUI
{
	// 광고 주는 영상
	public GameObject	cellVideo;
	// 광고 할 수 없을때 보여주는 오브젝트
	public GameObject cellVideoOff;
	// 광고 할 수 있을때 까지의 시간
	public UILabel			cellVideoTimeLabel;

	public GameObject		cell1;
	public GameObject		cell2;
	public GameObject		cell3;
	
	// 코인 가지고 있는 양
	public UILabel itemCoin1;
	public UILabel itemCoin2;
	public UILabel itemCoin3;

	// 보너스 표시
	public UILabel itemBonus1;
	public UILabel itemBonus2;
	public UILabel itemBonus3;

	// 가격
	public UILabel itemPrice1;
	public UILabel itemPrice2;
	public UILabel itemPrice3;

	// 코인샵 보드
	public GameObject coinShopBg;

	// 보유 쥬얼 갯수
	public UILabel	gemLabel;
	public GameObject gemBgOn;

	public GameObject coinConfirmationPanel;
	public bool	isShowConfirmationPanel = false;

	/// <summary>
	/// Cooldown between videos in seconds (300 s shows as 5:00) and the watch count at which the
	/// video cell is hidden for good.
	/// </summary>
	readonly int ADCOLONY_TIME_FOR_SECOND = 300;
	readonly int ADCOLONY_MAX_COUNT = 10;

	/// <summary>
	/// Coin amount, bonus percentage and gem price per bundle; in this class the bonus values are
	/// only printed by Awake, while _buyCoin receives ITEM_COIN_n as the coins to add.
	/// </summary>
	readonly int ITEM_COIN_1 = 1500;
	readonly int ITEM_COIN_2 = 3700;
	readonly int ITEM_COIN_3 = 9900;
	
	readonly int ITEM_COIN_BONUS_1 = 0;
	readonly int ITEM_COIN_BONUS_2 = 10;
	readonly int ITEM_COIN_BONUS_3 = 20;
	
	readonly int ITEM_COIN_PRICE_1 = 90;
	readonly int ITEM_COIN_PRICE_2 = 200;
	readonly int ITEM_COIN_PRICE_3 = 500;

	/// <summary>
	/// Written by onSelectItem1..3 and read by onBuyCoinConfirmationYes; the GEM_0n IDs serve here
	/// only to tell which coin bundle was picked.
	/// </summary>
	private GameData.INAPP_ID _selectedInAppID;
	private AudioSource _audio;

	// 비디오 광고 가능한 시간 갱신
	private bool _isActiveAdColony = false;
	/// <summary>
	/// _isActiveAdColony gates onSelectItemVideo, _isOffVideo makes Update poll the countdown, and
	/// _nowUpdateTime sums frame time between polls.
	/// </summary>
	private float _nowUpdateTime = 0;
	private bool _isOffVideo = false;

	// 젬 부족 효과로 터치가 꺼져 있는지
	private bool _isNeedGemRunning = false;

	/// <summary>
	/// Run once by onExitCoinShop just before the popup is destroyed; null when the shop was opened
	/// through the parameterless updateCoinShop.
	/// </summary>
	private Action _onCloseCoinShop = null;
	public void Awake()
	{
		_audio = Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GetComponent<AudioSource>();

		this.itemCoin1.text = ITEM_COIN_1.ToString();
		this.itemCoin2.text = ITEM_COIN_2.ToString();
		this.itemCoin3.text = ITEM_COIN_3.ToString();

		this.itemBonus1.text = ITEM_COIN_BONUS_1.ToString() + "%";
		this.itemBonus2.text = ITEM_COIN_BONUS_2.ToString() + "%";
		this.itemBonus3.text = ITEM_COIN_BONUS_3.ToString() + "%";

		this.itemPrice1.text = ITEM_COIN_PRICE_1.ToString();
		this.itemPrice2.text = ITEM_COIN_PRICE_2.ToString();
		this.itemPrice3.text = ITEM_COIN_PRICE_3.ToString();
	}

	/// <summary>
	/// While the video is on cooldown, refreshes the countdown about every 0.1 s rather than every
	/// frame; _updateNextVideoTime clears _isOffVideo once the cooldown has passed, which stops the
	/// polling.
	/// </summary>
	private void	Update()
	{
		if(_isOffVideo)
		{
			if(_nowUpdateTime > 0.1f)
			{
				_updateNextVideoTime();

				_nowUpdateTime = 0;
			}

			_nowUpdateTime += Time.deltaTime;
		}
	}

	/// <summary>
	/// Keeps the popup in popupUIList only while it is enabled.
	/// </summary>
	void OnEnable()	{Singleton<GameData>.Instance.popupUIList.Add(this);}
	/// <summary>
	/// A coroutine does not run on a deactivated or destroyed object, so an interrupted shortage
	/// effect would leave touch off; _restoreTouchIfNeeded turns it back on.
	/// </summary>
	void OnDisable(){if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this) == true)Singleton<GameData>.Instance.popupUIList.Remove(this); _restoreTouchIfNeeded();}

	// 젬 부족 효과 도중 꺼지면 터치를 다시 켬
	private void _restoreTouchIfNeeded()
	{
		if(!_isNeedGemRunning)
			return;

		_isNeedGemRunning = false;
		// The camera is looked up by name each time; if it is not found, only the flag is cleared.
		GameObject cam = GameObject.Find("Camera");
		if(cam != null)
			cam.GetComponent<UICamera>().useTouch = true;
	}

	// 비디오를 볼 수 있는지 갱신
	private void	_updateNextVideoTime()
	{
		// Times are in milliseconds, hence the division by 1000; e.g. started 170 s ago leaves 300
		// - 170 = 130 s, giving minute 2 and second 10, shown as "2:10", and 295 s ago gives
		// "0:05".
		long now = Singleton<GameData>.Instance.getCurrentTime();
		long dt = now - Singleton<UserData>.Instance.startTimeAdColony;
		dt = dt / 1000;	// 초 단위로 변경

		// DelayTime 이후이면 비디오 보상이 가능한 상태
		if(dt >= ADCOLONY_TIME_FOR_SECOND)
		{
			// Cooldown over: polling stops and the ready video cell shows through.
			_isOffVideo = false;

			_isActiveAdColony = true;	// 이 플래그를 활성화 하면 비디오 이미지가 나옴
			cellVideoOff.SetActive(false);	// 비활성 셀 제거
		}
		else
		{
			dt = ADCOLONY_TIME_FOR_SECOND - dt;
			int minute = (int)(dt / 60.0f);
			int second = (int)(dt % 60.0f);

			string timeMinute = minute.ToString();
			string timeSecond = second.ToString();

			if(second < 10)
				timeSecond = "0" + timeSecond;

			cellVideoTimeLabel.text = timeMinute + ":" + timeSecond;
		}
	}

	/// <summary>
	/// Adds Time.deltaTime once per resume after each fixed update until fTime is reached, then
	/// stops the label tween, hides coinOn and turns touch back on.
	/// </summary>
	IEnumerator NeedGemAction(float fTime, UILabel gemLabel, GameObject coinOn)
	{
		float nowTime = 0;

		while(true)
		{
			if(nowTime >= fTime)
			{
				gemLabel.color = Color.white;
				gemLabel.GetComponent<TweenColor>().enabled = false;
				coinOn.SetActive(false);

				// Touch on the "Camera" object was turned off in _runNeedGemAction; it is turned
				// back on here, or in OnDisable if the popup goes away first.
				_isNeedGemRunning = false;
				GameObject.Find("Camera").GetComponent<UICamera>().useTouch = true;
				break;
			}

			nowTime += Time.deltaTime;
			yield return new WaitForFixedUpdate();
		}
	}

	/// <summary>
	/// Callers pass gemBgOn as gemOn, so the coroutine hides the same object shown here; touch is
	/// off for the 0.5 s effect to block repeated taps.
	/// </summary>
	void _runNeedGemAction(UILabel gemLabel, GameObject gemOn)
	{
		gemBgOn.SetActive(true);
		gemLabel.GetComponent<TweenColor>().enabled = true;

		_isNeedGemRunning = true;
		StartCoroutine(NeedGemAction(0.5f, gemLabel, gemOn));

		GameObject.Find("Camera").GetComponent<UICamera>().useTouch = false;
	}

	// 코인샵 갱신
	public void updateCoinShop()
	{
		// Passing null drops any earlier close callback.
		updateCoinShop(null);

		// 분석
		AnalyticsEventManager.getInstance().sendOpenCoinShop(Singleton<GameData>.Instance.nowPlace);
	}

	// 비디오 광고 완료 처리
	public void completeAdColony(bool isSuccess)
	{
		// Checked first so that reaching the cap hides the video cell even when the ad failed; the
		// count itself was raised in onSelectItemVideo.
		_checkIsMaxShowVideo();

		if(isSuccess)
		{
			Singleton<UserData>.Instance.coinCount += 350;
			Singleton<UserData>.Instance.updateCoinCount(true);

			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
		}
	}

	private void _checkIsAvailableVideoAd()
	{
	
		AndroidPluginManager.GetInstance().AndroidIsLoadAdColony();
	}

	/// <summary>
	/// A zero start time means no video was ever watched; when still on cooldown the countdown
	/// label is refreshed at once, so it is right before Update's first poll.
	/// </summary>
	private bool _isActiveVideo()
	{
		bool isActive = false;

		if(Singleton<UserData>.Instance.startTimeAdColony == 0)
		{
			isActive = true;
		}
		else
		{
			var now = Singleton<GameData>.Instance.getCurrentTime();
			var dt = (now - Singleton<UserData>.Instance.startTimeAdColony) / 1000;

			if(dt >= ADCOLONY_TIME_FOR_SECOND)
			{
				isActive = true;
			}
			else
			{
				_updateNextVideoTime();
				isActive = false;
			}
		}

		return isActive;
	}

	private void _checkVideoCell()
	{
		// At the cap nothing more is done, since _checkIsMaxShowVideo has already hidden the cell.
		if( _checkIsMaxShowVideo() == false )
		{
			if( _isActiveVideo() )
			{
				_isActiveAdColony = true;
				cellVideoOff.SetActive(false);
			}
			else
			{
				// On cooldown the overlay covers the video cell and Update starts polling.
				cellVideoOff.SetActive(true);
				_isOffVideo = true;
			}
		}
	}

	// 비디오 최대 횟수 도달
	private bool _checkIsMaxShowVideo()
	{
		if(Singleton<UserData>.Instance.adColonyShowCount >= ADCOLONY_MAX_COUNT)
		{
			// 비디오 셀 제거
			hideVideoCell();
			return true;
		}

		return false;
	}

	// 비디오 보여주는 셀 출력
	public void showVideoCell()
	{
		// Activated first so _checkVideoCell can hide it again at the cap; the activeSelf check
		// then skips the taller layout, leaving the hideVideoCell layout in place.
		cellVideo.SetActive(true);

		_checkVideoCell();

		if(!cellVideo.activeSelf)
			return;

		// With the video cell each bundle sits 190 units lower (110 to -80, -80 to -270, -270 to
		// -460) and the background grows from 6.5 to 8 tall.
		cell1.transform.localPosition = new Vector3(0.0f, -80.0f, 0.0f);
		cell2.transform.localPosition = new Vector3(0.0f, -270.0f, 0.0f);
		cell3.transform.localPosition = new Vector3(0.0f, -460.0f, 0.0f);

		coinShopBg.transform.localScale = new Vector3(6.0f, 8.0f, 1.0f);
	}

	// 비디오 보여주는 셀 숨김
	public void hideVideoCell()
	{
		cellVideo.SetActive(false);

		cell1.transform.localPosition = new Vector3(0.0f, 110.0f, 0.0f);
		cell2.transform.localPosition = new Vector3(0.0f, -80.0f, 0.0f);
		cell3.transform.localPosition = new Vector3(0.0f, -270.0f, 0.0f);

		coinShopBg.transform.localScale = new Vector3(6.0f, 6.5f, 1.0f);
	}

	// 코인샵 갱신
	public void updateCoinShop(Action onCloseCoinShop)
	{

		// 보유 쥬얼 갯수 갱신
		gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();

		// 아이템 색상을 바꾸는 트윈 제거
		itemPrice1.GetComponent<UILabel>().color = Color.white;
		itemPrice1.GetComponent<TweenColor>().enabled = false;
		itemPrice2.GetComponent<UILabel>().color = Color.white;
		itemPrice2.GetComponent<TweenColor>().enabled = false;
		itemPrice3.GetComponent<UILabel>().color = Color.white;
		itemPrice3.GetComponent<TweenColor>().enabled = false;

		// 젬 부족 효과 끄기
		gemBgOn.SetActive(false);
		gemLabel.GetComponent<UILabel>().color = Color.white;
		gemLabel.GetComponent<TweenColor>().enabled = false;

		// 비디오 광고 활성화 플래그 끄기
		_isActiveAdColony = false;

		// Always starts hidden; showVideoCell re-decides the video cell's state afterwards.
		hideVideoCell();

		// 코인샵이 닫힐때 실행할 함수
		_onCloseCoinShop = onCloseCoinShop;
	}

	public void onExitCoinShop()
	{
		// While the confirmation panel is open, exit only closes that panel; otherwise the
		// callback runs before the popup is destroyed.
		if(this.isShowConfirmationPanel == true)
		{
			this.onBuyCoinConfirmationNo();
		}
		else
		{
			if(_onCloseCoinShop != null)
				_onCloseCoinShop();

			Destroy(gameObject);
	
			// Destroy takes effect at the end of the frame, so this flag is still reset.
			Singleton<GameData>.Instance.isActiveCoinShop = false;
		}
	}

	public void onSelectClose()
	{
		onExitCoinShop();
	}
	
	/// <summary>
	/// No balance check here; onSelectItemN opens the panel only when gemCount &gt;= price. E.g.
	/// 250 gems buying bundle 2 leaves 50 gems and adds 3700 coins.
	/// </summary>
	private void _buyCoin(int price, int addCoin)
	{
		Singleton<UserData>.Instance.gemCount -= price;
		Singleton<UserData>.Instance.updateGemCount(true);

		// 코인 세팅
		Singleton<UserData>.Instance.coinCount += addCoin;
		Singleton<UserData>.Instance.updateCoinCount(true);
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();

		// 젬이 변경된 사항 갱신
		gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
	}

	// 비디오 광고 보기
	public void onSelectItemVideo()
	{
		// Ignored unless the cell is ready; the time and count are saved before the ad plays, so
		// the cooldown starts even if the ad fails, and coins come only through completeAdColony.
		if(_isActiveAdColony)
		{
			// 마지막으로 본 비디오 광고 시간 저장
			Singleton<UserData>.Instance.startTimeAdColony = Singleton<GameData>.Instance.getCurrentTime();
			
			// 비디오 시청 카운트 증가
			Singleton<UserData>.Instance.adColonyShowCount++;
			
			// 비디오 비활성화 셀 출력
			cellVideoOff.SetActive(true);
			_isOffVideo = true;
			
			// 비디오 활성화 플래그 끄기
			_isActiveAdColony = false;
			
			// 애드콜로니 보여주기
			AndroidPluginManager.GetInstance().AndroidShowAdColony();
			
			// 분석
			AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.coin_shop);
			
			// 데이터에 바뀐 값 덮어 씌움
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VIDEO_START_TIME, Singleton<UserData>.Instance.startTimeAdColony.ToString());	// 현재 시간
			// Both values are stored as strings and written out by updateSaveData.
			Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.ADCOLONY_SHOW_COUNT, Singleton<UserData>.Instance.adColonyShowCount.ToString());
			Singleton<SaveData>.Instance.updateSaveData();
		}
	}

	public void onSelectGemBg()
	{
		Singleton<GameData>.Instance.showGemShop();
	}

	public void onSelectItem1()
	{
		// The choice is recorded even when gems are short; e.g. with 150 gems, bundle 1 (90) opens
		// the panel, while bundle 2 (200) plays the shortage effect.
		_selectedInAppID = GameData.INAPP_ID.GEM_01;

		int haveGem = Singleton<UserData>.Instance.gemCount;
		if(haveGem >= ITEM_COIN_PRICE_1)
		{
			this.isShowConfirmationPanel = true;
			this.coinConfirmationPanel.SetActive(true);
		}
		else
		{
			_runNeedGemAction(gemLabel, gemBgOn);
		}
	}

	public void onSelectItem2()
	{
		_selectedInAppID = GameData.INAPP_ID.GEM_02;
		
		int haveGem = Singleton<UserData>.Instance.gemCount;
		if(haveGem >= ITEM_COIN_PRICE_2)
		{
			this.isShowConfirmationPanel = true;
			this.coinConfirmationPanel.SetActive(true);
		}
		else
		{
			_runNeedGemAction(gemLabel, gemBgOn);
		}
	}

	public void onSelectItem3()
	{
		_selectedInAppID = GameData.INAPP_ID.GEM_03;
		
		int haveGem = Singleton<UserData>.Instance.gemCount;
		if(haveGem >= ITEM_COIN_PRICE_3)
		{
			this.isShowConfirmationPanel = true;
			this.coinConfirmationPanel.SetActive(true);
		}
		else
		{
			_runNeedGemAction(gemLabel, gemBgOn);
		}
	}
	
	public void onBuyCoinConfirmationYes()
	{
		// Any other ID grants nothing but still sends the first-buy event and closes the panel.
		if(this._selectedInAppID == GameData.INAPP_ID.GEM_01)
		{
			_buyCoin(ITEM_COIN_PRICE_1, ITEM_COIN_1);
			AnalyticsEventManager.getInstance().sendAnalyticsUseGem(GameData.ANALYTICS_USE_GEM.coin_1500);
		}
		else if(this._selectedInAppID == GameData.INAPP_ID.GEM_02)
		{
			_buyCoin(ITEM_COIN_PRICE_2, ITEM_COIN_2);
			AnalyticsEventManager.getInstance().sendAnalyticsUseGem(GameData.ANALYTICS_USE_GEM.coin_3700);
		}
		else if(this._selectedInAppID == GameData.INAPP_ID.GEM_03)
		{
			_buyCoin(ITEM_COIN_PRICE_3, ITEM_COIN_3);
			AnalyticsEventManager.getInstance().sendAnalyticsUseGem(GameData.ANALYTICS_USE_GEM.coin_9900);
		}
		
		// 분석
		AnalyticsEventManager.getInstance().sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY.coin);
		
		this.onBuyCoinConfirmationNo();
	}

	public void onBuyCoinConfirmationNo()
	{
		this.isShowConfirmationPanel = false;
		this.coinConfirmationPanel.SetActive(false);
	}
}

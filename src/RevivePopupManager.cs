/*
 * Runs the revive or rechallenge offer shown after the player fails. showRevivePopup sets sprites,
 * labels, layout and payment buttons by REVIVE_TYPE, starts the angel animation and opens the
 * popup. Update drains an 8-second gauge, paused while a shop is open, then gives up. Paying gems
 * or coins leads to reviveCharacter, whose out animation completes through the tk2d callback,
 * revives the player in GameMgr and destroys the popup. Giving up resets the rechallenge counters,
 * shows the result popup and records revive timing in GameData.
 */
using UnityEngine;

public class RevivePopupManager : MonoBehaviour, IPopupUI
{
	/// <summary>
	/// Picks layout and payment path: RELAY and SPURT are left out of showRevivePopup's long
	/// condition and get the coin rechallenge layout. NORMAL alone uses the "angel" clips; every
	/// other type uses "babyangel".
	/// </summary>
	public enum REVIVE_TYPE
	{
		NORMAL,
		RELAY,
		BATTLE,
		TORCH,
		HARD,
		TIME_ATTACK,
		WAVE,
		TEAM,
        DRAGON,
        GLASS,
        SPURT,
        DUNGEON_SOLIEDCITY,
        DUNGEON_HELLCITY,
        DUNGEON_SPACECITY,
    }

	public GameObject reviveBg;

	public GameObject titleText;

	public UILabel bestLabel;
	public UILabel scoreLabel;
	public UILabel gemLabel;
	public UILabel coinLabel;

	public GameObject gemBg;
	public GameObject coinBg;

	public GameObject coinButton;
	public UILabel coinButtonLabel;

	public GameObject gemButton;

	public GameObject videoText;

	public GameObject videoButton;

	public GameObject blackBg;
	public GameObject popup;

	public GameObject scorePanel;
	public GameObject reviveAnimation;

	public GameObject closeButton;

	public GameObject timeGuageBg;
	public UISprite timeGuageBar;

    /// <summary>
    /// Seconds before the popup gives up by itself, and the divisor of the gauge fill, so 4 seconds
    /// elapsed gives a fill of 0.5.
    /// </summary>
    public readonly float REVIVE_MAX_TIME = 8.0f;	

	private REVIVE_TYPE _reviveType;
	private GameData.ANALYTICS_REVIVE_SECTION _section;

	/// <summary>
	/// Becomes true once the first clip completion has switched to the idle loop.
	/// </summary>
	bool _isReviveInAnimation;
	float _reviveTime;

	/// <summary>
	/// Set by reviveCharacter; the next clip completion then revives the player, and
	/// onSelectCloseButton is ignored from then on.
	/// </summary>
	bool _isReviveOutAnimation;
	/// <summary>
	/// Stops the countdown while a shop opened from this popup is showing.
	/// </summary>
	bool _isPauseRevive;
	/// <summary>
	/// Middle part of every clip name, e.g. "angel" gives revive_angel_in, revive_angel_idle and
	/// revive_angel_out.
	/// </summary>
	string _reviveAniName;
	
	void Update()
	{
		// Time spent in a gem or coin shop does not count toward the limit.
		if (_isPauseRevive)
			return;
		
		_reviveTime += Time.deltaTime;

		// At 8.0 seconds or more, the popup gives up through onSelectClose, and the time is
		// clamped so the fill never drops below zero.
		if (_reviveTime >= REVIVE_MAX_TIME)
		{
			onSelectClose();
            _reviveTime = REVIVE_MAX_TIME;
		}
		
		// Fill runs from 1 when opened down to 0 at REVIVE_MAX_TIME.
		timeGuageBar.fillAmount = 1.0f - (_reviveTime / REVIVE_MAX_TIME);
	}

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null)
		{
			if (Singleton<GameData>.Instance.popupUIList.Contains(this))
				Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}
	
	/// <summary>
	/// AnimationCompleted handler set in showRevivePopup. The first completion, that of the _in
	/// clip, starts the looping idle clip and reveals the give-up button. After reviveCharacter
	/// sets _isReviveOutAnimation, the _out clip's completion makes GameMgr revive the character
	/// and destroys the popup.
	/// </summary>
	void _completeReviveCharacterAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		if (!_isReviveInAnimation)
		{
			reviveAnimation.GetComponent<tk2dSpriteAnimator>().Play("revive_" + _reviveAniName + "_idle");
			closeButton.SetActive(true);
			_isReviveInAnimation = true;
		}
		
		if (_isReviveOutAnimation)
		{
			// revive animation end.
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().reviveCharacter();
			_hidePopup();
		}
	}

	void _showReviveUI()
	{
	}

	public void showRevivePopup(GameData.ANALYTICS_REVIVE_SECTION section, REVIVE_TYPE reviveType = REVIVE_TYPE.NORMAL)
	{
        // Cleared again in _hidePopup.
        Singleton<GameData>.Instance.isActiveRevivePopup = true;

		_isPauseRevive = false;
		// Countdown starts from zero with a full gauge.
		_reviveTime = 0.0f;
		timeGuageBar.fillAmount = 1.0f;

		// Hidden until showReviveVideo, hideReviveVideo or a shop close makes it active again.
		reviveAnimation.SetActive(false);

		// Assigning replaces any earlier handler; clearing _isReviveInAnimation makes the next
		// completion count as the end of the _in clip.
		reviveAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeReviveCharacterAnimation;
		_isReviveInAnimation = false;

		// popup init
		_reviveType = reviveType;
		_section = section;

		scorePanel.SetActive(true);


		
		// set language
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			videoText.GetComponent<UISprite>().spriteName = "ui_gameover_revival_kr";
			videoButton.GetComponent<UISprite>().spriteName = "ui_button_video_kr";
			closeButton.GetComponent<UISprite>().spriteName = "ui_revive_button_giveup_kr";
		}
		else
		{
			videoText.GetComponent<UISprite>().spriteName = "ui_gameover_revival_en";
			videoButton.GetComponent<UISprite>().spriteName = "ui_button_video_en";
			closeButton.GetComponent<UISprite>().spriteName = "ui_revive_button_giveup_en";
		}


		// set UI
		if (reviveType == REVIVE_TYPE.NORMAL)
		{
			_reviveAniName = "angel";
			reviveBg.GetComponent<UISprite>().spriteName = "ui_revive_bg";
		}
		else
		{
			_reviveAniName = "babyangel";
			reviveBg.GetComponent<UISprite>().spriteName = "ui_revive2_bg";
		}
		
		// Starts the _in clip, e.g. revive_babyangel_in for any non-NORMAL type; its completion
		// fires the handler above.
		reviveAnimation.GetComponent<tk2dSpriteAnimator>().Play("revive_" + _reviveAniName + "_in");
		
		// Gem revive branch for every type except RELAY and SPURT, which fall to the coin
		// rechallenge branch below.
		if(reviveType == REVIVE_TYPE.NORMAL ||
		   
		   reviveType == REVIVE_TYPE.BATTLE ||
           reviveType == REVIVE_TYPE.TORCH ||
           reviveType == REVIVE_TYPE.HARD ||
           reviveType == REVIVE_TYPE.TIME_ATTACK ||
           reviveType == REVIVE_TYPE.WAVE ||
           reviveType == REVIVE_TYPE.TEAM ||
           reviveType == REVIVE_TYPE.DRAGON ||
           reviveType == REVIVE_TYPE.GLASS ||
           reviveType == REVIVE_TYPE.DUNGEON_SOLIEDCITY ||
           reviveType == REVIVE_TYPE.DUNGEON_HELLCITY ||
           reviveType == REVIVE_TYPE.DUNGEON_SPACECITY)
		{
			if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				titleText.GetComponent<UISprite>().spriteName = "ui_revive_title2_kr";
			}
			else
			{
				titleText.GetComponent<UISprite>().spriteName = "ui_revive_title2_en";
			}

			// Starts with the gem balance and gem button visible; the type checks below may hide
			// the buttons again.
			gemBg.SetActive(true);
			coinBg.SetActive(false);
			
			coinButton.SetActive(false);
			gemButton.SetActive(true);
			gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();

			
			bool isShowReviveInfoWindow = true;	// 부활에서 스코어창을 보여주는지 여부 입니다.
            
			// BATTLE, TIME_ATTACK, the three dungeons and DRAGON hide the score panel. TIME_ATTACK
			// also hides the gem button, and the dungeons and DRAGON hide both pay buttons.
			if (reviveType == REVIVE_TYPE.BATTLE)
			{
				// 부활에 최종 점수 출력 표시 하지 않는다.
				isShowReviveInfoWindow = false;
				scorePanel.SetActive(false);
			}
			else if (reviveType == REVIVE_TYPE.TIME_ATTACK)
			{
				// 부활에 최종 점수 출력 표시 하지 않는다.
				isShowReviveInfoWindow = false;
				scorePanel.SetActive(false);

				gemButton.SetActive(false);
			}
            else if (reviveType == REVIVE_TYPE.DUNGEON_SOLIEDCITY || reviveType == REVIVE_TYPE.DUNGEON_HELLCITY || reviveType == REVIVE_TYPE.DUNGEON_SPACECITY)
            {
                isShowReviveInfoWindow = false;
                scorePanel.SetActive(false);

                coinButton.SetActive(false);
                gemButton.SetActive(false);
            }
			else if (reviveType == REVIVE_TYPE.TORCH)
			{
				// TORCH, GLASS, TEAM, WAVE and HARD each compare the mode's own best score with
				// the current StaircaseCount and hide both pay buttons.
				bestLabel.text = Singleton<UserData>.Instance.TorchScore.ToString();
				scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
				
				coinButton.SetActive(false);
				gemButton.SetActive(false);
			}
			else if (reviveType == REVIVE_TYPE.GLASS)
			{
				bestLabel.text = Singleton<UserData>.Instance.GlassScore.ToString();
				scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
				
				coinButton.SetActive(false);
				gemButton.SetActive(false);
			}
			else if(reviveType == REVIVE_TYPE.TEAM)
			{
				bestLabel.text = Singleton<UserData>.Instance.TeamScore.ToString();
				scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
				
				coinButton.SetActive(false);
				gemButton.SetActive(false);
			}
			else if (reviveType == REVIVE_TYPE.WAVE)
			{
				bestLabel.text = Singleton<UserData>.Instance.WaveScore.ToString();
				scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
				
				coinButton.SetActive(false);
				gemButton.SetActive(false);
			}
			else if(reviveType == REVIVE_TYPE.HARD)
			{
				bestLabel.text = Singleton<UserData>.Instance.HardScore.ToString();
				scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
				coinButton.SetActive(false);
				gemButton.SetActive(false);
			}
			else if (reviveType == REVIVE_TYPE.DRAGON)
			{
				isShowReviveInfoWindow = false;
				scorePanel.SetActive(false);
				coinButton.SetActive(false);
				gemButton.SetActive(false);
			}
            else
			{
				// Reached only by NORMAL, since every other type in this branch has its own case;
				// NORMAL keeps the gem button.
				bestLabel.text = Singleton<UserData>.Instance.BestScore.ToString();
				scoreLabel.text = Singleton<GameData>.Instance.StaircaseCount.ToString();
			}
            
			
			// With the score panel, the currency box sits at y 210 and the gauge at -50; without
			// it they move to 350 and 0. The character is 170 units higher for non-NORMAL types in
			// both layouts (-50 vs 120, 0 vs 170).
			if (isShowReviveInfoWindow)
			{
				gemBg.transform.localPosition = new Vector3(230.0f, 210.0f, 0.0f);
				coinBg.transform.localPosition = new Vector3(230.0f, 210.0f, 0.0f);
				timeGuageBg.transform.localPosition = new Vector3(0.0f, -50.0f, 0.0f);
				
				if (reviveType == REVIVE_TYPE.NORMAL)
				{
					reviveAnimation.transform.localPosition = new Vector3(0.0f, -50.0f, 0.0f);
				}
				else
				{
					reviveAnimation.transform.localPosition = new Vector3(0.0f, 120.0f, 0.0f);
				}
			}
			else
			{
				gemBg.transform.localPosition = new Vector3(230.0f, 350.0f, 0.0f);
				coinBg.transform.localPosition = new Vector3(230.0f, 350.0f, 0.0f);
				timeGuageBg.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
				
				if (reviveType == REVIVE_TYPE.NORMAL)
				{
					reviveAnimation.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
				}
				else
				{
					reviveAnimation.transform.localPosition = new Vector3(0.0f, 170.0f, 0.0f);
				}
			}

            // With mediation on, the plugin is only asked whether a video is loaded, and
            // loadVideoType records the purpose. Otherwise the Unity Ads readiness check picks
            // showReviveVideo or hideReviveVideo right away.
            if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION == true)
            {
                Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.revive;
                AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
            }
            else
            {
                if (Singleton<UserData>.Instance.getIsReadyUnityAds())
                {
                    showReviveVideo();
                }
                else
                {
                    hideReviveVideo();
                }
            }
		}
        else
        {
            // Coin rechallenge branch for RELAY and SPURT; both show the relay best and
            // relayModeCount.
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                titleText.GetComponent<UISprite>().spriteName = "ui_revive_title_kr";
            }
            else
            {
                titleText.GetComponent<UISprite>().spriteName = "ui_revive_title_en";
            }

			// For these types hideReviveVideo takes its last branch, hiding the video button and
			// showing the animation.
			hideReviveVideo();
			gemBg.transform.localPosition = new Vector3(230.0f, 210.0f, 0.0f);
			coinBg.transform.localPosition = new Vector3(230.0f, 210.0f, 0.0f);
			timeGuageBg.transform.localPosition = new Vector3(0.0f, -50.0f, 0.0f);
			
			if (reviveType == REVIVE_TYPE.NORMAL)
			{
				reviveAnimation.transform.localPosition = new Vector3(0.0f, -50.0f, 0.0f);
			}
			else
			{
				reviveAnimation.transform.localPosition = new Vector3(0.0f, 120.0f, 0.0f);
			}

			gemBg.SetActive(false);
			coinBg.SetActive(true);
			
			coinButton.SetActive(true);
			gemButton.SetActive(false);
			
			coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
            bestLabel.text = Singleton<UserData>.Instance.relayBest.ToString();
			scoreLabel.text = Singleton<GameData>.Instance.relayModeCount.ToString();

            // A video is looked up only while useRechallengeCount is below 5. The count rises on
            // every showing and onSelectCloseButton resets it to 0, so starting from 0, the sixth
            // popup in a row offers no video.
            if (Singleton<GameData>.Instance.useRechallengeCount < 5)
            {
                if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION == true)
                {
                    Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.rechallenge;
                    AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
                }
                else
                {
                    // Without mediation the AdColony check is used instead, flagged through
                    // isShowAdColonyRechallenge.
                    Singleton<GameData>.Instance.isShowAdColonyRechallenge = true;
                    AndroidPluginManager.GetInstance().AndroidIsLoadAdColony();
                }
            }

            Singleton<GameData>.Instance.useRechallengeCount++;
		}
        
		// Activating the object runs OnEnable, which adds it to popupUIList, before the scale
		// tween opens the popup.
		gameObject.SetActive(true);
		popup.GetComponent<TweenScale>().PlayForward();
	}

	/// <summary>
	/// Called from showRevivePopup when Unity Ads is ready. Every branch shows the video button,
	/// and the character animation is made visible.
	/// </summary>
	public void showReviveVideo()
	{
		if(_reviveType == REVIVE_TYPE.TORCH ||
		   _reviveType == REVIVE_TYPE.HARD ||
		   _reviveType == REVIVE_TYPE.TIME_ATTACK ||
           _reviveType == REVIVE_TYPE.WAVE ||
           _reviveType == REVIVE_TYPE.TEAM ||
           _reviveType == REVIVE_TYPE.DRAGON ||
           _reviveType == REVIVE_TYPE.GLASS ||
           _reviveType == REVIVE_TYPE.DUNGEON_HELLCITY || _reviveType == REVIVE_TYPE.DUNGEON_SOLIEDCITY || _reviveType == REVIVE_TYPE.DUNGEON_SPACECITY
		   )
		{
			videoButton.SetActive(true);
		}
		else if(_reviveType == REVIVE_TYPE.NORMAL || _reviveType == REVIVE_TYPE.BATTLE)
		{
			videoButton.SetActive(true);
		}
		else
		{
			videoButton.SetActive(true);
		}

		reviveAnimation.SetActive(true);
	}

	/// <summary>
	/// Used when no video is available. The types in the first condition have no pay button left in
	/// their layout, so the popup gives up at once. NORMAL, BATTLE and the coin types only hide the
	/// video button.
	/// </summary>
	public void hideReviveVideo()
	{
		if(_reviveType == REVIVE_TYPE.TORCH ||
		   _reviveType == REVIVE_TYPE.HARD ||
		   _reviveType == REVIVE_TYPE.TIME_ATTACK ||
           _reviveType == REVIVE_TYPE.WAVE ||
           _reviveType == REVIVE_TYPE.TEAM ||
           _reviveType == REVIVE_TYPE.DRAGON ||
           _reviveType == REVIVE_TYPE.GLASS ||
           _reviveType == REVIVE_TYPE.DUNGEON_HELLCITY || _reviveType == REVIVE_TYPE.DUNGEON_SOLIEDCITY || _reviveType == REVIVE_TYPE.DUNGEON_SPACECITY
		   )
		{
			onSelectCloseButton();
		}
		else if(_reviveType == REVIVE_TYPE.NORMAL || _reviveType == REVIVE_TYPE.BATTLE)
		{
			videoButton.SetActive(false);
			reviveAnimation.SetActive(true);
		}
		else
		{
			videoButton.SetActive(false);
			reviveAnimation.SetActive(true);
		}
	}

    /// <summary>
    /// Give-up path, also reached from the timeout. Once the out animation has started, it returns
    /// at once, so it cannot also send the player to results. Otherwise it resets both rechallenge
    /// counters, shows the result popup, destroys this popup and sets minTimeRevive to 120 seconds
    /// from now.
    /// </summary>
    public void onSelectCloseButton()
    {
		if (_isReviveOutAnimation)
			return;

        Singleton<UserData>.Instance.rechallengeCount = 0;

        Singleton<GameData>.Instance.useRechallengeCount = 0;
		
        Singleton<GameData>.Instance.showResultPopup();
		_hidePopup();
		
		Singleton<GameData>.Instance.startTimeRevive = Time.time;
		Singleton<GameData>.Instance.minTimeRevive = 120.0f;
    }

	/// <summary>
	/// Shared teardown for giving up and for a finished revive; clears isActiveRevivePopup before
	/// destroying the object.
	/// </summary>
	void _hidePopup()
	{
        Singleton<GameData>.Instance.isActiveRevivePopup = false;

		// 애니메이션 사이즈가 0으로 안되어 있을 수 있으니 확실하게 해둔다.
		popup.GetComponent<TweenScale>().ResetToBeginning();
		popup.transform.localScale = new Vector3(0f, 0f, 1f);
		
		// 완전히 지워버리자..
		Destroy(this.gameObject);
	}

	/// <summary>
	/// Pauses the countdown and hides the character while the shop is open; the close callback
	/// resumes both and refreshes the balance label.
	/// </summary>
	public void onSelectGemShop()
	{
		_isPauseRevive = true;
		reviveAnimation.SetActive(false);
		
		Singleton<GameData>.Instance.showGemShop(_onCloseGemShop);
	}

	public void onSelectCoinShop()
	{
		_isPauseRevive = true;
		reviveAnimation.SetActive(false);
		
		Singleton<GameData>.Instance.showCoinShop(_onCloseCoinShop);
	}

	void _onCloseCoinShop()
	{
		_isPauseRevive = false;
		reviveAnimation.SetActive(true);
		coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString();
	}
	
	void _onCloseGemShop()
	{
		_isPauseRevive = false;
		reviveAnimation.SetActive(true);
		gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
	}

	/// <summary>
	/// Hides the panel but keeps this object alive so the _out clip can play at the no-score
	/// position. Its completion then revives the player through the handler.
	/// </summary>
	public void reviveCharacter()
	{
		popup.SetActive(false);
		_isReviveOutAnimation = true;
		
		if (_reviveType == REVIVE_TYPE.NORMAL)
		{
			reviveAnimation.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
		}
		else
		{
			reviveAnimation.transform.localPosition = new Vector3(0.0f, 170.0f, 0.0f);
		}
		
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().playRevivalSound();
		reviveAnimation.GetComponent<tk2dSpriteAnimator>().Play("revive_" + _reviveAniName + "_out");
	}

	/// <summary>
	/// REVIVE_GEM is the price: e.g. with 5 gems and a price of 3, 3 are deducted, saved through
	/// updateGemCount and the HUD updated, and minTimeRevive becomes 60 before the revive. With too
	/// few gems, the gem shop opens instead and the countdown is paused.
	/// </summary>
	public void onSelectUseGem()
	{
		if (Singleton<UserData>.Instance.gemCount >= Singleton<GameData>.Instance.REVIVE_GEM)
		{
			AnalyticsEventManager.getInstance ().sendRevive (_section, GameData.ANALYTICS_REVIVE_TYPE.USE_GEM);
			
			Singleton<UserData>.Instance.gemCount -= Singleton<GameData>.Instance.REVIVE_GEM;
			Singleton<UserData>.Instance.updateGemCount(true);
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
			
			Singleton<GameData>.Instance.startTimeRevive = Time.time;
			Singleton<GameData>.Instance.minTimeRevive = 60.0f;
			
			reviveCharacter();
		}
		else
		{
			onSelectGemShop();
		}
	}

	/// <summary>
	/// Same flow for coins, but a coin revive also counts as a rechallenge: rechallengeCount rises
	/// and is reported, and no revive timing is recorded.
	/// </summary>
	public void onSelectUseCoin()
	{
        if (Singleton<UserData>.Instance.coinCount >= Singleton<GameData>.Instance.REVIVE_COIN)
        {
            AnalyticsEventManager.getInstance().sendRevive(_section, GameData.ANALYTICS_REVIVE_TYPE.USE_COIN);

            Singleton<UserData>.Instance.coinCount -= Singleton<GameData>.Instance.REVIVE_COIN;
            Singleton<UserData>.Instance.updateCoinCount(true);
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();

            Singleton<UserData>.Instance.rechallengeCount++;
            AnalyticsEventManager.getInstance().sendRechallenge(Singleton<UserData>.Instance.rechallengeCount, true);

            reviveCharacter();
        }
        else
        {
            onSelectCoinShop();
        }
	}

	/// <summary>
	/// Counts and reports a rechallenge, then reports the ad as revive for NORMAL and BATTLE and as
	/// rechallenge otherwise. The popup is neither closed nor revived here. GameData.videoType,
	/// ending as revive or rechallenge by the same rule, is set before UserData.showUnityAds runs.
	/// </summary>
	public void onSelectShowVideo()
	{
		Singleton<UserData>.Instance.rechallengeCount ++;
		AnalyticsEventManager.getInstance().sendRechallenge(Singleton<UserData>.Instance.rechallengeCount, false);
		
		if (_reviveType == REVIVE_TYPE.NORMAL || _reviveType == REVIVE_TYPE.BATTLE)
		{
			AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.revive);
		}
		else
		{
			AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.rechallenge);
		}

		Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.revive;
		Singleton<GameData>.Instance.startTimeRevive = Time.time;
		Singleton<GameData>.Instance.minTimeRevive = 60.0f;

		if (_reviveType == REVIVE_TYPE.NORMAL || _reviveType == REVIVE_TYPE.BATTLE)
		{
            Singleton<UserData>.Instance.showUnityAds(null);
		}
		else
		{
			Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.rechallenge;

            if (Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION == true)
            {
                Singleton<UserData>.Instance.showUnityAds(null);
            }
            else
            {
                Singleton<UserData>.Instance.showUnityAds(null);
            }
		}
	}

	/// <summary>
	/// Entry used by the timeout in Update; leads to the same give-up path.
	/// </summary>
	public void onSelectClose()
	{
		onSelectCloseButton ();
	}
}

/*
 * Plays a best-record popup that counts the score up from zero while a column of character gauges
 * fills and scrolls past. initBestRecord must run first: it collects the characters unlocked by
 * best score, picks the step size from the score, fills the icon panels and starts the title
 * animation. The title animation's completion callback sets the flags that let Update animate.
 * Each tick in Update raises the shown score and, in the reward phase, fills the current gauge and
 * shifts every panel down, reusing panels that leave the bottom for the next character. Reaching
 * the score shows the OK button, and onSelectOk destroys the popup and calls the stored close
 * callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BestRecordManager : MonoBehaviour, IPopupUI
{
	/// <summary>
	/// One scrolling panel. iconIndex equals its list position, and isUnlockEffect marks characters
	/// in GameData.bestRewardCharacterList, which play the unlock effect when their gauge is
	/// reached.
	/// </summary>
	[Serializable]
	public class BestRecordIconInfo
	{
		public GameObject scorePanel;
		public UISprite guageBg;
		public UISprite guageBar;
		public UISprite icon;
		public UISprite scoreText;
		public UILabel scoreLabel;
		public GameObject iconEffect;
		public GameData.CHAR_ID charID;
		public bool isUnlockEffect;
		public int iconIndex;
		public int maxScore;
	}

	public AnimationManager titleAnimation;
	public GameObject okButton;

	public UISprite scoreText;
	public UILabel scoreLabel;
	public AnimationManager scoreArrowAnimation;
	public AnimationManager scoreEffectAnimation;

	public AudioClip soundBestRecord;
	public AudioClip soundBestScore;
	public AudioClip soundBestGet;


	/// <summary>
	/// The panels are set up in the inspector and laid out 400 units apart; their number sets how
	/// many characters show at once.
	/// </summary>
	public List<BestRecordIconInfo> bestRecordIconList = new List<BestRecordIconInfo>();

	private List<GameData.CHAR_ID> bestCharacterIconList = new List<GameData.CHAR_ID> ();

	private bool _isRunAnimation;

	public int MAX_ICON_SCORE = 100;
	public int MAX_GUAGE_HEIGHT = 400;

	private int _bestScore;
	private int _maxBestScore;

	/// <summary>
	/// Timing state for Update. A tick runs when _nowTime reaches _maxTime. _minScore is the points
	/// added per tick, _speed is the gauge fill per tick, and _moveIconRange is the downward scroll
	/// per tick.
	/// </summary>
	private float _nowFillAmount;
	private float _speed;
	private float _nowTime;
	private float _maxTime;

	private int _nowIndex;
	private int _maxIndex;

	private float _updateScore;
	private float _minScore;
	private float _nowScore;
	private int _maxScore;

	private float _moveIconRange;


	private List<BestCharacterInfo> _bestCharacterList = new List<BestCharacterInfo>();

	/// <summary>
	/// _bestIndex is the next entry of _bestCharacterList to load into a reused panel, and
	/// _maxBestIndex is that list's length.
	/// </summary>
	private int _bestIndex;
	private int _maxBestIndex;

	private bool _isOnDecrease;
	private float _decreaseSpeed;
	private bool _isOnRewardAnimation;


	private string _iconEffectAniName = "ui_bestrecord_effect_complete";
	private string _iconArrowAniName = "ui_bestrecord_mark";
	private string _scoreEffectAniName = "ui_bestrecord_score_effect";

	public struct BestCharacterInfo
	{
		public GameData.CHAR_ID charID;
		public int score;

		public BestCharacterInfo(GameData.CHAR_ID _charID, int _score)
		{
			charID = _charID;
			score = _score;
		}
	}


	private System.Action _completeClose;
	private string _titleAniName = string.Empty;

	void OnEnable()
	{
		// Registering here puts the popup on the stack that BackKeyMgr closes from the top.
		Singleton<GameData>.Instance.popupUIList.Add (this);
	}
	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
		{
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}



	
	// Update is called once per frame
	void Update () 
	{
		if (_isRunAnimation) 
		{
			if (_isOnDecrease) 
			{
				// Past 90% of the target, the interval between ticks grows by 0.0005 s each frame
				// up to 0.1 s, so the count slows down near the end.
				_maxTime += 0.0005f;
				if (_maxTime > 0.1f) 
				{
					_maxTime = 0.1f;
				}
			}

			if (_nowTime >= _maxTime) 
			{	
				_nowScore += _minScore;

				_updateScore += _minScore;
				if(!_isOnDecrease && _updateScore >= _bestScore*0.9f)
				{
					_isOnDecrease = true;
				}
				// Overshoot is clamped to the exact score. The score effect's callback later shows
				// the OK button, and animation stops.
				if (_updateScore >= _bestScore) 
				{

					float decreaseGap = _updateScore - _bestScore;
					float minRepeatCount = decreaseGap/_minScore;

					_updateScore = _bestScore;

					Singleton<GameData>.Instance.GameManager.playAudioClip(soundBestScore);
					scoreEffectAnimation.gameObject.SetActive(true);
					scoreEffectAnimation.playAnimation (_scoreEffectAniName, true, _completeScoreEffectAnimation);

					_isRunAnimation = false;

				}
				scoreLabel.text = ((int)_updateScore).ToString ();


				if (_isOnRewardAnimation) 
				{
					// At the milestone ceiling the last move is scaled by the overshoot in steps.
					// An exact hit gives 0, so that tick neither fills nor scrolls. Afterwards the
					// reward phase ends.
					if (_updateScore >= _maxBestScore) 
					{
						float overRpeatCount = _updateScore - _maxBestScore;
						float repeatCountGap = overRpeatCount /_minScore;

						_speed = _speed* repeatCountGap;
						_moveIconRange = _moveIconRange * repeatCountGap;

						if (_bestScore > _maxBestScore && (_bestScore-_maxBestScore) >= 200) 
						{
							
							// Integer division spreads the remaining points over about 100 ticks.
							// Example: a best of 1000 with a ceiling of 700 gives 300 / 100 = 3
							// points per tick.
							_minScore = (_bestScore - _maxBestScore) / 100;
						}
						_isOnRewardAnimation = false;
					}
						
					bool isSetFillSpeed = false;

					for (int i = 0; i < bestRecordIconList.Count; i++) 
					{

						// Only the panel whose iconIndex matches _nowIndex fills; every panel
						// still scrolls.
						if (!isSetFillSpeed && _nowIndex == bestRecordIconList [i].iconIndex) 
						{


							_nowFillAmount += _speed;
							bestRecordIconList [_nowIndex].guageBar.fillAmount = _nowFillAmount;

							if (_nowScore >= bestRecordIconList [_nowIndex].maxScore) 
							{

								_nowScore = 0;

								// After a full gauge of maxScore points, filling moves to the next
								// panel and wraps to 0 after the last.
								_nowIndex++;
								if (_nowIndex >= bestRecordIconList.Count) {
									_nowIndex = 0;
								}

								if(bestRecordIconList[_nowIndex].isUnlockEffect)
								{
									Singleton<GameData>.Instance.GameManager.playAudioClip(soundBestGet);

									bestRecordIconList [_nowIndex].iconEffect.SetActive (true);
									bestRecordIconList [_nowIndex].iconEffect.GetComponent<AnimationManager> ().playAnimation (_iconEffectAniName, true, null);
								}

								_nowFillAmount = 0;
							}

							isSetFillSpeed = true;

						}

						bestRecordIconList [i].scorePanel.transform.localPosition = bestRecordIconList [i].scorePanel.transform.localPosition - new Vector3 (0, _moveIconRange, 0);

						// A panel that passes y = -800 is moved to the top, keeping its overshoot
						// so the 400-unit spacing holds, and refilled with the next character.
						// When no character is left, it is hidden.
						if (bestRecordIconList [i].scorePanel.transform.localPosition.y <= -800) 
						{
							if (_bestIndex > _maxBestIndex-1) {
								bestRecordIconList [i].scorePanel.SetActive (false);

							} else {
							
								GameData.CHAR_ID charID = _bestCharacterList [_bestIndex].charID;

								float overReset = bestRecordIconList [i].scorePanel.transform.localPosition.y + 800;
								bestRecordIconList[i].scorePanel.transform.localPosition = new Vector3 (0, 800 + overReset, 0);
								bestRecordIconList [i].guageBar.fillAmount = 0;

								bestRecordIconList [i].iconEffect.SetActive (false);
								bestRecordIconList [i].scoreLabel.text = Singleton<GameData>.Instance.CharacterPath [charID].BestCount.ToString();
								bestRecordIconList [i].icon.spriteName = Singleton<GameData>.Instance.CharacterPath [charID].aniName.iconName ;

								bestRecordIconList [i].charID = charID;

								if (Singleton<GameData>.Instance.CharacterPath [charID].BestCount == _maxBestScore) 
								{
									bestRecordIconList[i].guageBg.gameObject.SetActive(false);
								}



								if (Singleton<GameData>.Instance.bestRewardCharacterList.Contains(charID)) 
								{

									bestRecordIconList [i].isUnlockEffect = true;

								} else {

									bestRecordIconList [i].isUnlockEffect = false;


									if (Singleton<GameData>.Instance.getIsUnlockCharacter (charID)) 
									{
										bestRecordIconList [i].iconEffect.SetActive (true);
										bestRecordIconList [i].iconEffect.GetComponent<UISprite>().spriteName  = "ui_bestrecord_effect_complete8";

									}


								}


								_maxIndex = i;
								_bestIndex++;
							}

						}

					}



				}
					// The tick timer resets only after a tick has run.
					_nowTime = 0;
			}

			_nowTime += Time.deltaTime;

		}

	}

	void _completeScoreEffectAnimation()
	{
		scoreEffectAnimation.gameObject.SetActive (false);
		okButton.SetActive (true);
	}

	void _completeTitleAnimation()
	{
		_isRunAnimation = true;
		_isOnRewardAnimation = true;
	}

	/// <summary>
	/// This must be called before the title animation ends. _bestCharacterList must have at least
	/// as many entries as bestRecordIconList, since each panel takes one.
	/// </summary>
	public void initBestRecord(int bestScore, System.Action completeClose)
	{


		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {

			_titleAniName = "ui_bestrecord_title_kr";
			okButton.GetComponent<UISprite>().spriteName = "ui_bestrecord_button_ok_kr";
		} else {
			_titleAniName = "ui_bestrecord_title_en";
			okButton.GetComponent<UISprite>().spriteName = "ui_bestrecord_button_ok_en";
		}

		_completeClose = completeClose;
		titleAnimation.setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _titleAniName, 4, 0.15f);
		titleAnimation.playAnimation (_titleAniName, true, _completeTitleAnimation);

		Singleton<GameData>.Instance.GameManager.playAudioClip (soundBestRecord);

		// The milestone ceiling is at least 700, raised to the largest BestCount among characters
		// unlocked by best score.
		int bestMaxScore = 700;

		// The ceiling starts at 700 and is raised to the largest BestCount among BEST-unlock
		// characters.
		foreach (KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> eachCharacterData in Singleton<GameData>.Instance.CharacterPath) 
		{

			if(eachCharacterData.Value.unlockType == GameData.UNLOCK_TYPE.BEST)
			{

				if (bestMaxScore < eachCharacterData.Value.BestCount) 
				{
					bestMaxScore = eachCharacterData.Value.BestCount;
				}

				_bestCharacterList.Add (new BestCharacterInfo (eachCharacterData.Key, eachCharacterData.Value.ConditionCount));
			}
		}

		_maxBestScore = bestMaxScore;

		float divideTime = MAX_ICON_SCORE;

		// A higher score gives fewer, larger ticks. For 850, divideTime is 20, so each tick adds
		// 100 / 20 = 5 points and 0.05 of a gauge. That fills one gauge in 20 ticks.
		if (bestScore >= 800) {
			divideTime = 20;
		} else if (bestScore >= 600) {
			divideTime = 30;
		} else if (bestScore >= 400)
		{
			divideTime = 40;
		} else 
		{
			divideTime = 50;
		}


		_minScore = MAX_ICON_SCORE / divideTime;

		_maxTime = 0.01f;

		_bestScore = bestScore;
		_speed =(float)1.0f / divideTime;
		_nowFillAmount = 0;

	

		okButton.SetActive (false);

		_maxBestIndex = _bestCharacterList.Count;

		scoreLabel.text = "0";

		scoreArrowAnimation.setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _iconArrowAniName, 6, 0.1f);
		scoreArrowAnimation.playAnimationLoop (_iconArrowAniName);
		scoreEffectAnimation.setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _scoreEffectAniName, 5, 0.1f);
		scoreEffectAnimation.gameObject.SetActive (false);

		for (int i = 0; i < bestRecordIconList.Count; i++) 
		{
			GameData.CHAR_ID charID = _bestCharacterList [_bestIndex].charID;

			bestRecordIconList [i].scorePanel.transform.localPosition = new Vector3 (0, 400 * i, 0);
			bestRecordIconList [i].guageBar.fillAmount = 0;
			bestRecordIconList [i].maxScore = MAX_ICON_SCORE;
			bestRecordIconList [i].iconIndex = i;
			bestRecordIconList [i].charID = charID;

			bestRecordIconList [i].iconEffect.GetComponent<AnimationManager> ().setAnimation (AnimationManager.SPRITE_TYPE.NGUI, _iconEffectAniName, 8, 0.05f);
			bestRecordIconList [i].iconEffect.SetActive (false);

			bestRecordIconList [i].icon.spriteName = Singleton<GameData>.Instance.CharacterPath [charID].aniName.iconName ;
			bestRecordIconList [i].scoreLabel.text = Singleton<GameData>.Instance.CharacterPath [charID].BestCount.ToString();
		
			if (Singleton<GameData>.Instance.bestRewardCharacterList.Contains(charID)) 
			{
				
				bestRecordIconList [i].isUnlockEffect = true;

			} else {

				bestRecordIconList [i].isUnlockEffect = false;

				if (charID != GameData.CHAR_ID.CHAR_NON && Singleton<GameData>.Instance.getIsUnlockCharacter (charID)) 
				{
					bestRecordIconList [i].iconEffect.SetActive (true);
					bestRecordIconList [i].iconEffect.GetComponent<UISprite> ().spriteName = "ui_bestrecord_effect_complete8";

				} 
			}

			_bestIndex++;
		}

		// For 850 this gives 400 / 20 = 20 units per tick, so one full gauge scrolls the column by
		// exactly one 400-unit panel spacing.
		_moveIconRange = MAX_GUAGE_HEIGHT / divideTime;


		_maxIndex = bestRecordIconList.Count - 1;
	}


	public void onSelectOk()
	{
		// The reward list is cleared so these unlock effects are not shown again.
		Singleton<GameData>.Instance.bestRewardCharacterList.Clear ();

		// Destroy takes effect at the end of the frame, so the callback below still runs.
		// OnDisable then takes the popup off popupUIList.
		Destroy (gameObject);
		_completeClose ();
	}

	public void onSelectClose()
	{
	}
}

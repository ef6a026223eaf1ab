/*
 * Runs the zombie mode gauge and the start transformation. initZombieMode shows the panel,
 * localizes the title, and resets the gauge to 1 along with its drain speed, refill amount and
 * speed-up schedule. updateGauge drains the gauge and hands the shown rate to PlayerMove.GetGuage,
 * and infecteeCitizen refills it. onSelectStart plays the tk2d transform clip. The completion
 * callback wired in Start hides the clip, shows gameBottom and reskins the turn and up buttons.
 */
using UnityEngine;

public class ZombieModeManager : MonoBehaviour {

	public GameObject zombieUIPanel;
	public UISprite infecteeTitleSprite;
	public UILabel infecteeLabel;

	public GameObject transformAnimation;
	public UISprite gaugeBar;
	private float _nowGauge;
	private int _nowSpeedCount;
	private int _maxSpeedCount;
	private float _addSpeedGauge;
	private float _gaugeSpeed;
	private float _addGauge;

	void Start() {
		transformAnimation.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = _completeAnimation;
		transformAnimation.GetComponent<tk2dSpriteAnimator>().AnimationEventTriggered = _animationEventTrigger;
	}

	public void updateGauge() {
		// Only the shown rate is clamped. _nowGauge itself can fall below zero, and
		// infecteeCitizen then adds to that negative value.
		float rate = (_nowGauge -= _gaugeSpeed * Time.deltaTime);
		if (rate < 0.0f) {
			rate = 0.0f;
		}
		gaugeBar.fillAmount = rate;
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().GetGuage(rate);
	}

	public void setGaugeMax() {
		_nowGauge = 1.0f;
		updateGauge();
	}

	public void initZombieMode() {
		zombieUIPanel.SetActive(true);
		transformAnimation.SetActive(false);
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			infecteeTitleSprite.spriteName = "ui_zombie_infectee_kr";
		} else {
			infecteeTitleSprite.spriteName = "ui_zombie_infectee_en";
		}
		_nowGauge = 1.0f;
		_addGauge = 0.15f;
		_gaugeSpeed = 0.05f;

		_nowSpeedCount = 0;
		_maxSpeedCount = 25;
		_addSpeedGauge = 0.01f;

		updateGauge();
	}

	public void updateGaugeSpeed(int stairsCount) {
		// With the initial interval of 25, the 26th call finds the counter at 25 and raises the
		// speed from 0.05 to 0.06. It then picks the next interval and step from stairsCount,
		// checking the highest threshold first. Below 100 stairs they stay at 25 and 0.01.
		if (_nowSpeedCount >= _maxSpeedCount) {
			_gaugeSpeed += _addSpeedGauge;
			if (stairsCount >= 1000) {
				_maxSpeedCount = 1000;
				_addSpeedGauge = 0.005f;
			} else if (stairsCount >= 500) {
				_maxSpeedCount = 100;
				_addSpeedGauge = 0.002f;
			} else if (stairsCount >= 100) {
				_maxSpeedCount = 40;
				_addSpeedGauge = 0.003f;
			}
			_nowSpeedCount = 0;
		}
		_nowSpeedCount ++;
		Singleton<GameData>.Instance.GameManager.stairsLabel.text = stairsCount.ToString();
		Singleton<GameData>.Instance.GameManager.speedLabel.text = _gaugeSpeed.ToString();
	}

	public void infecteeCitizen() {
		_nowGauge += _addGauge;
		// Each infected citizen adds _addGauge, which is 0.15 unless updateAddGauge changed it,
		// capped at 1.
		if (_nowGauge >= 1.0f) {
			_nowGauge = 1.0f;
		}
	}

	public void updateAddGauge(float addGauge) {
		_addGauge = addGauge;
	}

	public void onSelectHome() {
		Singleton<GameData>.Instance.GameManager.onHomeButtonTouch(false);
	}

	public void onSelectStart() {
		zombieUIPanel.SetActive(false);
		transformAnimation.SetActive(true);
		transformAnimation.GetComponent<tk2dSpriteAnimator>().Play("modezombie_transform");
	}

	private void _completeAnimation(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip) {
		transformAnimation.SetActive(false);
		Singleton<GameData>.Instance.spriteMgr.gameBottom.SetActive(true);
		Singleton<GameData>.Instance.GameManager.TurnButton.GetComponent<ButtonAnimationManager>().setButtonAtlas("SkinButton5_Atlas");
		Singleton<GameData>.Instance.GameManager.UpButton.GetComponent<ButtonAnimationManager>().setButtonAtlas("SkinButton5_Atlas");
		Singleton<GameData>.Instance.GameManager.TurnButton.GetComponent<ButtonAnimationManager>().initButton("modezombie", GameData.CHAR_SPECIAL_TYPE.BUTTON);
		Singleton<GameData>.Instance.GameManager.UpButton.GetComponent<ButtonAnimationManager>().initButton("modezombie", GameData.CHAR_SPECIAL_TYPE.BUTTON);
	}

	private void _animationEventTrigger(tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip, int frame) {
	}
}

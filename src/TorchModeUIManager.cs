/*
 * Drives the torch gauge with the same drain, refill, fire-phase and scale rules as
 * TorchModeManager. In addition, it adds each call's frame time to GameData.characterEffectDelay
 * and passes the shown rate to the player's GetGuage. The 0 to 1 value falls by _gaugeSpeed per
 * second per updateGauge call. updateNowScale maps it to a looping or one-shot icon animation and
 * to a TorchModePanel scale between 1 and 12.
 */
using UnityEngine;

public class TorchModeUIManager : MonoBehaviour {

	public enum TorchFirePhase {
		FULL,
		MID,
		LOW,
		OFF
	};

	public UISprite gaugeBar;
	public GameObject icon;
	private float _nowScale;
	private float _nowGauge;
	private float _gaugeSpeed;
	private float _addGaugeSpeed;
	private TorchFirePhase _torchFirePhase;
	private string _fireAniFull = "ui_torch_gauge_fire1_";
	private string _fireAniMid = "ui_torch_gauge_fire2_";
	private string _fireAniLow = "ui_torch_gauge_fire3_";
	private string _fireAniOff = "ui_torch_gauge_fire4_";

	private float _maxScale = 12.0f;
	private float _minScale = 1.0f;

	void Start() {
		icon.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _fireAniFull, 3, 0.1f, false);
		icon.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _fireAniMid, 3, 0.1f, false);
		icon.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _fireAniLow, 3, 0.1f, false);
		icon.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _fireAniOff, 3, 0.1f, false);
		// Setting OFF first makes the FULL request count as a phase change, so its loop starts.
		_torchFirePhase = TorchFirePhase.OFF;
		_playFireAnimation(TorchFirePhase.FULL);
	}

	public void updateGauge() {
		// The stored gauge and the shown rate are both clamped at zero. At speed
		// 0.05 a full gauge lasts about 20 seconds.
		float rate = (_nowGauge -= _gaugeSpeed * Time.deltaTime);
		// This accumulates whatever the gauge value is, on every call, including those made from
		// initTorchModeUI and setGaugeMax.
		Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
		if (rate < 0.0f) {
			// Clamping the stored value too means getTorchItem's refill starts from zero rather
			// than from a negative amount.
			rate = _nowGauge = 0.0f;
		}
		gaugeBar.fillAmount = rate;
		updateNowScale(rate);

		// The torch going out makes the player fall, as the other gauges do.
		Singleton<GameData>.Instance.GameManager.playerMove.GetGuage(rate);
	}

	/// <summary>
	/// Reacts only to a change of phase. The OFF animation runs once and its completion callback
	/// deactivates the icon; switching away from OFF reactivates the icon first.
	/// </summary>
	private void _playFireAnimation(TorchFirePhase torchFirePhase) {
		if (_torchFirePhase != torchFirePhase) {
			string animationName = string.Empty;
			switch (torchFirePhase) {
			case TorchFirePhase.FULL:
				animationName = _fireAniFull;
				break;
			case TorchFirePhase.MID:
				animationName = _fireAniMid;
				break;
			case TorchFirePhase.LOW:
				animationName = _fireAniLow;
				break;
			case TorchFirePhase.OFF:
				animationName = _fireAniOff;
				break;
			}
			if (animationName != string.Empty) {
				icon.GetComponent<AnimationManager>().stopAnimation();
				if (torchFirePhase == TorchFirePhase.OFF) {
					icon.GetComponent<AnimationManager>().playAnimation(animationName, false, _completeOffAnimation);
				} else {
					if (_torchFirePhase == TorchFirePhase.OFF) {
						icon.SetActive(true);
					}
					icon.GetComponent<AnimationManager>().playAnimationLoop(animationName);
				}
			}
			_torchFirePhase = torchFirePhase;
		}
	}

	private void _completeOffAnimation() {
		icon.SetActive(false);
	}

	public void initTorchModeUI() {
		_nowScale = _maxScale;
		_nowGauge = 1.0f;
		_gaugeSpeed = 0.05f;
		if (Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectNight != null) {
			updateGauge();
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().effectNight.GetComponent<TorchModePanel>().setNowScale(_nowScale);
		}
		icon.SetActive(true);
		_playFireAnimation(TorchFirePhase.FULL);
	}

	/// <summary>
	/// Adds 0.7, capped at 1: from 0.1 the gauge becomes 0.8, and from 0.4 it becomes 1.0.
	/// </summary>
	public void getTorchItem() {
		_nowGauge += 0.7f;
		if (_nowGauge >= 1.0f) {
			_nowGauge = 1.0f;
		}
	}

	public void setGaugeMax() {
		_nowGauge = 1.0f;
		updateGauge();
	}

	public void updateNowScale(float rate) {
		#region :: playAnimation ::
		if (rate >= 0.7f) {
			_playFireAnimation(TorchFirePhase.FULL);
		} else if (rate >= 0.35f) {
			_playFireAnimation(TorchFirePhase.MID);
		} else if (rate > 0.0f) {
			_playFireAnimation(TorchFirePhase.LOW);
		} else {
			_playFireAnimation(TorchFirePhase.OFF);
		}
		#endregion

		#region :: updateScaleRate ::
		float scaleRate = 1.0f;
		// Above rate 0.35 the factor falls linearly from 1 to 0.55, and below it from 0.55 to 0.
		// For example, rate 0.5 gives 1 - 0.45 * (0.5 / 0.65) ≈ 0.654, a scale of about 7.8.
		if (rate >= 0.35f) {
			float nowRate = 1.0f - rate;
			float scalePhase = nowRate / 0.65f;
			scaleRate = 1.0f - 0.45f * scalePhase;
		} else {
			float nowRate = 0.35f - rate;
			float scalePhase = nowRate / 0.35f;
			scaleRate = 0.55f - 0.55f * scalePhase;
		}
		#endregion
		_nowScale = _maxScale * scaleRate;
		// Rates near zero give scales under 1, so the minimum keeps the panel at scale 1 or more.
		if (_nowScale < _minScale) {
			_nowScale = _minScale;
		}
		Singleton<GameData>.Instance.spriteMgr.effectNight.GetComponent<TorchModePanel>().setNowScale(_nowScale);
	}
}

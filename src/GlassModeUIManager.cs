/*
 * Drains a single glass-mode gauge each frame, mirrors its fill onto an effect sprite and reports
 * the fill to playerMove. setGuageEffect shows the effect sprite. Once GameManager's
 * isActiveGaugeEffect is set, updateGlassModeUI hides the sprite after gaugeEffectTime passes 0.05
 * s and clears the flag. initGlassModeUI starts the gauge half full.
 */
using UnityEngine;

public class GlassModeUIManager : MonoBehaviour {
	public UISprite guageBar;
	public UISprite guageBarEffect;

	public void initGlassModeUI() {
		guageBar.fillAmount = 0.5f;
		guageBarEffect.fillAmount = 0.5f;
		guageBarEffect.enabled = false;
	}

	// 게이지 업데이트
	public void updateGlassModeUI() {
		// Drain per frame is GuageSpeed times frame time; with GuageSpeed 0.5 a full bar empties
		// in about 2 s regardless of frame rate.
		guageBar.fillAmount -= Singleton<GameData>.Instance.GameManager.GuageSpeed * Time.deltaTime;
		guageBarEffect.fillAmount = guageBar.fillAmount;
		
		Singleton<GameData>.Instance.GameManager.playerMove.GetGuage(guageBar.fillAmount);

		if(Singleton<GameData>.Instance.GameManager.isActiveGaugeEffect) {
			if(Singleton<GameData>.Instance.GameManager.gaugeEffectTime <= 0.05f) {
				Singleton<GameData>.Instance.GameManager.gaugeEffectTime += Time.deltaTime;
			}
			else {
				_initGauge();
				Singleton<GameData>.Instance.GameManager.gaugeEffectTime = 0.0f;
				Singleton<GameData>.Instance.GameManager.isActiveGaugeEffect = false;
			}
		}
	}

	// 게이지 효과 설정
	public void setGuageEffect() {
		guageBarEffect.enabled = true;
	}
	
	// 게이지 초기화
	private void _initGauge() {
		guageBarEffect.enabled = false;
	}
	
	// 게이지 추가
	public void addGuage(float speed) {
		// The argument is added directly as a fill fraction, so 0.1 adds a tenth of the bar.
		guageBar.fillAmount += speed;
		guageBarEffect.fillAmount = guageBar.fillAmount;
	}

	// 게이지 100% 채우기
	public void setGuageMax() {
		guageBar.fillAmount = 1f;
		guageBarEffect.fillAmount = 1f; 
	}
}

/*
 * Localizes the mega-volt warning sprites and runs the mega-volt timer, whose state is held
 * entirely in GameData. Each updateMegaVoltMode call adds the frame time to three GameData timers.
 */
using UnityEngine;

public class VoltModeUIManager : MonoBehaviour {

	public UISprite MegaVoltModeWarning;
	public UISprite MegaVoltModeWarningOn;

	public void initVoltModeUI() {
		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			MegaVoltModeWarning.spriteName = "ui_mega_volt_kr";
			MegaVoltModeWarningOn.spriteName = "ui_mega_volt_kr_on";
		} else {
			MegaVoltModeWarning.spriteName = "ui_mega_volt_en";
			MegaVoltModeWarningOn.spriteName = "ui_mega_volt_en_on";
		}
	}
	
	public void updateMegaVoltMode() {
		Singleton<GameData>.Instance.voltNowTime += Time.deltaTime;
		Singleton<GameData>.Instance.voltMainTime += Time.deltaTime;
		Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
		// Each time voltNowTime reaches voltMaxTime, one step happens. At counts 0 to 3 a warning
		// toggles between activate and reactivate and the count rises. At count 4 the volt
		// animation plays, the count resets and the next interval becomes voltEffectTime.
		if (Singleton<GameData>.Instance.voltNowTime >= Singleton<GameData>.Instance.voltMaxTime) {
			if (Singleton<GameData>.Instance.voltWarningCount == 4) {
				Singleton<GameData>.Instance.GameManager.stageManager.playVoltAnimation();
				Singleton<GameData>.Instance.voltWarningCount = 0;
				Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltEffectTime;
				Singleton<GameData>.Instance.voltNowTime = 0.0f;
				
				Singleton<GameData>.Instance.isPlayVoltAnimation = true;
			} else {
				// The first warning step after the animation restores voltDefaultTime as the
				// interval.
				if (Singleton<GameData>.Instance.isPlayVoltAnimation == true) {
					Singleton<GameData>.Instance.voltMaxTime = Singleton<GameData>.Instance.voltDefaultTime;
					Singleton<GameData>.Instance.isPlayVoltAnimation = false;
				}
				if (Singleton<GameData>.Instance.isOnVoltWarning == true) {
					Singleton<GameData>.Instance.GameManager.stageManager.reActiveVoltWarning();
					Singleton<GameData>.Instance.isOnVoltWarning = false;
				} else {
					Singleton<GameData>.Instance.GameManager.stageManager.activeVoltWarning();
					Singleton<GameData>.Instance.isOnVoltWarning = true;
				}
				Singleton<GameData>.Instance.voltNowTime = 0.0f;
				Singleton<GameData>.Instance.voltWarningCount ++;
			}
		}
	}
}

using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Stage mode's clock gauge. The selected stage gives three times (getStageSpeed): the first is
/// the time for three stars, the next two are the extra time for two stars and for one. The gauge
/// drains through them in turn, and when the last one runs out the player falls.
/// </summary>
public class StageModeUIManager : MonoBehaviour {

	public UILabel stageLabel;
	public UISprite gaugeBar;
	public List<GameObject> starList = new List<GameObject>();

	public void initStageMode () {
		// selectedStageLevel is zero-based; the label counts from 1.
		stageLabel.text = (System.Convert.ToInt32(Singleton<UserData>.Instance.selectedStageLevel) + 1).ToString();

		Singleton<GameData>.Instance.stageModeSpeedList = Singleton<UserData>.Instance.getStageSpeed(Singleton<UserData>.Instance.selectedStageLevel);
		Singleton<GameData>.Instance.nowStageModeLevel = 0;
		Singleton<GameData>.Instance.nowStageModeTime = Singleton<GameData>.Instance.stageModeSpeedList[0];

		gaugeBar.fillAmount = 1f;
		_updateStar();
	}

	/// <summary>
	/// Call once per frame while the run plays. nowStageModeLevel is 0 while three stars can still
	/// be won, 1 for two and 2 for one; the result reads it on a clear.
	/// </summary>
	public void updateStageModeGauge () {
		Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
		Singleton<GameData>.Instance.nowStageModeTime -= Time.deltaTime;

		if (Singleton<GameData>.Instance.nowStageModeTime <= 0 && Singleton<GameData>.Instance.nowStageModeLevel < 2) {
			Singleton<GameData>.Instance.nowStageModeLevel++;
			Singleton<GameData>.Instance.nowStageModeTime += Singleton<GameData>.Instance.stageModeSpeedList[Singleton<GameData>.Instance.nowStageModeLevel];
			_updateStar();
		}

		float rate = Singleton<GameData>.Instance.nowStageModeTime / Singleton<GameData>.Instance.stageModeSpeedList[Singleton<GameData>.Instance.nowStageModeLevel];
		if (rate < 0.0f) {
			rate = 0.0f;
		}
		gaugeBar.fillAmount = rate;

		// An empty last gauge makes the player fall, as the other gauges do.
		Singleton<GameData>.Instance.GameManager.playerMove.GetGuage(rate);
	}

	/// <summary>
	/// Shows one star fewer for each level the clock has passed.
	/// </summary>
	private void _updateStar () {
		int starCount = 3 - Singleton<GameData>.Instance.nowStageModeLevel;
		for (int i = 0; i < starList.Count; i++) {
			starList[i].SetActive(i < starCount);
		}
	}
}

/*
 * Forwards a bonus-up touch to GameMgr only when at least 0.02 s has passed since the last
 * forwarded touch.
 */
using UnityEngine;

public class BonusButtonManager : MonoBehaviour {
	private float _touchTime;
	
	void Update () {
		_touchTime += Time.deltaTime;
	}

	public void onButtonTouch() {
		if (_touchTime >= 0.02f) {
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().onBonusUpButtonTouch();
			_touchTime = 0f;
		}
	}
}

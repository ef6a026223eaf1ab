/*
 * Shows a countdown while PvP is unavailable and hides itself at zero; showPvpOff stores the start
 * time in GameData.pvpOffTime, and the label refreshes every 0.1 seconds.
 */
using UnityEngine;

public class PvpButtonOffManager : MonoBehaviour {

	public UILabel timeLabel;

	private float _maxTime;
	private float _updateTime;
	
	private void Update() {

		float nowTime = _maxTime - ( Time.time - Singleton<GameData>.Instance.pvpOffTime );
		
		if(nowTime <= 0) {
			gameObject.SetActive(false);
		}
		
		if(_updateTime >= 0.1f) {
			_updateNowTime(nowTime);
			_updateTime = 0f;
		}
		
		_updateTime += Time.deltaTime;
	}

	private void _updateNowTime(float nowTime) {

		// Truncates to whole seconds and pads to two digits, with minutes fixed at 0, so 7.8
		// seconds shows as 0:07.
		int secondTime = (int)nowTime;
		
		string secondString = string.Empty;
		
		if( secondTime >= 10) {
			secondString = secondTime.ToString();
		} else {
			secondString = "0" + secondTime.ToString();
		}
		
		timeLabel.text = "0:" + secondString;
	}
	
	public void showPvpOff(float maxTime) {
		
		Singleton<GameData>.Instance.pvpOffTime = Time.time;
		
		gameObject.SetActive(true);
		_maxTime = maxTime;
		_updateTime = 0;
		
		_updateNowTime(maxTime);
	}
	
	public void onSelectButton() {
		
	}
}

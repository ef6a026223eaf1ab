/*
 * Final popup after the last attendance set. It flags itself open in GameData and ignores close
 * taps for about two seconds. After that, a tap clears the flag, destroys the popup and runs the
 * callback it was given.
 */
using UnityEngine;

public class AttendCompletePopupManager : MonoBehaviour {

	private float _nowTime;
	private bool _isActiveButton;
	private System.Action _onSelectClose;


	public void initAttendCompletePopup (System.Action onSelectClose){
		_onSelectClose = onSelectClose;
		Singleton<GameData>.Instance.isActiveAttendCompletePopup = true;
	}

	// Update is called once per frame
	void Update () {

		if (!_isActiveButton) {
			if (_nowTime >= 2.0f) {
				_isActiveButton = true;
			}
			_nowTime += Time.deltaTime;
		}

	}


	public void onSelectClose () {
		if (_isActiveButton) {
			Singleton<GameData>.Instance.isActiveAttendCompletePopup = false;
			Destroy (gameObject);
			// Destroy only takes effect at the end of the frame, so the callback still runs after
			// it.
			_onSelectClose ();
		}
	}

}

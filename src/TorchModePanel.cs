/*
 * Makes the object pulse like a torch flame: every 0.2 seconds of frame time it steps through six
 * phases, each adding a share of the base scale (0, 5, 7.5, 2.5, 7.5, 5 percent) to X and Y.
 */
using UnityEngine;

public class TorchModePanel : MonoBehaviour {

	float _nowScale;
	float _nowTime;
	float _changeScale;
	int _nowIndex;
	int _updateIndex;
	

	void Start() {
		_nowScale = 12f;
		this.gameObject.transform.localScale = new Vector3 (_nowScale,_nowScale,1);
	}

	public void setNowScale(float nowScale) {
		_nowScale = nowScale;
	}

	void Update () {

		if (_nowTime >= 0.2f) {
			_nowIndex ++;
			_nowTime = 0.0f;
		}

		_nowTime += Time.deltaTime;

		if (_nowIndex > 5) {
			_nowIndex = 0;
		}

		// Rescales only when the phase changes, so a new base from setNowScale shows at the next
		// step; with base 12, phase 2 gives 12 + 0.9 = 12.9.
		if (_nowIndex != _updateIndex) {
			_updateIndex = _nowIndex;
			if (_nowIndex == 0){
				_changeScale = 0.0f;
			} else if (_nowIndex == 1) {
				_changeScale = _nowScale * 0.05f;
			} else if (_nowIndex == 2) {
				_changeScale = _nowScale * 0.075f;
			} else if (_nowIndex == 3) {
				_changeScale = _nowScale * 0.025f;
			} else if (_nowIndex == 4) {
				_changeScale = _nowScale * 0.075f;
			} else if (_nowIndex == 5) {
				_changeScale = _nowScale * 0.05f;
			} 
			this.gameObject.transform.localScale = new Vector3 (_nowScale+_changeScale,_nowScale+_changeScale,1);
		}
	}
}

/*
 * Flashes a cell's select highlight. cellOn shows it, and Update hides it again after about 0.1
 * seconds. cellOff hides it at once and cancels the pending hide.
 */
using UnityEngine;

public class WeeklySelectCellManager : MonoBehaviour {

	public GameObject select;

	private bool _isOn;
	private float _onTime;

	private void Start () {
		_isOn = false;
	}

	private void Update () {
		if (_isOn == true) {
			if (_onTime >= 0.1f) {
				select.SetActive(false);
				_onTime = 0;
				_isOn = false;
			}
			_onTime += Time.deltaTime;
		}
	}

	public void cellOn () {
		select.SetActive(true);
		_isOn = true;
	}

	public void cellOff () {
		select.SetActive(false);
		_isOn = false;
	}
}

/*
 * Deactivates its game object once about two seconds of frame time pass after showBonusBg resets
 * the timer.
 */
using UnityEngine;

public class BonusBgManager : MonoBehaviour {

	private float _nowTime;

	void Update () 
	{
		if(_nowTime >= 2)
		{
			_hideBonusBg();
		}

		_nowTime += Time.deltaTime;
	}

	public void showBonusBg()
	{
		_nowTime = 0;
	}
	
	public void _hideBonusBg()
	{
		_nowTime = 0;
		gameObject.SetActive(false);
	}
}

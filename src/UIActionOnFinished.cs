/*
 * Receives a TweenColor finish callback whose body does nothing.
 */
using UnityEngine;

public class UIActionOnFinished : MonoBehaviour {

	int _repeatCount;

	public void onFinished (TweenColor tweenColor) {
	}
}

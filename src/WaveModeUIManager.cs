/*
 * Hides the danger object when initWaveModeUI sets up wave mode.
 */
using UnityEngine;

public class WaveModeUIManager : MonoBehaviour {

	public GameObject danger;

	public void initWaveModeUI() {
		danger.SetActive(false);
	}
}

/*
 * Shows the user's coin count in a label, at Start and whenever updateUI is called.
 */
using UnityEngine;

public class UICoin : MonoBehaviour {

	public UILabel coinLabel;
	// Use this for initialization
	void Start () {
		updateUI ();
	}
	
	public void updateUI () {
		coinLabel.text = Singleton<UserData>.Instance.coinCount.ToString ();
	}
}

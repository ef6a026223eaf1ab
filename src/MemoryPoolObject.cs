/*
 * Pool slot flag: the object starts inactive in Awake, and setUse keeps its active state equal to
 * isUse.
 */
using UnityEngine;

public class MemoryPoolObject : MonoBehaviour {

	bool _isUse;
	public bool isUse
	{
		get{ return _isUse; }
	}

	void Awake () {
		gameObject.SetActive (false);
	}

	public void setUse(bool isUse){
		_isUse = isUse;
		if (isUse) {
			gameObject.SetActive (true);
		} else {
			gameObject.SetActive (false);
		}
	}

}

/*
 * Keeps GameData.popupUIList listing every enabled popup: each one is added on enable and removed
 * on disable. onSelectClose destroys the popup, which in Unity also disables it and so removes it
 * from the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class PopupUI : MonoBehaviour, IPopupUI {

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	public void onSelectClose()
	{
		Destroy(this.gameObject);
	}
}

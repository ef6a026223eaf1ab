using UnityEngine;

/// <summary>
/// A popup that tells the player one message and closes with its button or the back key.
/// </summary>
public class InfoPopupManager : MonoBehaviour, IPopupUI {

	public UILabel infoLabel;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	public void initInfoPopup(string infoText)
	{
		infoLabel.text = infoText;
	}

	public void onSelectClose()
	{
		Destroy(this.gameObject);
	}
}

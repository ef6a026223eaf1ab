using UnityEngine;

/// <summary>
/// Shows how many characters hold each best-score medal (emperor 1000, rainbow 700, diamond 500,
/// gold 300, silver 100, bronze below that), counted by StatusData from UserData's best scores.
/// UISpriteMgr keeps one at a time in MedalInfoUI; it is free again once this is destroyed.
/// </summary>
public class MedalInfoPopupManager : MonoBehaviour, IPopupUI {

	public UILabel emperorCountLabel;
	public UILabel rainbowCountLabel;
	public UILabel diamondCountLabel;
	public UILabel goldCountLabel;
	public UILabel silverCountLabel;
	public UILabel bronzeCountLabel;
	public UILabel totalCountLabel;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	public void initMedalInfoPopup()
	{
		emperorCountLabel.text = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.EMPEROR).ToString();
		rainbowCountLabel.text = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.RAINBOW).ToString();
		diamondCountLabel.text = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.DIAMOND).ToString();
		goldCountLabel.text = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.GOLD).ToString();
		silverCountLabel.text = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.SILVER).ToString();
		bronzeCountLabel.text = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.BRONZE).ToString();
		totalCountLabel.text = StatusData.getInstance().getCharacterMedalCount().ToString();
	}

	public void onSelectClose()
	{
		Destroy(this.gameObject);
	}
}

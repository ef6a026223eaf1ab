using UnityEngine;

/// <summary>
/// The gift popup. While it is up GameData.isActiveGiftPopup makes the back key do nothing, so it
/// closes only with its own button.
/// </summary>
public class GiftPopupManager : MonoBehaviour {

	public UISprite titleSprite;

	/// <summary>
	/// The title is a sprite per language (getGiftTitle gives its name).
	/// </summary>
	public void showGiftPopup()
	{
		titleSprite.spriteName = Singleton<LanguageMgr>.Instance.getGiftTitle();

		Singleton<GameData>.Instance.isActiveGiftPopup = true;
		this.gameObject.SetActive(true);
	}

	public void onSelectCloseButton()
	{
		Singleton<GameData>.Instance.isActiveGiftPopup = false;
		Destroy(this.gameObject);
	}
}

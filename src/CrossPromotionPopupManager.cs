using UnityEngine;

/// <summary>
/// The cross-promotion popup for the company's other game. While it is up
/// GameData.isActivePromotionPopup lets the back key close it through onClose.
/// </summary>
public class CrossPromotionPopupManager : MonoBehaviour {

	public UILabel descriptionLabel;

	public void showPromotionPopup()
	{
		descriptionLabel.text = Singleton<LanguageMgr>.Instance.getPromotionText();

		Singleton<GameData>.Instance.isActivePromotionPopup = true;
		this.gameObject.SetActive(true);

		AnalyticsEventManager.getInstance().sendPromotion(GameData.ANALYTICS_PROMOTION.main_open);
	}

	/// <summary>
	/// Opens the promoted game's store page, the same one the exit promotion links to.
	/// </summary>
	public void onSelectDownloadButton()
	{
		AnalyticsEventManager.getInstance().sendPromotion(GameData.ANALYTICS_PROMOTION.main_download);
		AndroidPluginManager.GetInstance().AndroidPluginMoveReviewPage("com.pririvex.openpuzzlebox");
	}

	public void onClose()
	{
		// The flag is cleared before destroying so that the back key no longer reaches this popup.
		Singleton<GameData>.Instance.isActivePromotionPopup = false;
		Destroy(this.gameObject);
	}
}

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

	public void onClose()
	{
		Singleton<GameData>.Instance.isActivePromotionPopup = false;
		Destroy(this.gameObject);
	}
}

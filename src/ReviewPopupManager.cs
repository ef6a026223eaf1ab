/*
 * Shows a localized review prompt and reports analytics both when it is shown and when the user
 * goes on to the review page. While enabled, it stays registered in the shared popupUIList.
 * initReviewPopup must run first, since it stores the review type that both analytics calls send.
 * Either button ends in onSelectClose, which resets the scale tween and destroys the popup object.
 */
using UnityEngine;

public class ReviewPopupManager : MonoBehaviour, IPopupUI
{
    public GameObject reviewPanel;
    public GameObject reviewPopup;
    public GameObject reviewPopupButton;
    public GameObject reviewPopupText;

    /// <summary>
    /// Set only by initReviewPopup; until then it holds the enum's default value.
    /// </summary>
    private GameData.ANALYTICS_REVIEW _reviewType;

    void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        // The null check lets disabling go ahead when the GameData singleton instance is already
        // gone.
        if (Singleton<GameData>.Instance != null)
        {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this))
                Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    public void initReviewPopup(GameData.ANALYTICS_REVIEW reviewType)
    {
        _reviewType = reviewType;
        reviewPopup.SetActive(true);
        reviewPanel.GetComponent<TweenScale>().PlayForward();

        // Button and text sprite names come from LanguageMgr for the current language, so no
        // sprite name is hardcoded here.
        reviewPopupButton.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.getReviewPopupButton(Singleton<LanguageMgr>.Instance.LanguageType);
        reviewPopupText.GetComponent<UISprite>().spriteName = Singleton<LanguageMgr>.Instance.getReviewPopupText(Singleton<LanguageMgr>.Instance.LanguageType);
        Singleton<GameData>.Instance.unityAdsCount = -1;
        AnalyticsEventManager.getInstance().sendReviewShow(_reviewType);
    }

    public void onSelectYesButton()
    {
        AnalyticsEventManager.getInstance().sendReviewMovePage(_reviewType);
        // Marks the review-popup icon as new before handing off to the Android review plugin.
        Singleton<UserData>.Instance.updateIconNew(GameData.ICON_ID.REVIEW_POPUP, true);
        AndroidPluginManager.GetInstance().AndroidPluginReview();

        onSelectClose();
    }

    public void onSelectNoButton()
    {
        onSelectClose();
    }
    public void onSelectClose()
    {
        // 애니메이션 사이즈가 0으로 안되어 있을 수 있으니 확실하게 해둔다.
        reviewPanel.GetComponent<TweenScale>().ResetToBeginning();
        reviewPanel.transform.localScale = new Vector3(0f, 0f, 1f);
        reviewPopup.SetActive(false);
        Destroy(this.gameObject);
    }
}

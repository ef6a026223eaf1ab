/*
 * Sets the training popup's title and description sprites by language (Korean gets _kr, the rest
 * _en). Each frame it moves a scrollbar thumb to follow the UIProgressBar value.
 */
using UnityEngine;

public class TrainingPopupManager : MonoBehaviour
{
    public GameObject cellPrefab;

    public UISprite titleSprite;
    public UISprite descriptionSprite;

    public UISprite rewardGaugeBar;
    public UISprite rewardIcon;

    public UIScrollView scrollView;
    public UIGrid grid;

    public GameObject scrollBar;

    public void initTrainingPopup()
    {
        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            titleSprite.spriteName = "ui_challenge_title_kr";
            descriptionSprite.spriteName = "ui_challenge_text_kr";
        }
        else
        {
            titleSprite.spriteName = "ui_challenge_title_en";
            descriptionSprite.spriteName = "ui_challenge_text_en";
        }
    }

    void Update()
    {
        // A value of 0 maps to y 290 and 1 maps to -230, across a 520-unit span; 0.5 gives y 30. x
        // stays at 310.
        float yMax = 290f;
        float yMin = -230f;
        float yDist = yMax - yMin;

        float yPosRate = scrollBar.GetComponent<UIProgressBar>().value;
        scrollBar.transform.localPosition = new Vector3(310, yMax - (yDist * yPosRate), 0);
    }
}

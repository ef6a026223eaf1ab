/*
 * Holds editor-wired references for one training list cell; initTrainingPopupCell has an empty
 * body and sets nothing.
 */
using UnityEngine;

public class TrainingPopupCellManager : MonoBehaviour
{
    public UISprite iconSprite;
    public UILabel descriptionLabel;

    public UISprite gaugeBar;
    public UILabel gaugeLabel;

    public GameObject complete;

    public GameObject rewardButton;
    public GameObject rewardIcon;
    public UILabel rewardLabel;

    public GameObject cellLock;

    public void initTrainingPopupCell()
    {
    }  
}

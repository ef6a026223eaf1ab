/*
 * Fills one daily-mission row from a DailyMissionData: the character icon, a progress gauge or the
 * complete markers, the target number and a total- or best-type caption.
 */
using UnityEngine;
public class DailyMissionCellManager : MonoBehaviour
{
    public UISprite iconSprite;
    public GameObject completeText;
    public GameObject completeBar;
    public UISprite conditionSprite;
    public UILabel conditionLabel;

    public UISprite gaugeBar;
    public UILabel gaugeLabel;

    private bool _isActiveMission;
    private GameData.CHAR_ID _charID;
    void Start()
    {
    }

    public void initDailyMission(UserData.DailyMissionData dailyMissionData)
    {
        
        // The complete markers start hidden and are shown only when count reaches maxCount.
        _isActiveMission = true;
        this.completeText.SetActive(false);
        this.completeBar.SetActive(false);
        GameData.DAILY_MISSION_TYPE missionType = dailyMissionData.type;
        
		int count = dailyMissionData.count;
		int maxCount = dailyMissionData.maxCount;
        
        this._charID = dailyMissionData.charID;
        iconSprite.spriteName = Singleton<GameData>.Instance.CharacterPath[dailyMissionData.charID].aniName.iconName;
        // When count reaches maxCount, the gauge label is disabled and the fill is left as is.
        // Otherwise, 3 of 5 shows 3/5 with a fill of 0.6.
        if (count >= maxCount)
        {
            this.completeText.SetActive(true);
            this.completeBar.SetActive(true);
            this.gaugeLabel.enabled = false;
        }
        else
        {
            this.gaugeBar.fillAmount = (float)count / (float)maxCount;
            string countString = count.ToString() + "/" + maxCount.ToString();
            this.gaugeLabel.text = countString;
        }
        this.conditionLabel.text = maxCount.ToString();

        // Types other than TOTAL and BEST leave the caption sprite unchanged.
        if (missionType == GameData.DAILY_MISSION_TYPE.TOTAL)
        {
            this.conditionSprite.spriteName = "ui_mission_text_total";
        } else if(missionType == GameData.DAILY_MISSION_TYPE.BEST){
            this.conditionSprite.spriteName = "ui_mission_text_best";
        }
    }

    public bool getIsActiveMission()
    {
        return _isActiveMission;
    }
    public GameData.CHAR_ID getCharacterID()
    {
        return _charID;
    }
}

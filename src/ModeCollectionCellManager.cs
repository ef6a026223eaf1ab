/*
 * Builds one cell of the mode selection list. It fills the icon and the localized title sprites
 * from the mode's entry in GameData.ModePath, then uses the mode's unlock rule to decide whether
 * the lock overlay shows with a progress gauge. The cell keeps the mode ID and a callback from its
 * owner, and the button handler hands that ID back through the callback, so initModeCollectionCell
 * must run before any click.
 */
using UnityEngine;

public class ModeCollectionCellManager : MonoBehaviour {
    public UISprite iconSprite;
    public UISprite titleSprite;
    public GameObject lockCell;    
    public UISprite guageBar;
    public UILabel guageLabel;
    public UISprite conditionSprite;


    private GameData.MODE_ID _modeID;
    /// <summary>
    /// True while the mode is still locked; an EMPTY unlock rule or a met BEST or CHARACTER
    /// condition sets it false.
    /// </summary>
    private bool _isUnlockMode;
    private System.Action<GameData.MODE_ID> _onSelectCell;


    //-----------------------------------------
    // Public Functions
    //-----------------------------------------       


    //Init
    public void initModeCollectionCell(GameData.MODE_ID modeID, System.Action<GameData.MODE_ID> onSelectCell) {
        _modeID = modeID;
        _onSelectCell = onSelectCell;

        _isUnlockMode = true;

        GameData.ModeInfo modeInfo = Singleton<GameData>.Instance.ModePath[modeID];

        //Setting Lock Condition
        int curAchiveCount = 0;
        // Both stay 0 unless the condition is unmet, in which case they hold current progress and
        // target for the gauge and label.
        int objectAchiveCount = 0;

        //Icon
        iconSprite.spriteName = "ui_status_icon_" + modeInfo.name;

        //Title
        string titleSpriteName = string.Empty;
        // Korean picks the _kr sprite variant; every other language falls back to _en.
        if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            titleSpriteName = "ui_mode_" + modeInfo.name + "_kr";
        } else {
            titleSpriteName = "ui_mode_" + modeInfo.name + "_en";
        }
        titleSprite.spriteName = titleSpriteName;

        //Condition Mode
        if(modeInfo.modeUnlockID != GameData.MODE_UNLOCK_ID.EMPTY) {
            int conditionCount = modeInfo.conditionCount;

            if(modeInfo.modeUnlockID == GameData.MODE_UNLOCK_ID.BEST) {
                if(Singleton<UserData>.Instance.BestScore >= conditionCount) {
                    _isUnlockMode = false;
                } else {
                    curAchiveCount = Singleton<UserData>.Instance.BestScore;
                    objectAchiveCount = conditionCount;
                }
                
            } else if(modeInfo.modeUnlockID == GameData.MODE_UNLOCK_ID.CHARACTER) {
                int haveCharacterCount = Singleton<UserData>.Instance.getHaveCharacterAmount();
                
                if(haveCharacterCount >= conditionCount) {
                    _isUnlockMode = false;
                } else {
                    curAchiveCount = haveCharacterCount;
                    objectAchiveCount = conditionCount;
                }

            }
        } else {
            _isUnlockMode = false;
        }

        //LockMode
        if(_isUnlockMode) {
            lockCell.SetActive(true);
            
            if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                conditionSprite.spriteName = "ui_mode_" + modeInfo.name + "_unlock_kr";
            } else {
                conditionSprite.spriteName = "ui_mode_" + modeInfo.name + "_unlock_en";
            }

            // Example: a best score of 300 against a condition of 1000 gives fillAmount 0.3 and
            // the label 300/1000.
            guageBar.fillAmount = ((float)curAchiveCount / (float)objectAchiveCount);
            guageLabel.text = curAchiveCount.ToString() + "/" + objectAchiveCount.ToString();
            
        } else {
            lockCell.SetActive(false);
        }


    }

    //-- Button Input ---------------------------        

    //On Select Cell
    public void onSelectCell() {
        // Passes the stored mode ID to the owner's callback that was set in init.
        _onSelectCell(_modeID);
    }

    
}

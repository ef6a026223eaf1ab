/*
 * Holds the title, reward icon, reward label and reward button references for a guide mission
 * popup, and initGuideMissionPopup checks whether the current language is Korean.
 */
using UnityEngine;

public class GuideMissionPopupManager : MonoBehaviour {
        // UI
        public UISprite titleSprite;
        public UISprite rewardIcon;
        public UILabel rewardLabel;
        public UISprite rewardButton;

        public void initGuideMissionPopup() {
                if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                        
                } else {
                        
                }
        }

        public void onSelectRewardButton() {
        }
}

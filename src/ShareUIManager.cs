/*
 * Fills the share card with the current staircase count and a title sprite whose suffix follows
 * the language: ko, ja, sch or tch, and en for every other language. For example, Japanese gives
 * ui_share_title_ja.
 */
using UnityEngine;

public class ShareUIManager : MonoBehaviour {
    public UISprite modeBest;
    public UILabel score;
    
    public UISprite title;
    
    public void updateShareUI() {
        score.text = Singleton<GameData>.Instance.StaircaseCount.ToString();

        string s = "ui_share_title_";
        
        switch(Singleton<LanguageMgr>.Instance.LanguageType) {
        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN:
                s += "ko";
                break;
        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_JAPANESE:
            s += "ja";
            break;
        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
            s += "sch";
            break;
        case LanguageMgr.LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
            s += "tch";
            break;
        default:
            s += "en";  
            break;      
        }

        title.spriteName = s;
    }
}

/*
 * Fills three team icon sprites and a score label for a shop team-mode panel. With a zero score
 * outside a result screen, all three icons show one placeholder sprite. Otherwise the character in
 * each of three team slots is read from UserData, taken from either the best-record team or the
 * currently equipped team. Each filled slot's icon then comes from that character's selected skin
 * in GameData. The score label is set on both paths.
 */
using UnityEngine;

public class ShopTeamModeUIManager : MonoBehaviour {
    public GameObject icon1;
    public GameObject icon2;
    public GameObject icon3;

    public UILabel scoreLabel;

    public void initTeamModeUI(int score, bool isBest, bool isResult)
    {
        // Both conditions must hold for the placeholder; a zero score on a result screen still
        // goes through the character lookup.
        if (score == 0 && isResult == false)
        {
            icon1.GetComponent<UISprite>().spriteName = "ui_shop_top_team_icon";
            icon2.GetComponent<UISprite>().spriteName = "ui_shop_top_team_icon";
            icon3.GetComponent<UISprite>().spriteName = "ui_shop_top_team_icon";
        }
        else
        {
            GameData.CHAR_ID charId_1 = GameData.CHAR_ID.CHAR_NON;
            GameData.CHAR_ID charId_2 = GameData.CHAR_ID.CHAR_NON;
            GameData.CHAR_ID charId_3 = GameData.CHAR_ID.CHAR_NON;

            // isBest true reads the team stored with the best record; false reads the team
            // currently equipped.
            if (isBest == true)
            {
                charId_1 = Singleton<UserData>.Instance.getTeamBest(GameData.TEAM_SLOT_ID.slot1);
                charId_2 = Singleton<UserData>.Instance.getTeamBest(GameData.TEAM_SLOT_ID.slot2);
                charId_3 = Singleton<UserData>.Instance.getTeamBest(GameData.TEAM_SLOT_ID.slot3);
            }
            else
            {
                charId_1 = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot1);
                charId_2 = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot2);
                charId_3 = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot3);
                //현재 장착 팀의 캐릭을 불러온다.
            }

            
            // A CHAR_NON slot leaves its icon sprite unchanged, so the name it held before stays
            // visible.
            if (charId_1 != GameData.CHAR_ID.CHAR_NON)
            {
                // The icon follows the character's selected skin index, so the same character
                // shows a different icon for each chosen skin.
                int skin = Singleton<GameData>.Instance.CharacterPath[charId_1].selectedSkinIndex;
                icon1.GetComponent<UISprite>().spriteName = 
                    Singleton<GameData>.Instance.CharacterPath[charId_1].skinList[skin].aniName.iconName;
            }
            if (charId_2 != GameData.CHAR_ID.CHAR_NON)
            {
                int skin = Singleton<GameData>.Instance.CharacterPath[charId_2].selectedSkinIndex;
                icon2.GetComponent<UISprite>().spriteName = 
                    Singleton<GameData>.Instance.CharacterPath[charId_2].skinList[skin].aniName.iconName;
            }
            if (charId_3 != GameData.CHAR_ID.CHAR_NON)
            {
                int skin = Singleton<GameData>.Instance.CharacterPath[charId_3].selectedSkinIndex;
                icon3.GetComponent<UISprite>().spriteName = 
                    Singleton<GameData>.Instance.CharacterPath[charId_3].skinList[skin].aniName.iconName;
            }
        }
        scoreLabel.text = score.ToString();
    }

}

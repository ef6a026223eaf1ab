/*
 * Shows a character title as a label flanked by two icons. An empty key hides both icons and shows
 * the language manager's empty text. Any other key takes the text, the colours and one shared icon
 * sprite from game data, and places the icons beside the label.
 */
using System;
using UnityEngine;

public class CharacterTitleIconManager : MonoBehaviour
{
    public static readonly Color CHAR_TITLE_NORMAL_COLOR = new Color(0.86f, 0.5f, 0.0f);
    public static readonly Color CHAR_TITLE_NORMAL_EFFECT_COLOR = new Color(0.40f, 0.11f, 0.0f);

    public static readonly Color CHAR_TITLE_SPECIAL_COLOR = new Color(0.0f, 0.86f, 0.0f);
    public static readonly Color CHAR_TITLE_SPECIAL_EFFECT_COLOR = new Color(0.04f, 0.16f, 0.0f);
    public UISprite iconLeft;
    public UISprite iconRight;
    public UILabel titleLabel;

    public void initCharacterTitleIcon(GameData.CHAR_ID charID, string key, float distance = 30f)
    {
        // Only the exact empty string takes this branch; any other key is looked up below.
        if (key == String.Empty)
        {
            iconLeft.enabled = false;
            iconRight.enabled = false;
            titleLabel.color = new Color(255f, 255f, 255f);
            titleLabel.effectColor = new Color(0f, 0f, 0f);
            titleLabel.text = Singleton<LanguageMgr>.Instance.getEmpty();
        }
        else
        {
            // Joins the first skin's animation name and the key, e.g. "hero" and "t1" give
            // "ui_chartitle_icon_hero_t1".
            string spriteName = "ui_chartitle_icon_" +
                Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.name + "_" + key;
            string titleName = "[" + Singleton<LanguageMgr>.Instance.getCharacterTitle(charID, key) + "]";
            // Both indexers throw if the character or the key has no condition entry.
            GameData.CharacterTitleConditionInfo titleconditioninfo = Singleton<GameData>.Instance.characterTitleConditionDic[charID][key];
            GameData.CHARACTER_TITLE_TYPE titletype = titleconditioninfo.type;

            // Hidden and special titles share the green pair; every other type uses the orange
            // pair.
            if (titletype == GameData.CHARACTER_TITLE_TYPE.HIDDEN || titletype == GameData.CHARACTER_TITLE_TYPE.SPECIAL)
            {
                titleLabel.color = CHAR_TITLE_SPECIAL_COLOR;
                titleLabel.effectColor = CHAR_TITLE_SPECIAL_EFFECT_COLOR;
            }
            else
            {
                titleLabel.color = CHAR_TITLE_NORMAL_COLOR;
                titleLabel.effectColor = CHAR_TITLE_NORMAL_EFFECT_COLOR;
            }

            iconLeft.enabled = true;
            iconRight.enabled = true;
            titleLabel.text = titleName;
            iconLeft.spriteName = spriteName;
            iconRight.spriteName = spriteName;
            // Each icon sits `distance` outside the label's half width, using integer halving:
            // width 101, distance 30 and label x 0 give -80 and 80. The new vector sets z to zero.
            iconLeft.transform.localPosition = new Vector3(titleLabel.transform.localPosition.x - (titleLabel.width / 2) - distance, iconLeft.transform.localPosition.y);
            iconRight.transform.localPosition = new Vector3(titleLabel.transform.localPosition.x + (titleLabel.width / 2) + distance, iconRight.transform.localPosition.y);
        }
    }
}

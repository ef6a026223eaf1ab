/*
 * Drives one equip slot of the emoticon shop: an icon for the equipped emoticon, a looping
 * highlight while the slot is selected, and a one-shot equip animation that hides itself when
 * done. initEmoticonShopSlot registers both animations, so it runs before onSelectSlot or
 * onSelectEquip play them.
 */
using UnityEngine;

public class EmoticonShopSlotManager : MonoBehaviour
{
	public GameObject icon;
    public GameObject iconSelect;
    public GameObject iconEquip;
    
    private GameData.EMOTICON_ID _emoticonID;
    private string _selectAniName = "ui_pvp_emoticon_on";
    private string _equipAniName = "ui_pvp_emoticon_set";

    public void initEmoticonShopSlot(GameData.EMOTICON_ID emoticonID)
    {
        iconSelect.SetActive(false);
        iconEquip.SetActive(false);
        _setEmoticonIcon(emoticonID);

        // Each animation is registered only if it is missing, so initialising the slot again
        // doesn't add it twice.
        if(!iconSelect.GetComponent<AnimationManager>().existAnimationName(_selectAniName))
        {
            iconSelect.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _selectAniName, 3, 0.1f, false);
        }

        if (!iconEquip.GetComponent<AnimationManager>().existAnimationName(_equipAniName))
        {
            iconEquip.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _equipAniName, 4, 0.1f, false);
        }
    }

    private void _setEmoticonIcon(GameData.EMOTICON_ID emoticonID)
    {
        if (emoticonID == GameData.EMOTICON_ID.empty)
        {
            icon.SetActive(false);
        }
        else
        {
            icon.SetActive(true);
            // The sprite name is this prefix plus the enum member's name, so each emoticon ID
            // needs a sprite with that name.
            icon.GetComponent<UISprite>().spriteName = "ui_pvp_emoticon_icon_" + emoticonID.ToString();
        }

        _emoticonID = emoticonID;
    }

    public void onSelectSlot(bool isSelect)
    {
        if (isSelect)
        {
            iconSelect.SetActive(true);
            iconSelect.GetComponent<AnimationManager>().playAnimationLoop(_selectAniName);
        }
        else
        {
            iconSelect.SetActive(false);
        }
    }

    public void onSelectEquip(GameData.EMOTICON_ID emoticonID)
    {
        _setEmoticonIcon(emoticonID);
        iconEquip.SetActive(true);
        // When the animation completes, _completeEquipAnimation hides iconEquip again.
        iconEquip.GetComponent<AnimationManager>().playAnimation(_equipAniName, true, _completeEquipAnimation);
    }

    private void _completeEquipAnimation()
    {
        iconEquip.SetActive(false);
    }
}

/*
 * Shows the detail popup for one coin or pet experience item. The title sprite follows the
 * language. The name shown is either the item's earned name or its locked name, depending on
 * whether its reward has been obtained.
 */
using UnityEngine;

public class ItemViewPopupManager : MonoBehaviour {
        public UISprite title;
        public UISprite icon;
        public UILabel nameLabel;

        void Start() {
                if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                        title.spriteName = "ui_item_text_ko";
                } else {
                        title.spriteName = "ui_item_text_en";
                }
        }

        /// <summary>
        /// A null itemID selects the pet branch, so one of the two ids must have a value. The icon
        /// is always the "on" sprite; only the name text depends on whether the reward was earned.
        /// </summary>
        public void initViewItemPopup(GameData.ITEM_ID? itemID, GameData.PET_EXP_ITEM_ID? petExpItemID) {
                string earnName = string.Empty;
                string unEarnName = string.Empty;
                string spriteName = string.Empty;
                bool isEarn = false;

                if(itemID != null) {
                        GameData.ItemInfo itemInfo = Singleton<GameData>.Instance.ItemPath[(GameData.ITEM_ID)itemID];

                        if(Singleton<GameData>.Instance.getIsGetReward((GameData.ITEM_ID)itemID) == true) {
                                isEarn = true;
                        }

                        earnName = itemInfo.getNameText();
                        unEarnName = itemInfo.getLockNameText();
                        spriteName = itemInfo.name;
                } else {
                        GameData.PetExpItemInfo petExpItemInfo = Singleton<GameData>.Instance.PetExpItemPath[(GameData.PET_EXP_ITEM_ID)petExpItemID];

                        if(Singleton<GameData>.Instance.getIsGetPetExpReward((GameData.PET_EXP_ITEM_ID)petExpItemID) == true) {
                                isEarn = true;
                        }

                        earnName = petExpItemInfo.getNameText();
                        unEarnName = petExpItemInfo.getLockNameText();
                        spriteName = petExpItemInfo.name;
                }

                if(isEarn == true) {
                        nameLabel.text = earnName;
                } else {
                        nameLabel.text = unEarnName;
                }

                string iconSpriteName = "ui_item_icon_" + spriteName;
                icon.spriteName = iconSpriteName;
        }
}

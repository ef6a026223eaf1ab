/*
 * Shows one cell of the item grid for either a coin item or a pet experience item. An owned item
 * gets the "on" look with its count; an unowned one gets an "_off" icon and background.
 * ItemPopupManager creates cells with initItemCell and refreshes them with updateItemCell for the
 * active tab. Tapping an owned cell calls back into the popup with both ids.
 */
using UnityEngine;
using System;

public class ItemCellManager : MonoBehaviour {
        //UI
        public UISprite icon;
        public UISprite cellBg;
        public UILabel countLabel;

        //Private
        private GameData.ITEM_ID? _itemID;
        /// <summary>
        /// Only one of _itemID and _petExpItemID is expected to hold a value; _itemID is checked
        /// first.
        /// </summary>
        private GameData.PET_EXP_ITEM_ID? _petExpItemID;
        /// <summary>
        /// Set by the last refresh; only an owned item lets onSelectItem open the view popup.
        /// </summary>
        private bool _isActiveItem;

        //Action Call
        private Action<GameData.ITEM_ID?, GameData.PET_EXP_ITEM_ID?> _viewItemPopup;

        void Start() {
        }

        /// <summary>
        /// Stores the id and the callback without refreshing the sprites, so updateItemCell must
        /// run before the cell shows correct art.
        /// </summary>
        public void initItemCell(GameData.ITEM_ID itemID, Action<GameData.ITEM_ID?, GameData.PET_EXP_ITEM_ID?> viewItemPopup) {
                _itemID = itemID;
                _viewItemPopup = viewItemPopup;
        }

        /// <summary>
        /// A null _itemID sends control to the pet branch, where a null _petExpItemID would throw
        /// on the cast.
        /// </summary>
        private void _updateItemCellIcon() {
                if(_itemID != null) {
                        GameData.ITEM_ID itemID = (GameData.ITEM_ID)_itemID;
                        GameData.ItemInfo itemInfo = Singleton<GameData>.Instance.ItemPath[itemID];

                        if(Singleton<UserData>.Instance.itemDictionary.ContainsKey(itemID) == true) {
                                // Sprite names are built from the item's name, with "_off"
                                // appended for unowned items.
                                icon.spriteName = "ui_item_icon_" + itemInfo.name;
                                cellBg.spriteName = "ui_item_cell_on";
                                countLabel.enabled = true;
                                _isActiveItem = true;
                                countLabel.text = (Singleton<UserData>.Instance.itemDictionary[itemID]).ToString();
                        } else {
                                icon.spriteName = "ui_item_icon_" + itemInfo.name + "_off";
                                cellBg.spriteName = "ui_item_cell_off";
                                countLabel.enabled = false;
                                _isActiveItem = false;
                        }
                } else {
                        GameData.PET_EXP_ITEM_ID petExpItemID = (GameData.PET_EXP_ITEM_ID)_petExpItemID;
                        GameData.PetExpItemInfo petExpItemInfo = Singleton<GameData>.Instance.PetExpItemPath[petExpItemID];

                        if(Singleton<UserData>.Instance.petExpItemDictionary.ContainsKey(petExpItemID) == true) {
                                icon.spriteName = "ui_item_icon_" + petExpItemInfo.name;
                                cellBg.spriteName = "ui_item_cell_on";
                                countLabel.enabled = true;
                                _isActiveItem = true;
                                countLabel.text = (Singleton<UserData>.Instance.petExpItemDictionary[petExpItemID]).ToString();
                        } else {
                                icon.spriteName = "ui_item_icon_" + petExpItemInfo.name + "_off";
                                cellBg.spriteName = "ui_item_cell_off";
                                countLabel.enabled = false;
                                _isActiveItem = false;
                        }
                }
        }

        public void updateItemCell(GameData.ITEM_ID? itemID, GameData.PET_EXP_ITEM_ID? petExpItemID) {
                _itemID = itemID;
                _petExpItemID = petExpItemID;
                _updateItemCellIcon();
        }

        public void onSelectItem() {
                if(_isActiveItem == true) {
                        // _viewItemPopup is set only by initItemCell, so a cell must be
                        // initialised before it can be tapped.
                        _viewItemPopup(_itemID, _petExpItemID);
                }
        }
}

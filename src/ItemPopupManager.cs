/*
 * Runs the item popup, which has two tabs (coin items and pet experience items) sharing one grid
 * of cells. initItemPopup builds the cells once from the coin item table, shows "new" markers from
 * user flags and opens the coin tab. Each tab switch hides all cells, reuses the first cells for
 * that tab's entries, repositions the grid and refreshes the level gauge. Tapping an owned cell
 * opens the view popup. Closing the popup clears the "new" flags and GameData's active flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class ItemPopupManager : MonoBehaviour {
        /// <summary>
        /// Selects which tab is shown, and so which item table and level data the popup uses.
        /// </summary>
        public enum ITEM_TYPE {
                COIN,
                PET_EXP
        }

        //UI
        public GameObject itemCellPrefab;

        public GameObject scrollView;
        public GameObject scrollBar;
        public GameObject grid;

        public UISprite title;
        public UILabel levelLabel;
        public UILabel coinLabel;
        public UISprite guageBar;
        public UILabel guageLabel;

        public GameObject coinTapButton;
        public GameObject coinTapButtonNew;

        public GameObject petExpTapButton;
        public GameObject petExpTapButtonNew;

        public UISprite buffText;

        public GameObject viewPopup;

        /// <summary>
        /// Filled once in initItemPopup with one cell per ItemPath entry, then reused by both tabs.
        /// </summary>
        private List<GameObject> _itemCellList = new List<GameObject>();
        private ITEM_TYPE _itemType;

        void Start() {
                if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
                        title.spriteName = "ui_item_text_ko";
                } else {
                        title.spriteName = "ui_item_text_en";
                }
        }

        /// <summary>
        /// Each frame, maps the scroll bar's value from 0 to 1 onto a local y from -42 down to -490
        /// at a fixed x of 300; for example, 0.5 gives -42 - 448 * 0.5 = -266.
        /// </summary>
        void Update() {
                float upPosition = -42;
                float downPosition = -490;
                float scrollBarDistance = upPosition - downPosition;
                float scrollValue = scrollBar.GetComponent<UIProgressBar>().value;
                scrollBar.transform.localPosition = new Vector3(300, upPosition - scrollBarDistance * scrollValue, 0);
        }

        public void initItemPopup() {
                // Marks the popup as open in GameData until onSelectClose clears the flag.
                Singleton<GameData>.Instance.isActiveItemPopup = true;

                coinTapButtonNew.SetActive(false);
                petExpTapButtonNew.SetActive(false);

                // Cells are created only on the first call; later calls reuse them.
                if(_itemCellList.Count == 0) {
                        //Create ItemCell
                        int tempCount = 0;
                        foreach(KeyValuePair<GameData.ITEM_ID, GameData.ItemInfo> iteminfo in Singleton<GameData>.Instance.ItemPath) {
                                GameObject cell = (GameObject)GameObject.Instantiate(itemCellPrefab);
                                cell.transform.parent = grid.transform;
                                cell.transform.localScale = new Vector3(1, 1, 1);
                                // Lays cells out three per row, 180 apart; for example, the fifth
                                // cell (tempCount 4) lands in column 1, row 1, at (0, 40).
                                cell.transform.localPosition = new Vector3(-180 + (tempCount % 3) * 180, 220 - (tempCount / 3) * 180, 0);
                                // Each cell gets _viewItemPopup as its tap callback.
                                cell.GetComponent<ItemCellManager>().initItemCell(iteminfo.Key, _viewItemPopup);
                                _itemCellList.Add(cell);

                                tempCount++;
                        }
                }

                if(Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.ITEM_COIN_NEW] == true) {
                        coinTapButtonNew.SetActive(true);
                        coinTapButtonNew.GetComponent<NewEffectManager>().showNewAnimation();
                }

                if(Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.ITEM_PET_EXP_NEW] == true) {
                        petExpTapButtonNew.SetActive(true);
                        petExpTapButtonNew.GetComponent<NewEffectManager>().showNewAnimation();
                }

                // Every opening starts on the coin tab.
                _activeItemTap(ITEM_TYPE.COIN);
        }

        /// <summary>
        /// Sets GameData's view flag and fills the view popup with the tapped cell's ids;
        /// onCloseViewPopup undoes both.
        /// </summary>
        private void _viewItemPopup(GameData.ITEM_ID? itemID, GameData.PET_EXP_ITEM_ID? petExpItemID) {
                Singleton<GameData>.Instance.isActiveViewItemPopup = true;
                viewPopup.SetActive(true);
                viewPopup.GetComponent<ItemViewPopupManager>().initViewItemPopup(itemID, petExpItemID);
        }

        /// <summary>
        /// Looks up the level info for the tab's total amount, then fills the gauge, label, level
        /// and buff text; for example, restCount 3 and maxCount 10 give a fill of 0.3 and the label
        /// "3/10".
        /// </summary>
        private void _updateBuffGauge(ITEM_TYPE itemType) {
                int count = 0;
                GameData.LevelInfo levelInfo;

                                //coin
                if(itemType == ITEM_TYPE.COIN) {
                        count = Singleton<GameData>.Instance.getItemAmount();
                        levelInfo = GameLevelData.getInstance().getItemLevel(count);
                        coinLabel.transform.localPosition = new Vector3(30, 191, 0);
                } else {
                        count = Singleton<GameData>.Instance.getPetExpItemAmount();
                        levelInfo = GameLevelData.getInstance().getPetExpLevel(count);
                        coinLabel.transform.localPosition = new Vector3(70, 191, 0);
                }

                int maxCount = levelInfo.maxCount;
                int restCount = levelInfo.restCount;
                guageBar.fillAmount = (float)restCount / (float)maxCount;

                string restCountString = restCount.ToString() + "/" + maxCount.ToString();
                guageLabel.text = restCountString;

                // Both tabs take the buff percentage from getItemCoinBuff at the level found
                // above.
                string buffValue = GameLevelData.getInstance().getItemCoinBuff(levelInfo.level).ToString() + "%";
                coinLabel.text = buffValue;

                levelLabel.text = levelInfo.level.ToString();
        }

        public void onSelectCoinTap() {
                _activeItemTap(ITEM_TYPE.COIN);
        }

        public void onSelectPetExpTap() {
                _activeItemTap(ITEM_TYPE.PET_EXP);
        }

        /// <summary>
        /// All cells are hidden first, so cells beyond the tab's entry count stay off.
        /// </summary>
        private void _activeItemTap(ITEM_TYPE itemType) {
                for(int i = 0; i < _itemCellList.Count; i++) {
                        _itemCellList[i].SetActive(false);
                }

                //coin
                if(itemType == ITEM_TYPE.COIN) {
                        buffText.spriteName = "ui_item_buff_text_coin";
                        coinTapButton.GetComponent<UISprite>().spriteName = "ui_item_coin_button_on";
                        petExpTapButton.GetComponent<UISprite>().spriteName = "ui_item_pet_button_off";

                        int count = 0;
                        foreach(KeyValuePair<GameData.ITEM_ID, GameData.ItemInfo> iteminfo in Singleton<GameData>.Instance.ItemPath) {
                                _itemCellList[count].SetActive(true);
                                _itemCellList[count].GetComponent<ItemCellManager>().updateItemCell(iteminfo.Key, null);
                                count++;
                        }
                } else {
                        buffText.spriteName = "ui_item_buff_text_petexp";
                        coinTapButton.GetComponent<UISprite>().spriteName = "ui_item_coin_button_off";
                        petExpTapButton.GetComponent<UISprite>().spriteName = "ui_item_pet_button_on";

                        int count = 0;
                        // Indexes the cells built from ItemPath, so PetExpItemPath must not have
                        // more entries than ItemPath.
                        foreach(KeyValuePair<GameData.PET_EXP_ITEM_ID, GameData.PetExpItemInfo> petExpItemInfo in Singleton<GameData>.Instance.PetExpItemPath) {
                                _itemCellList[count].SetActive(true);
                                _itemCellList[count].GetComponent<ItemCellManager>().updateItemCell(null, petExpItemInfo.Key);
                                count++;
                        }
                }

                // Reposition and ResetPosition run after the active cells change, so the grid and
                // scroll view match the new set.
                grid.GetComponent<UIGrid>().Reposition();
                scrollView.GetComponent<UIScrollView>().ResetPosition();

                _updateBuffGauge(itemType);
                _itemType = itemType;
        }

        /// <summary>
        /// Clears only the "new" flags that are set, then marks the popup closed and hides it.
        /// </summary>
        public void onSelectClose() {
                if(Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.ITEM_COIN_NEW] == true) {
                        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ITEM_COIN_NEW, false, true);
                }

                if(Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.ITEM_PET_EXP_NEW] == true) {
                        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ITEM_PET_EXP_NEW, false, true);
                }

                Singleton<GameData>.Instance.isActiveItemPopup = false;
                gameObject.SetActive(false);
        }

        public void onCloseViewPopup() {
                Singleton<GameData>.Instance.isActiveViewItemPopup = false;
                viewPopup.SetActive(false);
        }
}

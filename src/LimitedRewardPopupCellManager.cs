/*
 * Drives one cell of the limited reward list: it shows a reward's title, icon, price and unlock
 * state, and reports taps to its owner. initLimitedRewardPopupCell sets the cell's type, index and
 * tap callback, then calls updateCell. updateCell can later swap in another reward of the same
 * type, optionally with the special background. A cell whose reward is unlocked is marked complete
 * and ignores taps; the selection highlight is set from outside through updateSelectCell.
 */
using UnityEngine;
using System;
using LitJson;

public class LimitedRewardPopupCellManager : MonoBehaviour {
    //////////////////////////////
    // public variable
    //////////////////////////////
    public GameObject cell;
    public GameObject selectCell;
    public GameObject title;
    public GameObject icon;
    public GameObject priceLabel;
    public GameObject completeCell;

    //////////////////////////////
    // local variable
    //////////////////////////////
    private LimitedPopupManager.LIMITED_TYPE _limitedType;
    private int _rewardID;
    private int _price;

    private int _cellIndex;
    private bool _isComplete;

    /// <summary>
    /// The owner's handler, called with this cell's index when the cell is tapped.
    /// </summary>
    private Action<int> _onSelectCell;

    //////////////////////////////
    // get variable
    //////////////////////////////
    public LimitedPopupManager.LIMITED_TYPE limitedType {
        get { return _limitedType; }
    }

    public int rewardID {
        get { return _rewardID; }
    }

    public int price {
        get { return _price; }
    }

    public bool isComplete {
        get { return _isComplete; }
    }

    //////////////////////////////
    // init limited reward popup cell
    //////////////////////////////
    public void initLimitedRewardPopupCell(int cellIndex, LimitedPopupManager.LIMITED_TYPE limitedType, int rewardID, int price, Action<int> onSelectCell) {
        // The selection highlight starts off.
        selectCell.SetActive(false);
        _limitedType = limitedType;
        _cellIndex = cellIndex;
        _onSelectCell = onSelectCell;

        if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
            // The title sprite name is built from the enum member's name, e.g. pet gives
            // "ui_limited_text_pet_kr".
            title.GetComponent<UISprite>().spriteName = "ui_limited_text_" + limitedType.ToString() + "_kr";
        }
        else {
            title.GetComponent<UISprite>().spriteName = "ui_limited_text_" + limitedType.ToString() + "_en";
        }

        // The first fill always uses the normal background; a special reward needs a later
        // updateCell call with isSpecial true.
        updateCell(rewardID, price, false);
    }

    //////////////////////////////
    // update limited reward popup cell
    //////////////////////////////
    public void updateCell(int rewardID, int price, bool isSpecial) {
        _rewardID = rewardID;
        _price = price;

        if (isSpecial) {
            cell.GetComponent<UISprite>().spriteName = "ui_limited_button_buy_event";
        }
        else {
            cell.GetComponent<UISprite>().spriteName = "ui_limited_button_buy";
        }

        bool isComplete = false;
        // E.g. stairsskin gives "Atlas/StairsCollection_Atlas"; each type branch below loads the
        // atlas from Resources at this path.
        string atlasPath = LimitedPopupManager.getRewardIconAtlas(limitedType);

        if (limitedType == LimitedPopupManager.LIMITED_TYPE.character) {
            GameData.CHAR_ID characterId = (GameData.CHAR_ID)rewardID;
            icon.GetComponent<UISprite>().atlas = Resources.Load(atlasPath, typeof(UIAtlas)) as UIAtlas;
            icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[characterId].aniName.iconName;
            // MakePixelPerfect sizes the sprite to its native pixels, then the transform scale
            // shrinks it: 0.6 here, 0.7 for backgrounds, 0.45 for button skins.
            icon.GetComponent<UISprite>().MakePixelPerfect();
            icon.transform.localScale = new Vector3(0.6f, 0.6f, 1);
            if (Singleton<GameData>.Instance.getIsUnlockCharacter(characterId)) {
                isComplete = true;
            }
        }
        else if (limitedType == LimitedPopupManager.LIMITED_TYPE.pet) {
            GameData.PET_ID petId = (GameData.PET_ID)rewardID;
            icon.GetComponent<UISprite>().atlas = Resources.Load(atlasPath, typeof(UIAtlas)) as UIAtlas;
            icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.PetPath[petId].iconName;
            icon.GetComponent<UISprite>().MakePixelPerfect();
            icon.transform.localScale = new Vector3(0.6f, 0.6f, 1);
            if (Singleton<GameData>.Instance.getIsUnlockPet(petId)) {
                isComplete = true;
            }
        }
        else if (limitedType == LimitedPopupManager.LIMITED_TYPE.background) {
            GameData.MAP_ID mapId = (GameData.MAP_ID)rewardID;
            icon.GetComponent<UISprite>().atlas = Resources.Load(atlasPath, typeof(UIAtlas)) as UIAtlas;
            // Background icon names join a fixed prefix with the map's name from MapPath.
            icon.GetComponent<UISprite>().spriteName = "ui_background_icon_" + Singleton<GameData>.Instance.MapPath[mapId].name;
            icon.GetComponent<UISprite>().MakePixelPerfect();
            icon.transform.localScale = new Vector3(0.7f, 0.7f, 1);
            if (Singleton<GameData>.Instance.getIsUnlockMap(mapId)) {
                isComplete = true;
            }
        }
        else if (limitedType == LimitedPopupManager.LIMITED_TYPE.stairsskin) {
            GameData.STAIRS_ID stairsId = (GameData.STAIRS_ID)rewardID;
            icon.GetComponent<UISprite>().atlas = Resources.Load(atlasPath, typeof(UIAtlas)) as UIAtlas;
            icon.GetComponent<UISprite>().spriteName = "ui_stairs_icon_" + Singleton<GameData>.Instance.StairsPath[stairsId].name;
            icon.GetComponent<UISprite>().MakePixelPerfect();
            icon.transform.localScale = new Vector3(0.6f, 0.6f, 1);
            if (Singleton<GameData>.Instance.getIsUnlockStairsSkin(stairsId)) {
                isComplete = true;
            }
        }
        else if (limitedType == LimitedPopupManager.LIMITED_TYPE.buttonskin) {
            GameData.BUTTON_SKIN_ID buttonskinId = (GameData.BUTTON_SKIN_ID)rewardID;
            icon.GetComponent<UISprite>().atlas = Resources.Load(atlasPath, typeof(UIAtlas)) as UIAtlas;
            icon.GetComponent<UISprite>().spriteName = "ui_button_skin_icon_" + Singleton<GameData>.Instance.ButtonSkinPath[buttonskinId].name;
            icon.GetComponent<UISprite>().MakePixelPerfect();
            icon.transform.localScale = new Vector3(0.45f, 0.45f, 1);
            if (Singleton<GameData>.Instance.getIsUnlockButtonSkin(buttonskinId)) {
                isComplete = true;
            }
        }

        // The complete overlay and _isComplete both follow the unlock state read above.
        if (isComplete) {
            completeCell.SetActive(true);
        }
        else {
            completeCell.SetActive(false);
        }

        _isComplete = isComplete;

        priceLabel.GetComponent<UILabel>().text = price.ToString();
    }

    //////////////////////////////
    // update select cell
    //////////////////////////////
    public void updateSelectCell(bool isSelect) {
        // Called by the owner to move the highlight; the cell never changes it on its own tap.
        if (isSelect) {
            selectCell.SetActive(true);
        }
        else {
            selectCell.SetActive(false);
        }
    }

    //////////////////////////////
    // select cell listener
    //////////////////////////////
    public void onSelectCell() {
        // Unlocked rewards cannot be selected.
        if (_isComplete) {
            return;
        }

        // Only the index set at init is passed back to identify this cell.
        _onSelectCell(_cellIndex);
    }
}

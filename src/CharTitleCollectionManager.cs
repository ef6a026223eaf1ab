/*
 * Shows a popup listing characters that have title conditions, grouped under section headers by
 * how each character is unlocked, with a count of earned title rewards against all title
 * conditions. initCharTitleCollection fills the count label, sorts visible characters into
 * per-group dictionaries that map each ID to its unlocked flag, and passes groups to
 * _addCharacterCell. That method lays out a header plus one cell per character, moving a shared Y
 * cursor downward. Each character cell gets a running index and _onSelectCell as its callback.
 * Choosing one sets the selected character and skin, destroys the popup, runs the optional close
 * callback and refreshes the character shop.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class CharTitleCollectionManager : MonoBehaviour, IPopupUI
{
    #region public
    public GameObject cellPrefab;
    public GameObject charTitleCellPrefab;
    public UISprite titleSprite;
    public UILabel countLabel;
    public GameObject scrollView;
    public GameObject grid;
    public GameObject scrollBar;
    public GameObject collectionCell;
    #endregion

    #region private
    #region const
    #endregion

    #region enum
    #endregion

    #region classes
    #endregion

    #region variables
    /// <summary>
    /// Running index over all sections, raised only when a cell is appended to _cellList, so an
    /// index passed to a cell always equals that cell's position in the list.
    /// </summary>
    private int _cellIndex = 0;
    private List<GameObject> _cellList = new List<GameObject>();
    /// <summary>
    /// Y cursor in collectionCell's local space, starting at 0; layout moves it down, and its final
    /// absolute value sizes the collider.
    /// </summary>
    private float _cellPositionY = 0;
    /// <summary>
    /// Optional callback from initCharTitleCollection, run by _onSelectCell after the popup is
    /// queued for destruction.
    /// </summary>
    private Action _closeCharTitlePopup = null;
    #endregion
    #endregion

    #region MonoBehaviour
    /// <summary>
    /// Maps the scroll bar's progress value onto a vertical track from 255 down to -400 at a fixed
    /// x of 302, every frame; for example value 0.5 gives 255 - 655 * 0.5 = -72.5.
    /// </summary>
    void Update()
    {
        var maxHeight = 255f;
        var minHeight = -400f;
        var height = maxHeight - minHeight;

        var value = scrollBar.GetComponent<UIProgressBar>().value;
        scrollBar.transform.localPosition = new Vector3(302, maxHeight - (height * value), 0);
    }

    void OnEnable()
    {
        // Registers this popup in the shared popup list for as long as the object is enabled;
        // OnDisable undoes it.
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        // Checks the singleton for null before touching its list, and removes this entry only if
        // it is present.
        if (Singleton<GameData>.Instance != null)
        {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this))
            {
                Singleton<GameData>.Instance.popupUIList.Remove(this);
            }
        }
    }
    #endregion

    #region public function
    /// <summary>
    /// Expected to run once after the popup is created: the cursor, index and cell list are not
    /// reset, so a second call would append new sections below the existing ones.
    /// </summary>
    public void initCharTitleCollection(Action closeCharTitlePopup = null)
    {
        _updateCountLabel();

        _closeCharTitlePopup = closeCharTitlePopup;

        // MEMO: charDicを初期化
        var bestCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var totalCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var conditionCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var mapCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var buttonCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var weeklyCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var transformCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var doublePetCharDic = new Dictionary<GameData.CHAR_ID, bool>();
        var fullEffectCharDic = new Dictionary<GameData.CHAR_ID, bool>();

        // MEMO: charDicにキャラクターソートおよび解禁状況ソートした辞書を格納
        foreach (var item in Singleton<GameData>.Instance.CharacterPath)
        {
            // Invisible characters are skipped entirely and land in no group.
            if (Singleton<GameData>.Instance.getIsInvisibleCharacter(item.Key) == false)
            {
                // The special-type checks come first, so they take precedence over the unlock
                // type; a TRANSFORM character with a BEST unlock type goes only into
                // transformCharDic.
                var type = item.Value.unlockType;

                // Unlike the other groups, double-pet characters are recorded whether or not
                // isActive is set.
                if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.DOUBLE_PET)
                {
                    if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                    {
                        doublePetCharDic[item.Key] = true;
                    }
                    else
                    {
                        doublePetCharDic[item.Key] = false;
                    }
                }
                else if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            fullEffectCharDic[item.Key] = true;
                        }
                        else
                        {
                            fullEffectCharDic[item.Key] = false;
                        }
                    }
                }
                else if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            transformCharDic[item.Key] = true;
                        }
                        else
                        {
                            transformCharDic[item.Key] = false;
                        }
                    }
                }
                else if (type == GameData.UNLOCK_TYPE.WEEKLY_MISSION)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            weeklyCharDic[item.Key] = true;
                        }
                        else
                        {
                            weeklyCharDic[item.Key] = false;
                        }
                    }
                }
                else if (type == GameData.UNLOCK_TYPE.BEST)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            bestCharDic[item.Key] = true;
                        }
                        else
                        {
                            bestCharDic[item.Key] = false;
                        }
                    }
                }
                else if (type == GameData.UNLOCK_TYPE.TOTAL)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            totalCharDic[item.Key] = true;
                        }
                        else
                        {
                            totalCharDic[item.Key] = false;
                        }
                    }
                }
                else if (type == GameData.UNLOCK_TYPE.MAP)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            mapCharDic[item.Key] = true;
                        }
                        else
                        {
                            mapCharDic[item.Key] = false;
                        }
                    }
                }
                else if (type == GameData.UNLOCK_TYPE.PET ||
                         type == GameData.UNLOCK_TYPE.DAY ||
                            type == GameData.UNLOCK_TYPE.WEEK ||
                            type == GameData.UNLOCK_TYPE.GAMEOVER ||
                            type == GameData.UNLOCK_TYPE.TIME ||
                            type == GameData.UNLOCK_TYPE.WAVE ||
                            type == GameData.UNLOCK_TYPE.THIEF ||
                            type == GameData.UNLOCK_TYPE.MEGAVOLT ||
                            type == GameData.UNLOCK_TYPE.PVP ||
                            type == GameData.UNLOCK_TYPE.MEDAL_SILVER ||
                            type == GameData.UNLOCK_TYPE.MEDAL_GOLD ||
                            type == GameData.UNLOCK_TYPE.MEDAL_DIAMOND ||
                            type == GameData.UNLOCK_TYPE.MEDAL_RAINBOW ||
                            type == GameData.UNLOCK_TYPE.MEDAL_EMPEROR ||
                            type == GameData.UNLOCK_TYPE.HARD ||
                            type == GameData.UNLOCK_TYPE.RELAY ||
                            type == GameData.UNLOCK_TYPE.BATTLE ||
                            type == GameData.UNLOCK_TYPE.STAGE_STAR ||
                            type == GameData.UNLOCK_TYPE.TORCH ||
                            type == GameData.UNLOCK_TYPE.TEAM ||
                            type == GameData.UNLOCK_TYPE.GLASS ||
                            type == GameData.UNLOCK_TYPE.SPURT ||
                            type == GameData.UNLOCK_TYPE.ELEVATOR ||
                            type == GameData.UNLOCK_TYPE.EVENT ||
                            type == GameData.UNLOCK_TYPE.BONUS_PLAY ||
                            type == GameData.UNLOCK_TYPE.PET_TOTAL ||
                            type == GameData.UNLOCK_TYPE.REVIVE ||
                            type == GameData.UNLOCK_TYPE.CHAR_TITLE ||
                            type == GameData.UNLOCK_TYPE.DUNGEON ||
                            type == GameData.UNLOCK_TYPE.ZOMBIE ||
                            type == GameData.UNLOCK_TYPE.FURNITURE ||
                            type == GameData.UNLOCK_TYPE.LIMITED)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            conditionCharDic[item.Key] = true;
                        }
                        else
                        {
                            conditionCharDic[item.Key] = false;
                        }
                    }
                }
                else
                {
                    // Characters whose unlock type matches none of the branches above are kept
                    // only when their special type is BUTTON; any others are dropped.
                    if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON)
                    {
                        if (item.Value.isActive)
                        {
                            if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                            {
                                buttonCharDic[item.Key] = true;
                            }
                            else
                            {
                                buttonCharDic[item.Key] = false;
                            }
                        }
                    }
                }
            }
        }

        // MEMO: キャラクター取得状況に応じて表示するcellの種類を変更
        _addCharacterCell("ui_collection_character_best_text", bestCharDic, false);
        // Each call continues from the shared cursor, so sections stack top to bottom in call
        // order. A section whose dictionary is empty still gets its header.
        _addCharacterCell("ui_collection_character_condition_text", conditionCharDic, false);
        _addCharacterCell("ui_collection_character_total_text", totalCharDic, false);
        _addCharacterCell("ui_collection_character_background_text", mapCharDic, false);
        _addCharacterCell("ui_collection_character_specialbutton_text", buttonCharDic, false);

        // The scroll view and grid are reset only after every cell has been parented, so they take
        // all sections into account.
        scrollView.GetComponent<UIScrollView>().ResetPosition();
        grid.GetComponent<UIGrid>().Reposition();

        // Sizes the collider to the laid-out height. For example, if the cursor ends at -1260, pos
        // is 1260 and the centre y is -(1200 / 2) = -600, so the box spans from +30 down to -1230.
        float pos = Math.Abs(_cellPositionY);
        collectionCell.GetComponent<BoxCollider>().size = new Vector3(600.0f, pos, 0.0f);
        collectionCell.GetComponent<BoxCollider>().center = new Vector3(0.0f, -((pos - 60.0f) / 2.0f), 0.0f);
    }
    #endregion

    #region private function
    /// <summary>
    /// Counts every title of every character in characterTitleConditionDic, visible or not; for
    /// example two characters with three and two titles, one of them earned, give "1/5".
    /// </summary>
    private void _updateCountLabel()
    {
        int allConditionNum = 0;
        int unlockConditionNum = 0;

        foreach (var item in Singleton<GameData>.Instance.characterTitleConditionDic)
        {
            var charID = item.Key;

            foreach (var conditionTitle in item.Value)
            {
                string title = conditionTitle.Key;

                if (Singleton<UserData>.Instance.getCharTitleReward(charID, title))
                {
                    unlockConditionNum++;
                }

                allConditionNum++;
            }
        }

        countLabel.text = unlockConditionNum.ToString() + "/" + allConditionNum.ToString();
    }

    /// <summary>
    /// isFavoriteCell is only forwarded to the header cell; every call here passes false.
    /// </summary>
    private void _addCharacterCell(string titleSpriteName, Dictionary<GameData.CHAR_ID, bool> charDic, bool isFavoriteCell = false)
    {
        // MEMO: セル間のポジション設定
        if (_cellPositionY < 0)
        {
            // The cursor is still 0 only before the first header, so the first header sits at 0
            // and each later header gets a 30-unit gap back. For example, after a section with two
            // characters the cursor is -420 and the next header goes to -390.
            _cellPositionY += 30.0f;
        }

        // MEMO: 上記で設定したタイトルのセルを追加する
        GameObject cellTitle = (GameObject)Instantiate(cellPrefab);
        // The transform is parented before it is scaled and positioned, so both values are local
        // to collectionCell.
        cellTitle.transform.parent = collectionCell.transform;
        cellTitle.transform.localScale = new Vector3(6.0f, 6.0f, 1.0f);
        cellTitle.transform.localPosition = new Vector3(-12, _cellPositionY, 0);
        // The header cell receives only the sprite name, with both counts passed as zero.
        cellTitle.GetComponent<CollectionCellManager>().initCollectionCell(titleSpriteName, 0, 0, isFavoriteCell);
        cellTitle.GetComponent<CollectionCellManager>().setHideLabel(false);

        // MEMO: タイトルとキャラクターのセル間ポジション設定
        _cellPositionY -= 120.0f;


        // MEMO: 称号を持つキャラクター数分のセルを追加
        foreach (var item in charDic)
        {
            // Characters without title conditions get no cell and no index, and leave the cursor
            // unchanged. Cells within a section follow the dictionary's enumeration order.
            if (Singleton<GameData>.Instance.characterTitleConditionDic.ContainsKey(item.Key))
            {
                GameObject cell = (GameObject)Instantiate(charTitleCellPrefab);
                cell.transform.parent = collectionCell.transform;
                cell.transform.localScale = new Vector3(6.0f, 6.0f, 1.0f);
                cell.transform.localPosition = new Vector3(-12, _cellPositionY, 0);
                // The cell is given its running index and _onSelectCell, which later receives that
                // index back to find the cell in _cellList.
                cell.GetComponent<CharTitleCollectionCellManager>().initCharTitleCollectionCell(item.Key, _cellIndex, _onSelectCell);

                _cellList.Add(cell);

                _cellIndex++;

                // MEMO: 下げるポジション
                _cellPositionY -= 150.0f;
            }
        }
    }

    private void _onSelectCell(int cellIndex)
    {
        // The index given at creation points into _cellList, and from that cell the character ID
        // is read.
        var charID = _cellList[cellIndex].GetComponent<CharTitleCollectionCellManager>().charID;

        // MEMO: 選択したスキンをセット
        var skinIndex = Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex;
        // The character is selected together with the skin index already stored for it, so the
        // current skin choice is kept.
        Singleton<GameData>.Instance.SelectCharacter = charID;
        Singleton<GameData>.Instance.selectedSkinIndex = skinIndex;

        // Unity's Destroy takes effect at the end of the frame, so the callback and shop refresh
        // below still run on this call.
        onSelectClose();
        if (_closeCharTitlePopup != null)
        {
            _closeCharTitlePopup();
        }

        // MEMO: キャラクターショップを更新
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().initCharacterShop();
        // The shop is re-initialised first and then updated, so it shows the newly selected
        // character.
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().updateCharacterShop();
    }
        
    /// <summary>
    /// Public, so a close control can also remove the popup without making a selection.
    /// </summary>
    public void onSelectClose()
    {
        Destroy(gameObject);
    }
    #endregion
}

/*
 * Builds a scrollable picker popup that lists every visible character, grouped by how it is
 * unlocked, and writes the picked character into one team slot. initTeamModeSelectUI sorts
 * characters into per-group dictionaries and counts. It then calls _addCharacterCell once per
 * group, which lays the groups out top to bottom as a header cell followed by rows of up to four
 * characters, moving the shared _cellPositionY cursor downward. Tapping a row calls back into
 * _selectCharacterCell, which saves the slot, notifies the caller and destroys the popup. While
 * enabled, the popup is registered in the global popupUIList, and Update keeps a scroll indicator
 * aligned with the scroll bar value.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TeamModeSelectUIManager : MonoBehaviour, IPopupUI
{    
    /// <summary>
    /// Header prefab, instantiated once per group; it must carry a CollectionCellManager.
    /// </summary>
    public GameObject cellPrefab = null;
    /// <summary>
    /// Row prefab holding up to four characters; it must carry a TeamModeCellUIManager.
    /// </summary>
    public GameObject characterCellPrefab = null;    
    public GameObject teamModeBg = null;
    public UIScrollView scrollView = null;
    public UIGrid grid = null;
    public GameObject scrollBar = null;
    /// <summary>
    /// Parent of every generated cell; its BoxCollider is resized to cover them once layout
    /// finishes.
    /// </summary>
    public GameObject teamCell = null;
    public GameObject icon = null;
    public GameObject slot = null;
    /// <summary>
    /// Layout cursor in teamCell local space. It starts at 0 and moves down by 120 per header and
    /// 150 per row, less 30 between groups. Its final absolute value sizes the collider.
    /// </summary>
    private float _cellPositionY = 0f;
    /// <summary>
    /// Slot being edited; it is written by _selectCharacterCell and handed back to the close
    /// callback.
    /// </summary>
    private GameData.TEAM_SLOT_ID _slotID;
    private Action<GameData.TEAM_SLOT_ID, bool> _completeClosePopup;
    /// <summary>
    /// Only character rows are stored here, so the lock pass and _initCollectionCell act on rows
    /// only; header cells are parented to teamCell but are not tracked.
    /// </summary>
    private List<GameObject> _collectionCellList = new List<GameObject>();

    /// <summary>
    /// Calling this again first destroys the old rows and rewinds the cursor, then rebuilds
    /// everything from current data.
    /// </summary>
    public void initTeamModeSelectUI(GameData.TEAM_SLOT_ID slotID, Action<GameData.TEAM_SLOT_ID, bool> completeClosePopup)
    {
        _initCollectionCell();
        _slotID = slotID;
        _completeClosePopup = completeClosePopup;
        // The enum's integer value plus one selects the number sprite, so a value of 0 gives the
        // suffix 1.
        slot.GetComponent<UISprite>().spriteName = "ui_team_collection_num" + (Convert.ToInt32(slotID) + 1);
        GameData.CHAR_ID charID = Singleton<UserData>.Instance.getTeamSlot(slotID);
        // An empty slot hides the portrait. Otherwise the selected skin's icon is shown, with skin
        // index 0 meaning the base character art.
        if (charID == GameData.CHAR_ID.CHAR_NON)
        {
            icon.SetActive(false);
        }
        else
        {
            int skinIndex = Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex;
            if (skinIndex > 0)
                icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;
            else
                icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
        }

        // Each group keeps a now count (unlocked characters) and a max count (eligible
        // characters); both are passed to that group's header cell.
        int nowMaxBestCount = 0;
        int maxBestCount = 0;
        int nowMaxConditionCount = 0;
        int maxConditionCount = 0;
        int nowTotalCount = 0;
        int maxTotalCount = 0;
        int nowMapCount = 0;
        int maxMapCount = 0;
        int nowSpecialButtonCount = 0;
        int maxSpecialButtonCount = 0;
        int nowClearDashCount = 0;
        int maxClearDashCount = 0;
        int nowWeeklyCount = 0;
        int maxWeeklyCount = 0;
        int nowTransformCount = 0;
        int maxTransformCount = 0;
        int nowSpecialAbilityCount = 0;
        int maxSpecialAbilityCount = 0;
        int nowSpecialEffectsCount = 0;
        int maxSpecialEffectsCount = 0;
        int nowLimitedCount = 0;
        int maxLimitedCount = 0;

        // Only the keys of these dictionaries are used when rows are built, so each key becomes
        // one character in that group's rows.
        Dictionary<GameData.CHAR_ID, bool> bestDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> totalDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> conditionDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> mapDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> dashDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> weeklyDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> transformDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> doublePetDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> fulleffectDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> buttonDic = new Dictionary<GameData.CHAR_ID, bool>();
        Dictionary<GameData.CHAR_ID, bool> limitedDic = new Dictionary<GameData.CHAR_ID, bool>();


        // Each visible character lands in at most one group. The else-if chain tests DOUBLE_PET,
        // FULLEFFECT and TRANSFORM first, then unlock types, and only then BUTTON and DASH. A
        // BUTTON or DASH character whose unlock type matches an earlier branch is therefore
        // counted in that branch instead.
        foreach (KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> item in Singleton<GameData>.Instance.CharacterPath)
        {
            if(Singleton<GameData>.Instance.getIsInvisibleCharacter(item.Key) == false)
            {
                GameData.UNLOCK_TYPE unlockType = item.Value.unlockType;
                // Double-pet characters count toward the max even when isActive is false, unlike
                // the other groups.
                if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.DOUBLE_PET)
                {
                    if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key) == true)
                    {
                        doublePetDic[item.Key] = true;
                        nowSpecialAbilityCount++;
                    }
                    maxSpecialAbilityCount++;
                }
                else if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.FULLEFFECT)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            fulleffectDic[item.Key] = true;
                            nowSpecialEffectsCount++;
                        }
                        maxSpecialEffectsCount++;
                    }
                }
                else if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.TRANSFORM)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key) == true)
                        {
                            transformDic[item.Key] = true;
                            nowTransformCount++;
                        }
                        maxTransformCount++;
                    }
                }
                else if (unlockType == GameData.UNLOCK_TYPE.WEEKLY_MISSION)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key) == true)
                        {
                            weeklyDic[item.Key] = true;
                            nowWeeklyCount++;
                        }
                        maxWeeklyCount++;
                    }
                }
                else if (unlockType == GameData.UNLOCK_TYPE.BEST)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key) == true)
                        {
                            bestDic[item.Key] = true;
                            nowMaxBestCount++;
                        }
                        maxBestCount++;
                    }
                }
                else if (unlockType == GameData.UNLOCK_TYPE.TOTAL)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key) == true)
                        {
                            totalDic[item.Key] = true;
                            nowTotalCount++;
                        }
                        maxTotalCount++;
                    }
                }
                else if (unlockType == GameData.UNLOCK_TYPE.MAP)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            mapDic[item.Key] = true;
                            nowMapCount++;
                        }
                        maxMapCount++;
                    }
                }
                else if (unlockType == GameData.UNLOCK_TYPE.LIMITED || unlockType == GameData.UNLOCK_TYPE.EVENT)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            limitedDic[item.Key] = true;
                            nowLimitedCount++;
                        }
                        maxLimitedCount++;
                    }
                }
                else if (unlockType == GameData.UNLOCK_TYPE.PET
                   || unlockType == GameData.UNLOCK_TYPE.DAY
                   || unlockType == GameData.UNLOCK_TYPE.WEEK
                   || unlockType == GameData.UNLOCK_TYPE.GAMEOVER
                   || unlockType == GameData.UNLOCK_TYPE.TIME
                   || unlockType == GameData.UNLOCK_TYPE.WAVE
                   || unlockType == GameData.UNLOCK_TYPE.THIEF
                   || unlockType == GameData.UNLOCK_TYPE.MEGAVOLT
                   || unlockType == GameData.UNLOCK_TYPE.PVP
                   || unlockType == GameData.UNLOCK_TYPE.MEDAL_SILVER
                   || unlockType == GameData.UNLOCK_TYPE.MEDAL_GOLD
                   || unlockType == GameData.UNLOCK_TYPE.MEDAL_DIAMOND
                   || unlockType == GameData.UNLOCK_TYPE.MEDAL_RAINBOW
                   || unlockType == GameData.UNLOCK_TYPE.MEDAL_EMPEROR
                   || unlockType == GameData.UNLOCK_TYPE.HARD
                   || unlockType == GameData.UNLOCK_TYPE.RELAY
                   || unlockType == GameData.UNLOCK_TYPE.BATTLE
                   || unlockType == GameData.UNLOCK_TYPE.STAGE_STAR
                   || unlockType == GameData.UNLOCK_TYPE.TORCH
                   || unlockType == GameData.UNLOCK_TYPE.TEAM
                   || unlockType == GameData.UNLOCK_TYPE.GLASS
                   || unlockType == GameData.UNLOCK_TYPE.SPURT
                   || unlockType == GameData.UNLOCK_TYPE.ELEVATOR
                   || unlockType == GameData.UNLOCK_TYPE.BONUS_PLAY
                   || unlockType == GameData.UNLOCK_TYPE.PET_TOTAL
                   || unlockType == GameData.UNLOCK_TYPE.REVIVE
                   || unlockType == GameData.UNLOCK_TYPE.CHAR_TITLE
                   || unlockType == GameData.UNLOCK_TYPE.DUNGEON
                   || unlockType == GameData.UNLOCK_TYPE.ZOMBIE
                   || unlockType == GameData.UNLOCK_TYPE.FURNITURE)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key) == true)
                        {
                            conditionDic[item.Key] = true;
                            nowMaxConditionCount++;
                        }
                        maxConditionCount++;
                    }
                }
                else if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            buttonDic[item.Key] = true;
                            nowSpecialButtonCount++;
                        }
                        maxSpecialButtonCount++;
                    }
                }
                else if (item.Value.specialType == GameData.CHAR_SPECIAL_TYPE.DASH)
                {
                    if (item.Value.isActive)
                    {
                        if (Singleton<GameData>.Instance.getIsUnlockCharacter(item.Key))
                        {
                            dashDic[item.Key] = true;
                            nowClearDashCount++;
                        }
                        else
                        {
                            dashDic[item.Key] = false;
                        }
                        maxClearDashCount++;
                    }
                }                
            }
        }

        // The display order is fixed here and differs from the classification order above. A group
        // with no entries still gets a header showing its counts, but no rows.
        _addCharacterCell("ui_collection_character_best_text", nowMaxBestCount, maxBestCount, bestDic);
        _addCharacterCell("ui_collection_character_condition_text", nowMaxConditionCount, maxConditionCount, conditionDic);
        _addCharacterCell("ui_collection_character_limited_text", nowLimitedCount, maxLimitedCount, limitedDic);
        _addCharacterCell("ui_collection_character_total_text", nowTotalCount, maxTotalCount, totalDic);
        _addCharacterCell("ui_collection_character_background_text", nowMapCount, maxMapCount, mapDic);
        _addCharacterCell("ui_collection_character_specialbutton_text", nowSpecialButtonCount, maxSpecialButtonCount, buttonDic);
        _addCharacterCell("ui_collection_character_dash_text", nowClearDashCount, maxClearDashCount, dashDic);
        _addCharacterCell("ui_collection_character_weekly_text", nowWeeklyCount, maxWeeklyCount, weeklyDic);
        _addCharacterCell("ui_collection_character_transform_text", nowTransformCount, maxTransformCount, transformDic);
        _addCharacterCell("ui_collection_character_specialability_text", nowSpecialAbilityCount, maxSpecialAbilityCount, doublePetDic);
        _addCharacterCell("ui_collection_character_specialeffects_text", nowSpecialEffectsCount, maxSpecialEffectsCount, fulleffectDic);
        scrollView.GetComponent<UIScrollView>().ResetPosition();
        grid.GetComponent<UIGrid>().Reposition();
        // Example: a final cursor of -420 gives a collider 420 tall centred at y = -180, spanning
        // y = -390 to 30.
        float positionY = Math.Abs(_cellPositionY);
        teamCell.GetComponent<BoxCollider>().size = new Vector3(600, positionY, 0);
        teamCell.GetComponent<BoxCollider>().center = new Vector3(0, -((positionY - 60) / 2), 0);

        // Each occupied slot's character is passed to every row, including the character in the
        // slot now being edited.
        GameData.CHAR_ID slot1CharID = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot1);
        GameData.CHAR_ID slot2CharID = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot2);
        GameData.CHAR_ID slot3CharID = Singleton<UserData>.Instance.getTeamSlot(GameData.TEAM_SLOT_ID.slot3);

        for (int i = 0; i < _collectionCellList.Count; i++)
        {
            if (slot1CharID != GameData.CHAR_ID.CHAR_NON)
            {
                _collectionCellList[i].GetComponent<TeamModeCellUIManager>().setLockCharacterIcon(slot1CharID);
            }
            if (slot2CharID != GameData.CHAR_ID.CHAR_NON)
            {
                _collectionCellList[i].GetComponent<TeamModeCellUIManager>().setLockCharacterIcon(slot2CharID);
            }
            if (slot3CharID != GameData.CHAR_ID.CHAR_NON)
            {
                _collectionCellList[i].GetComponent<TeamModeCellUIManager>().setLockCharacterIcon(slot3CharID);
            }
        }
    }

    /// <summary>
    /// Places one header at the cursor, then rows of keys from charDic. Example with the cursor at
    /// 0 and five keys: the header goes at 0 and the cursor moves to -120. A full row of four goes
    /// at -120 and the cursor moves to -270. A one-key row goes at -270 and the cursor ends at
    /// -420.
    /// </summary>
    private void _addCharacterCell(string titleSpriteName, int nowCount, int maxCount, Dictionary<GameData.CHAR_ID, bool> charDic, bool isFavoriteCell = false)
    {
        List<GameData.CHAR_ID> charIDList = new List<GameData.CHAR_ID>();
        // Between groups the cursor moves back up by 30, so each later header sits 120 below the
        // previous row instead of 150.
        if (_cellPositionY < 0)
        {
            _cellPositionY += 30f;
        }

        GameObject cell = Instantiate(cellPrefab) as GameObject;
        cell.transform.parent = teamCell.transform;
        cell.transform.localScale = new Vector3(6, 6, 1);
        cell.transform.localPosition = new Vector3(-18, _cellPositionY, 0);
        // Every caller in this class passes four arguments, so isFavoriteCell stays false.
        cell.GetComponent<CollectionCellManager>().initCollectionCell(titleSpriteName, nowCount, maxCount, isFavoriteCell);
        cell.GetComponent<CollectionCellManager>().setHideLabel(false);
        _cellPositionY -= 120f;

        // 캐릭터 셀 추가
        foreach (KeyValuePair<GameData.CHAR_ID, bool> item in charDic)
        {
            charIDList.Add(item.Key);

            // A full row is emitted as soon as four keys collect, and the buffer is cleared for
            // the next row.
            if (charIDList.Count == 4)
            {
                GameObject charCell = Instantiate(characterCellPrefab) as GameObject;
                charCell.transform.parent = teamCell.transform;
                charCell.transform.localScale = new Vector3(6, 6, 1);
                charCell.transform.localPosition = new Vector3(-18, _cellPositionY, 0);
                charCell.GetComponent<TeamModeCellUIManager>().initCharacterCell(charIDList[0], charIDList[1], charIDList[2], charIDList[3]);
                charCell.GetComponent<TeamModeCellUIManager>().setSelectCharacterCell(_selectCharacterCell);
                _collectionCellList.Add(charCell);
                _cellPositionY -= 150f;
                charIDList.Clear();
            }
        }

        // One to three leftover keys form a final partial row, with null passed for the empty
        // positions.
        if (charIDList.Count > 0)
        {
            GameObject charCell = Instantiate(characterCellPrefab) as GameObject;
            charCell.transform.parent = teamCell.transform;
            charCell.transform.localScale = new Vector3(6, 6, 1);
            charCell.transform.localPosition = new Vector3(-18, _cellPositionY, 0);
            GameData.CHAR_ID? charID2 = null;
            if (charIDList.Count > 1) charID2 = charIDList[1];
            GameData.CHAR_ID? charID3 = null;
            if (charIDList.Count > 2) charID3 = charIDList[2];
            GameData.CHAR_ID? charID4 = null;
            if (charIDList.Count > 3) charID4 = charIDList[3];

            charCell.GetComponent<TeamModeCellUIManager>().initCharacterCell(charIDList[0], charID2, charID3, charID4);
            charCell.GetComponent<TeamModeCellUIManager>().setSelectCharacterCell(_selectCharacterCell);
            _cellPositionY -= 150f;
            _collectionCellList.Add(charCell);
        }
    }

    /// <summary>
    /// The slot is saved before the callback runs, so the caller sees the new assignment; the popup
    /// then destroys itself.
    /// </summary>
    private void _selectCharacterCell(GameData.CHAR_ID charID)
    {
        Singleton<UserData>.Instance.updateTeamSlot(_slotID, charID, true);
        if (_completeClosePopup != null)
        {
            _completeClosePopup(_slotID, true);
        }
        onSelectClose();
    }

    /// <summary>
    /// Destroys the tracked rows only and rewinds the cursor to the top.
    /// </summary>
    private void _initCollectionCell()
    {
        for (int i = 0; i < _collectionCellList.Count; i++)
        {
            Destroy(_collectionCellList[i]);
        }
        _collectionCellList.Clear();
        _cellPositionY = 0f;
    }

    /// <summary>
    /// Maps the scroll bar's value linearly from y 270 (value 0) to y -360 (value 1) at a fixed x
    /// of 308. For example, 0.5 gives 270 - 630 * 0.5 = -45.
    /// </summary>
    void Update()
    {
        float topX = 270f;
        float bottomX = -360f;
        float distance = topX - bottomX;
        float nowValue = scrollBar.GetComponent<UIProgressBar>().value;
        scrollBar.transform.localPosition = new Vector3(308f, topX - (distance * nowValue), 0);
    }

    /// <summary>
    /// Registers the popup in the shared list while it is active; OnDisable undoes this.
    /// </summary>
    void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        // Removal is skipped when the singleton is missing or the popup is not in the list.
        if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
        {
            Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }


    /// <summary>
    /// Destroying the object also runs OnDisable, which takes it out of popupUIList.
    /// </summary>
    public void onSelectClose()
    {        
        Destroy(gameObject);
    }
}

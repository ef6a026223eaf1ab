/*
 * Drives a row of up to four character icon cells. initCharacterCell fills the first four
 * CollectionInfoList entries from CHAR_IDs: the first is always shown, and each later one is shown
 * only when its argument is non-null. setLockCharacterIcon can then mark a shown character as
 * locked. The onSelectIcon handlers turn a tap into a call to the callback given to
 * setSelectCharacterCell, passing the stored character ID and skipping locked cells. The list must
 * hold at least four entries, since indexes 0 to 3 are written directly.
 */
using UnityEngine;
using System.Collections.Generic;

public class TeamModeCellUIManager : MonoBehaviour {
    [System.Serializable]
    public class CollectionInfo {
        public int collectionID;
        public GameObject iconObject;
        public GameObject iconLock;
        public GameObject iconMax;
        public bool isLock;
        public bool isActive;
    }

    public List<CollectionInfo> CollectionInfoList = new List<CollectionInfo>();

    public struct CollectionCharInfo {
        public GameData.CHAR_ID charID;
        public bool isUnlock;

        public CollectionCharInfo(GameData.CHAR_ID _charID, bool _isUnlock) {
            charID = _charID;
            isUnlock = _isUnlock;
        }
    }

    private bool _isCharacterCell;

    private System.Action<GameData.CHAR_ID> _selectCharacterCell;

    public void initCharacterCell(
        GameData.CHAR_ID char1, 
        GameData.CHAR_ID? char2, 
        GameData.CHAR_ID? char3, 
        GameData.CHAR_ID? char4
    ) {
        _isCharacterCell = true;

        // Clears every lock flag before refilling; the lock sprites themselves are hidden per
        // shown cell by _setCharacterIcon.
        for (int loop = 0; loop < CollectionInfoList.Count; loop++) {
            CollectionInfoList[loop].isLock = false;
        }

        // char1.
        CollectionInfoList[0].isActive = true;
        _setCharacterIcon(0, GameData.Instance.CharacterPath[char1]);

        // char2.
        if (char2 == null) {
            CollectionInfoList[1].iconObject.SetActive(false);
            CollectionInfoList[1].isActive = false;
        } else {
            CollectionInfoList[1].iconObject.SetActive(true);
            CollectionInfoList[1].isActive = true;
            _setCharacterIcon(1, GameData.Instance.CharacterPath[char2.Value]);
        }

        // char3.
        if (char3 == null) {
            CollectionInfoList[2].iconObject.SetActive(false);
            CollectionInfoList[2].isActive = false;
        } else {
            CollectionInfoList[2].iconObject.SetActive(true);
            CollectionInfoList[2].isActive = true;
            _setCharacterIcon(2, GameData.Instance.CharacterPath[char3.Value]);
        }

        // char4.
        if (char4 == null) {
            CollectionInfoList[3].iconObject.SetActive(false);
            CollectionInfoList[3].isActive = false;
        } else {
            CollectionInfoList[3].iconObject.SetActive(true);
            CollectionInfoList[3].isActive = true;
            _setCharacterIcon(3, GameData.Instance.CharacterPath[char4.Value]);
        }
    }

    public void setSelectCharacterCell(System.Action<GameData.CHAR_ID> selectCharacterCell) {
        _selectCharacterCell = selectCharacterCell;
    }

    /// <summary>
    /// Locks only the first active cell whose stored ID equals charID; hidden cells are skipped
    /// even if they still hold an ID from an earlier fill.
    /// </summary>
    public void setLockCharacterIcon(GameData.CHAR_ID charID) {
        int id = System.Convert.ToInt32(charID);

        for (int loop = 0; loop < CollectionInfoList.Count; loop++) {
            if (CollectionInfoList[loop].isActive) {
                if (CollectionInfoList[loop].collectionID == id) {
                    CollectionInfoList[loop].iconLock.SetActive(true);
                    CollectionInfoList[loop].isLock = true;
                    break;
                }
            }
        }
    }

    private void _setCharacterIcon(int index, GameData.CharacterAniInfo charInfo) {
        CollectionInfoList[index].collectionID = System.Convert.ToInt32(charInfo.charID);
        CollectionInfoList[index].iconLock.SetActive(false);
        CollectionInfoList[index].iconMax.SetActive(false);

        // The max badge shows once the character's team level reaches the team-mode maximum; it
        // was hidden just above, so a refill clears it again below max.
        if (UserData.Instance.getTeamLevel(charInfo.charID) >= GameData.Instance.getMaxTeamModeLevel()) {
            CollectionInfoList[index].iconMax.SetActive(true);
        }

        string iconName = charInfo.aniName.iconName;

        CollectionInfoList[index].iconObject.GetComponent<UISprite>().spriteName = iconName;
    }

    /// <summary>
    /// Does nothing until a callback is set, or when the cell is locked; otherwise it casts the
    /// stored int back to CHAR_ID, which relies on the enum round-tripping through Convert.ToInt32.
    /// </summary>
    private void _selectCharacter(int index) {
        if (_selectCharacterCell != null) {
            if (!CollectionInfoList[index].isLock) {
                GameData.CHAR_ID charID = (GameData.CHAR_ID)CollectionInfoList[index].collectionID;
                _selectCharacterCell(charID);
            }
        }
    }




    // == public method ==


    public void onSelectIcon1() {
        _selectCharacter(0);
    }

    public void onSelectIcon2() {
        _selectCharacter(1);
    }

    public void onSelectIcon3() {
        _selectCharacter(2);
    }

    public void onSelectIcon4() {
        _selectCharacter(3);
    }
}

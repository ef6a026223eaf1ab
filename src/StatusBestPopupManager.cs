/*
 * Shows a per-character ranking from either the best or the total score dictionary in UserData,
 * sorted by value, highest first. The top three go into the fixed icon and label pairs, and places
 * 4 to 11 fill eight cells. Any place whose score is zero is hidden. The cells are created on the
 * first call only, so calling again with another type refreshes the same popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class StatusBestPopupManager : MonoBehaviour {

	public GameObject cellPrefab;
	public UISprite titleSprite;
	public UISprite iconSprite1;
	public UILabel scoreLabel1;
	public UISprite iconSprite2;
	public UILabel scoreLabel2;
	public UISprite iconSprite3;
	public UILabel scoreLabel3;

	private List<GameObject> _cellList = new List<GameObject>();

	public enum STATUS_BEST_TYPE {
		BEST,
		TOTAL
	}
	
	public void initStatusBestPopup(STATUS_BEST_TYPE bestType) {
		 
		List<KeyValuePair<GameData.CHAR_ID, int>> sortList;

		if(bestType == STATUS_BEST_TYPE.BEST) {
			Dictionary<GameData.CHAR_ID, int> preDictionary = Singleton<UserData>.Instance.charBestDictionary;

			sortList = new List<KeyValuePair<GameData.CHAR_ID, int>>(preDictionary);
			// Comparing pair2 with pair1 sorts in descending order. List.Sort is not stable, so
			// characters with equal scores can appear in any order.
			sortList.Sort((pair1, pair2) => pair2.Value.CompareTo(pair1.Value));

			titleSprite.spriteName = "ui_status_best_title";
		}
		else {
			Dictionary<GameData.CHAR_ID, int> preDictionary = Singleton<UserData>.Instance.charTotalDictionary;
			
			sortList = new List<KeyValuePair<GameData.CHAR_ID, int>>(preDictionary);
			sortList.Sort((pair1, pair2) => pair2.Value.CompareTo(pair1.Value));
			
			titleSprite.spriteName = "ui_status_total_title";
		}

		// Cells are created only while the list is empty, so repeated calls reuse them instead of
		// stacking duplicates.
		if(_cellList.Count == 0) {

			for(int i = 0; i < 8; i ++) {
				GameObject cell = Instantiate(cellPrefab) as GameObject;
				
				cell.transform.parent = transform;
				cell.transform.localScale = new Vector3(1f, 1f, 1f);
				
				// Two columns, at x 0 and 53, and four rows stepping down by 20 from y -3. Cell 5,
				// for example, sits at (53, -43).
				cell.transform.localPosition = new Vector3((i % 2) * 53f, -3f - (i / 2) * 20f, 0f);
				
				_cellList.Add(cell);
			}
		}
		
		// Reads 11 sorted entries, so the dictionary must hold at least 11 characters.
		for(int i = 0; i < 11; i ++) {
			
			GameData.CHAR_ID charID = sortList[i].Key;
			int score = sortList[i].Value;
			
			if(i == 0) {
				if(score == 0) {
					iconSprite1.enabled = false;
					scoreLabel1.enabled = false;
				}
				else {
					iconSprite1.enabled = true;
					scoreLabel1.enabled = true;
					
					iconSprite1.spriteName = _getCharacterIconName(charID);
					scoreLabel1.text = score.ToString();
				}
			}
			else if(i == 1) {
				if(score == 0) {
					iconSprite2.enabled = false;
					scoreLabel2.enabled = false;
				}
				else {
					iconSprite2.enabled = true;
					scoreLabel2.enabled = true;
					
					iconSprite2.spriteName = _getCharacterIconName(charID);
					scoreLabel2.text = score.ToString();
				}
			}
			else if(i == 2) {
				if(score == 0) {
					iconSprite3.enabled = false;
					scoreLabel3.enabled = false;
				}
				else {
					iconSprite3.enabled = true;
					scoreLabel3.enabled = true;
					
					iconSprite3.spriteName = _getCharacterIconName(charID);
					scoreLabel3.text = score.ToString();
				}
			}
			else {
				// Places 4 to 11 use cells 0 to 7, and the rank shown is i + 1, so i = 3 goes to
				// cell 0 as rank 4.
				int cellIndex = i - 3;
				
				if(score == 0) {
					_cellList[cellIndex].SetActive(false);
				}
				else {
					_cellList[cellIndex].SetActive(true);
					_cellList[cellIndex].GetComponent<StatusCharacterCellManager>().initCharacterCell(charID, i + 1, score);
				}
			}
		}
	}
	
	private string _getCharacterIconName(GameData.CHAR_ID charID) {
		// CHAR_RANDOMCHARACTER is shown with the CHAR_RANDOM icon before the path lookup.
		if(charID == GameData.CHAR_ID.CHAR_RANDOMCHARACTER) {
			charID = GameData.CHAR_ID.CHAR_RANDOM;
		}
		
		return Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
	}
}

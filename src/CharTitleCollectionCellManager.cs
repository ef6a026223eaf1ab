/*
 * Sets up one cell of the character title collection. The character icon is grayed when locked and
 * gets an animated New badge when its stored new flag is true. Each title condition for the
 * character fills the next slot in charTitleCellList with an earned or empty background. The Max
 * badge appears when no condition is unearned, and a tap reports the cell's index through the
 * callback given at init.
 */
using UnityEngine;
using System.Collections.Generic;			// リスト、ディクショナリ

public class CharTitleCollectionCellManager : MonoBehaviour {
	
	public UISprite iconSprite;
	public GameObject iconMax;
	public GameObject iconNew;
	
	[System.Serializable]
	public class CharTitleCellInfo{
		public GameObject iconBg;
		public GameObject icon;
	}
		
	public List<CharTitleCellInfo> charTitleCellList = new List<CharTitleCellInfo>();
	
	private GameData.CHAR_ID _charID;
	
	private int _cellIndex;
	
	private System.Action<int> _onSelectCell;
	
	public GameData.CHAR_ID charID{
		get{ return _charID; }
	}
	
	public void initCharTitleCollectionCell(GameData.CHAR_ID charID, int cellIndex, System.Action<int> onSelectCell)
	{
		_charID = charID;
		_cellIndex = cellIndex;
		_onSelectCell = onSelectCell;
		
		iconMax.SetActive(false);
		iconNew.SetActive(false);
		
		if(Singleton<GameData>.Instance.getIsUnlockCharacter(charID)){
			// getIsNewCharTitle returns a nullable bool; both null and false leave the New badge
			// hidden.
			System.Nullable<bool> isNewChar = Singleton<UserData>.Instance.getIsNewCharTitle(charID);
			
			if(isNewChar != null){
				if(isNewChar.Value){
					iconNew.SetActive(true);
					iconNew.GetComponent<CollectionNewAnimationManager>().runNewAnimation();
				}
			}
			
			iconSprite.GrayScale(false);
		}else{
			iconSprite.GrayScale(true);
		}
		
		iconSprite.spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
		
		// アイコン背景を一旦消す
		for(int i = 0; i < charTitleCellList.Count; i++){
			charTitleCellList[i].iconBg.SetActive(false);
		}
		
		// count is the slot index, so charTitleCellList needs at least as many entries as the
		// character has conditions. iconMaxStatus stays true when every condition is earned, and
		// also when the dictionary is empty.
		int count = 0;
		bool iconMaxStatus = true;
		
		// キャラ毎のキャラ称号条件リストを取得
		Dictionary<string, GameData.CharacterTitleConditionInfo> charTitleConditionDic = Singleton<GameData>.Instance.characterTitleConditionDic[charID];
		foreach(KeyValuePair<string, GameData.CharacterTitleConditionInfo> item in charTitleConditionDic){
			string charTitleIconName = "ui_chartitle_icon_" + Singleton<GameData>.Instance.CharacterPath[charID].aniName.name + "_" + item.Key.ToString();
			
			if(Singleton<UserData>.Instance.getCharTitleReward(charID, item.Key)){	// 条件クリア（獲得）
				
				charTitleCellList[count].iconBg.SetActive(true);
				charTitleCellList[count].icon.SetActive(true);
				
				if(item.Value.type == GameData.CHARACTER_TITLE_TYPE.NORMAL){
					charTitleCellList[count].iconBg.GetComponent<UISprite>().spriteName = "ui_chartitlelist_icon_bg_normal";
				}else{
					charTitleCellList[count].iconBg.GetComponent<UISprite>().spriteName = "ui_chartitlelist_icon_bg_special";
				}
				charTitleCellList[count].icon.GetComponent<UISprite>().spriteName = charTitleIconName;
				 
			}else{																			// 条件未クリア
				charTitleCellList[count].iconBg.SetActive(true);
				charTitleCellList[count].icon.SetActive(false);
				charTitleCellList[count].iconBg.GetComponent<UISprite>().spriteName = "ui_chartitlelist_icon_bg_off";
				iconMaxStatus = false;
			}
			
			count++;
		}	
		
		if(iconMaxStatus){
			iconMax.SetActive(true);		
		}
	}
	
	public void onSelectCell()
	{
		_onSelectCell(_cellIndex);	
	}
}

/*
 * Fills one collection row for a character and routes taps in that row to a shared selection step.
 * The row shows the character icon, greyed while the character is locked, and one icon for each
 * active skin, greyed while that skin is locked. A tap writes the chosen character and skin into
 * GameData, rebuilds the character shop, and closes the collection screen if it is open.
 */
using UnityEngine;
using System.Collections.Generic;

public class CollectionSkinCellManager : MonoBehaviour 
{
	public GameObject charIcon;

	private GameData.CHAR_ID _charID;

	public List<GameObject> skinList = new List<GameObject>();
	
	public void initSkinCell(GameData.CHAR_ID charID){
		_charID = charID;

		if(Singleton<GameData>.Instance.getIsUnlockCharacter(charID)){
			charIcon.GetComponent<UISprite>().GrayScale(false);
		}else{
			charIcon.GetComponent<UISprite>().GrayScale(true);
		}
		
		charIcon.GetComponent<UISprite>().spriteName = "ui_collection_icon_" + Singleton<GameData>.Instance.CharacterPath[charID].name;

		// Hides every skin slot first, so slots filled by an earlier call for another character do
		// not stay visible.
		for(int i=0; i<skinList.Count; i++){
			skinList[i].SetActive(false);
		}
		
		float[] pos_x = {-10, 12, 34};

		int index = 0;

		// Starts at 1 because skin 0 is the base character, already shown by charIcon and picked
		// by onSelectCharacter; skin i is drawn in slot skinList[i - 1].
		for(int i=1; i<Singleton<GameData>.Instance.CharacterPath[charID].skinList.Count; i++){
			int skinIndex = i;
			int skinIndex2 = skinIndex - 1;

			if(Singleton<GameData>.Instance.CharacterPath[charID].skinList[i].isActive){
				skinList[skinIndex2].SetActive(true);

				if(Singleton<GameData>.Instance.getIsUnlockSkin(charID, skinIndex)){
					skinList[skinIndex2].GetComponent<UISprite>().GrayScale(false);
				}else{
					skinList[skinIndex2].GetComponent<UISprite>().GrayScale(true);
				}

				//positionset
				skinList[skinIndex2].transform.localPosition = new Vector3(pos_x[index], -1.0f, 0.0f);

				skinList[skinIndex2].GetComponent<UISprite>().spriteName = "ui_collection_icon_" + Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.name;
				
				index++;
			}
		}
	}
	
	public void onSelectCharacter(){
		_selectSkin(_charID, 0);
	}
	
	public void onSelectSkin1(){
		_selectSkin(_charID, 1);
	}

	public void onSelectSkin2(){
		_selectSkin(_charID, 2);
	}
	
	public void onSelectSkin3(){
		_selectSkin(_charID, 3);
	}
	
	/// <summary>
	/// The selection is stored before the shop is rebuilt, so initCharacterShop and
	/// updateCharacterShop read the new character and skin.
	/// </summary>
	private void _selectSkin(GameData.CHAR_ID charID, int skinIndex){
		Singleton<GameData>.Instance.SelectCharacter = charID;
		Singleton<GameData>.Instance.selectedSkinIndex = skinIndex;

		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().initCharacterShop();
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().updateCharacterShop();
		
		if(Singleton<GameData>.Instance.spriteMgr.CollectionUI != null){
			Singleton<GameData>.Instance.spriteMgr.CollectionUI.GetComponent<CollectionManager>().onCollectionExitButton();
		}
	}
}

/*
 * Backs one free-gem cell. updateGemCell stores the cell's index and picks its background, and a
 * tap opens the offerwall at that same index in GameData.offerwallList.
 */
using UnityEngine;

public class GemShopCellManager : MonoBehaviour 
{
	public GameData.OFFERWALL_TYPE _offerWallType;
	public UISprite cellBg;
	
	private int _cellIndex;

	void Start () 
	{
		
	}

	public void updateGemCell(int cellIndex, GameData.OFFERWALL_TYPE offerWallType){
		_cellIndex = cellIndex;
		_offerWallType = offerWallType;

		// The index is zero-based and the sprite names start at 1, so index 0 gives
		// ui_gemshop_free1.
		cellBg.spriteName = "ui_gemshop_free" + (cellIndex + 1);
	}

	public void onSelectButton(){
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showAndroidOfferwall(Singleton<GameData>.Instance.offerwallList[_cellIndex]);
	}
}

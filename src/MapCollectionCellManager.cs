/*
 * Shows one map in the background collection grid. initMapCollectionCell stores the map, the
 * selection callback and the sale value, then draws the cell. The icon is grey while the map is
 * locked, and a tap passes the map's ID back to the callback.
 */
using UnityEngine;

public class MapCollectionCellManager : MonoBehaviour 
{
	public GameObject icon;
	public GameObject iconNew;
	public GameObject iconSale;
	
	private GameData.MAP_ID _mapID;
	private int _sale;

	private System.Action<GameData.MAP_ID> _onSelectCell;

	public GameData.MAP_ID mapID{
		get{return this._mapID;}
	}

	public void initMapCollectionCell(GameData.MAP_ID mapID, System.Action<GameData.MAP_ID> onSelectCell, int sale = 0){
		this._mapID = mapID;
		this._onSelectCell = onSelectCell;

		_sale = sale;

		this.updateCell();
	}

	/// <summary>
	/// Both badges are hidden first; the sale badge comes back only for a locked map whose sale
	/// value is above zero.
	/// </summary>
	public void updateCell(){
		iconSale.SetActive(false);
		iconNew.SetActive(false);

		GameData.MapAniInfo info = Singleton<GameData>.Instance.MapPath[_mapID];
		
		icon.GetComponent<UISprite>().spriteName = "ui_background_icon_" + info.name;

		if(Singleton<GameData>.Instance.getIsUnlockMap(_mapID)){
			icon.GetComponent<UISprite>().GrayScale(false);
		}else{
			icon.GetComponent<UISprite>().GrayScale(true);

			if(_sale > 0){
				iconSale.SetActive(true);
			}
		}
	}

	/// <summary>
	/// initMapCollectionCell must run before a tap, because it sets the callback invoked here.
	/// </summary>
	public void onSelectCell(){
		_onSelectCell(_mapID);
	}
}

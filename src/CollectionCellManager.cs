using UnityEngine;

/// <summary>
/// One collection category cell: a title image plus a "collected/total" label.
/// </summary>
public class CollectionCellManager : MonoBehaviour
{
	public UISprite		titleSprite;
	public UILabel		countLabel;

	// Use this for initialization
	void Start ()
	{
	}
	
	// spriteName : 보여줄 이미지 파일명
	// nowCount : 모은 개수
	// maxCount : 전체 개수
	// isFavorite : 즐겨찾기 셀인지
	public void	initCollectionCell(string spriteName, int nowCount, int maxCount, bool isFavoriteCell = false)
	{
		// Non-Korean languages use the "_en" variant of the title sprite.
		if(Singleton<LanguageMgr>.Instance.LanguageType != LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			spriteName = spriteName + "_en";

		if(isFavoriteCell)
			GetComponent<UISprite>().spriteName = "ui_collection_favorite_cell";
		else
			GetComponent<UISprite>().spriteName = "ui_collection_cell";

		titleSprite.spriteName = spriteName;
		countLabel.text = nowCount.ToString() + "/" + maxCount.ToString();
	}

	/// <summary>
	/// The argument sets enabled directly, so true shows the label.
	/// </summary>
	public void	setHideLabel(bool isHide)
	{
		countLabel.enabled = isHide;
	}
}

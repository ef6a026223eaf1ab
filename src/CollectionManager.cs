using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Character or pet collection opened from the character shop or the pet shop: a list of rows,
/// each a title cell with "owned/total" followed by rows of four icons (favourites, characters
/// and skins for characters; pets for pets). Tapping an icon selects it in the shop, which then
/// closes the collection through onCollectionExitButton. While open, UIScene is the collection
/// scene, which is how the back key finds it.
/// </summary>
public class CollectionManager : MonoBehaviour
{
	public enum COLLECTION_TYPE
	{
		CHARACTER,
		PET
	}

	public GameObject titleCellPrefab;
	public GameObject iconCellPrefab;
	public GameObject skinCellPrefab;

	public GameObject title;

	public GameObject collectionScrollView;
	public GameObject collectionGrid;
	public GameObject collectionCell;

	private const int ICON_COUNT = 4;
	private const float TITLE_CELL_HEIGHT = 90.0f;
	private const float ICON_CELL_HEIGHT = 150.0f;

	private COLLECTION_TYPE _collectionType;
	private System.Action _closeCollection;
	private float _nowYPos;

	private List<GameObject> _cellList = new List<GameObject>();

	public void updateCollectionPopup(COLLECTION_TYPE collectionType, System.Action closeCollection)
	{
		_collectionType = collectionType;
		_closeCollection = closeCollection;

		if(collectionType == COLLECTION_TYPE.CHARACTER)
		{
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_CHAR_COLLECTION;
		}
		else
		{
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_PET_COLLECTION;
		}

		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			title.GetComponent<UISprite>().spriteName = "ui_collection_background_title_kr";
		}
		else
		{
			title.GetComponent<UISprite>().spriteName = "ui_collection_background_title";
		}

		for(int i = 0; i < _cellList.Count; i++)
		{
			Destroy(_cellList[i]);
		}
		_cellList.Clear();
		_nowYPos = 0.0f;

		if(collectionType == COLLECTION_TYPE.CHARACTER)
		{
			_initCharacterCollection();
		}
		else
		{
			_initPetCollection();
		}

		// The scroll view is reset after all cells are added, so its bounds include them.
		collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
		collectionGrid.GetComponent<UIGrid>().Reposition();
	}

	private GameObject _addCell(GameObject prefab, float height)
	{
		GameObject cell = Instantiate(prefab) as GameObject;
		cell.transform.parent = collectionCell.transform;
		cell.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		cell.transform.localPosition = new Vector3(0.0f, -_nowYPos, 0.0f);

		_nowYPos += height;
		_cellList.Add(cell);

		return cell;
	}

	private void _addTitleCell(string spriteName, int nowCount, int maxCount, bool isFavoriteCell)
	{
		GameObject cell = _addCell(titleCellPrefab, TITLE_CELL_HEIGHT);
		cell.GetComponent<CollectionCellManager>().initCollectionCell(spriteName, nowCount, maxCount, isFavoriteCell);

		// The favourite title shows no count.
		cell.GetComponent<CollectionCellManager>().setHideLabel(!isFavoriteCell);
	}

	/// <summary>
	/// The characters the collection lists: every active one the game counts as owned-able, the
	/// same set getHaveCharacterAmount counts, in shop order.
	/// </summary>
	private List<GameData.CHAR_ID> _getCollectionCharacterList()
	{
		List<GameData.CHAR_ID> charList = new List<GameData.CHAR_ID>();

		foreach(KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> charPair in Singleton<GameData>.Instance.CharacterPath)
		{
			if(charPair.Value.isActive && !Singleton<GameData>.Instance.getIsInvisibleCharacter(charPair.Key))
			{
				charList.Add(charPair.Key);
			}
		}

		return charList;
	}

	private void _addCharacterRows(List<GameData.CHAR_ID> charList)
	{
		for(int i = 0; i < charList.Count; i += ICON_COUNT)
		{
			GameObject cell = _addCell(iconCellPrefab, ICON_CELL_HEIGHT);

			cell.GetComponent<CollectionCharacterCellManager>().initCharacterCell(charList[i],
				_getCharacterOrNull(charList, i + 1), _getCharacterOrNull(charList, i + 2), _getCharacterOrNull(charList, i + 3));
		}
	}

	private GameData.CHAR_ID? _getCharacterOrNull(List<GameData.CHAR_ID> charList, int index)
	{
		if(index < charList.Count)
		{
			return charList[index];
		}

		return null;
	}

	private void _initCharacterCollection()
	{
		List<GameData.CHAR_ID> charList = _getCollectionCharacterList();

		// Favourites first, when there are any.
		List<GameData.CHAR_ID> favoriteList = new List<GameData.CHAR_ID>(Singleton<UserData>.Instance.favoriteList);
		if(favoriteList.Count > 0)
		{
			_addTitleCell("ui_collection_title_favorite", favoriteList.Count, favoriteList.Count, true);
			_addCharacterRows(favoriteList);
		}

		// Characters.
		int unlockCount = 0;
		for(int i = 0; i < charList.Count; i++)
		{
			if(Singleton<GameData>.Instance.getIsUnlockCharacter(charList[i]))
			{
				unlockCount++;
			}
		}

		_addTitleCell("ui_collection_title_character", unlockCount, charList.Count, false);
		_addCharacterRows(charList);

		// Skins: one row per character that has active skins besides its base look.
		List<GameData.CHAR_ID> skinCharList = new List<GameData.CHAR_ID>();
		int skinCount = 0;
		int unlockSkinCount = 0;

		for(int i = 0; i < charList.Count; i++)
		{
			List<GameData.CharacterSkinInfo> skinList = Singleton<GameData>.Instance.CharacterPath[charList[i]].skinList;
			bool isSkinCharacter = false;

			for(int skinIndex = 1; skinIndex < skinList.Count; skinIndex++)
			{
				if(skinList[skinIndex].isActive)
				{
					isSkinCharacter = true;
					skinCount++;

					if(Singleton<GameData>.Instance.getIsUnlockSkin(charList[i], skinIndex))
					{
						unlockSkinCount++;
					}
				}
			}

			if(isSkinCharacter)
			{
				skinCharList.Add(charList[i]);
			}
		}

		if(skinCharList.Count > 0)
		{
			_addTitleCell("ui_collection_title_skin", unlockSkinCount, skinCount, false);

			for(int i = 0; i < skinCharList.Count; i++)
			{
				GameObject cell = _addCell(skinCellPrefab, ICON_CELL_HEIGHT);
				cell.GetComponent<CollectionSkinCellManager>().initSkinCell(skinCharList[i]);
			}
		}
	}

	private void _initPetCollection()
	{
		// Every active pet, in shop order; the rice-cake pet is left out as the pet shop leaves
		// it out.
		List<GameData.PET_ID> petList = new List<GameData.PET_ID>();
		int unlockCount = 0;

		foreach(KeyValuePair<GameData.PET_ID, GameData.PetAniInfo> petPair in Singleton<GameData>.Instance.PetPath)
		{
			if(petPair.Value.isActive && petPair.Key != GameData.PET_ID.PET_RICECAKE)
			{
				petList.Add(petPair.Key);

				if(Singleton<GameData>.Instance.getIsUnlockPet(petPair.Key))
				{
					unlockCount++;
				}
			}
		}

		_addTitleCell("ui_collection_title_pet", unlockCount, petList.Count, false);

		for(int i = 0; i < petList.Count; i += ICON_COUNT)
		{
			GameObject cell = _addCell(iconCellPrefab, ICON_CELL_HEIGHT);

			cell.GetComponent<CollectionCharacterCellManager>().initPetCell(petList[i],
				_getPetOrNull(petList, i + 1), _getPetOrNull(petList, i + 2), _getPetOrNull(petList, i + 3));
		}
	}

	private GameData.PET_ID? _getPetOrNull(List<GameData.PET_ID> petList, int index)
	{
		if(index < petList.Count)
		{
			return petList[index];
		}

		return null;
	}

	/// <summary>
	/// Returns to the shop the collection was opened from and tells it the collection closed.
	/// </summary>
	public void onCollectionExitButton()
	{
		if(_collectionType == COLLECTION_TYPE.CHARACTER)
		{
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_SHOP;
		}
		else
		{
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_PET_SHOP;
		}

		if(_closeCollection != null)
		{
			_closeCollection();
		}

		Destroy(gameObject);
	}
}

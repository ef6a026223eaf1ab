/*
 * Fills a row of up to four collection icons for pets, character skins or characters, and turns a
 * tap on an icon into a selection. Each init method fills slot 0 directly and hides slots 1 to 3
 * whose nullable ID is null, so CollectionInfoList needs at least four entries set up in the
 * inspector. The _set...Icon helpers reset the sale, new, medal and grade markers, store the ID
 * (and skin index) in the slot, gray out locked items and load the sprite from an atlas.
 * _isCharacterCell, set by the last init call, and the optional callback from
 * setSelectCharacterCell decide what _selectCharacter does with the stored ID.
 */
using UnityEngine;
using System.Collections.Generic ;

public class CollectionCharacterCellManager : MonoBehaviour
{
	[System.Serializable]
	public class CollectionInfo
	{
		/// <summary>
		/// Holds a CHAR_ID or a PET_ID as an int, depending on which init filled the slot;
		/// _selectCharacter casts it back.
		/// </summary>
		public int			collectionID;		// 캐릭터, 펫 ID
		public int			skinIndex;	// 스킨 인덱스

		// 캐릭터, 펫 아이콘들
		public GameObject	iconObject;
		
		// 펫 진화 표시
		public GameObject	iconGradeObject;

		// 캐릭터가 가지고 있는 최고 점수에 맞는 메달
		public GameObject	iconMedalObject;

		// 스킨이 할인중이라면 true
		public GameObject	sale;

		// 스킨이 new 라면
		public GameObject newEffect;
	}

	public struct		CollectionCharInfo
	{
		public GameData.CHAR_ID	charID;
		public bool					isUnlock;
		
		public CollectionCharInfo(GameData.CHAR_ID _charID, bool _isUnlock)
		{
			charID = _charID;
			isUnlock = _isUnlock;
		}
	}

	/// <summary>
	/// False marks a pet row; read by _selectCharacter only when no callback is set.
	/// </summary>
	private bool _isCharacterCell = false;

	public List<CollectionInfo> CollectionInfoList = new List<CollectionInfo>();

	/// <summary>
	/// When set it takes precedence for every tap, and the stored collectionID is cast to CHAR_ID
	/// whatever the cell type.
	/// </summary>
	private System.Action<GameData.CHAR_ID> _selectCharacterCell;

	// Use this for initialization
	void Start () {}

	// 펫 정보를 셋팅
	public void	initPetCell(GameData.PET_ID pet1, GameData.PET_ID? pet2, GameData.PET_ID? pet3, GameData.PET_ID? pet4)
	{
		// 펫임을 기록
		_isCharacterCell = false;

		// 펫 정보 설정
		_setPetIcon(0, pet1);

		// A null ID only hides the slot's icon; the slot's stored ID and skin index keep their
		// earlier values.
		if(pet2 == null)
		{
			CollectionInfoList[1].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[1].iconObject.SetActive(true);
			
			_setPetIcon(1, pet2.Value);
		}

		if(pet3 == null)
		{
			CollectionInfoList[2].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[2].iconObject.SetActive(true);
			
			_setPetIcon(2, pet3.Value);
		}

		if(pet4 == null)
		{
			CollectionInfoList[3].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[3].iconObject.SetActive(true);
			
			_setPetIcon(3, pet4.Value);
		}
	}

	// 스킨 정보를 셋팅
	public void	initCharacterSkinCell(GameData.CHAR_ID char1, int skinIndex1, GameData.CHAR_ID? char2, int skinIndex2, GameData.CHAR_ID? char3, int skinIndex3, GameData.CHAR_ID? char4, int skinIndex4)
	{
		// 캐릭터임을 기록
		_isCharacterCell = true;

		// 스킨 정보 설정
		_setCharacterSkinIcon(0, char1, skinIndex1);
		
		// When a character is null its skin index argument is not used.
		if(char2 == null)
		{
			CollectionInfoList[1].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[1].iconObject.SetActive(true);
			
			_setCharacterSkinIcon(1, char2.Value, skinIndex2);
		}
		
		if(char3 == null)
		{
			CollectionInfoList[2].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[2].iconObject.SetActive(true);
			
			_setCharacterSkinIcon(2, char3.Value, skinIndex3);
		}
		
		if(char4 == null)
		{
			CollectionInfoList[3].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[3].iconObject.SetActive(true);
			
			_setCharacterSkinIcon(3, char4.Value, skinIndex4);
		}
	}
	
	// 캐릭터 정보를 셋팅
	public void	initCharacterCell(GameData.CHAR_ID char1, GameData.CHAR_ID? char2, GameData.CHAR_ID? char3, GameData.CHAR_ID? char4)
	{
		// 캐릭터임을 기록
		_isCharacterCell = true;

		// Each character ID must be a key of CharacterPath, whose entry supplies the icon, skin
		// index and sale value.
		_setCharacterIcon(0, Singleton<GameData>.Instance.CharacterPath[char1]);
		
		if(char2 == null)
		{
			CollectionInfoList[1].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[1].iconObject.SetActive(true);
			
			_setCharacterIcon(1, Singleton<GameData>.Instance.CharacterPath[char2.Value]);
		}
		
		if(char3 == null)
		{
			CollectionInfoList[2].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[2].iconObject.SetActive(true);
			
			_setCharacterIcon(2, Singleton<GameData>.Instance.CharacterPath[char3.Value]);
		}
		
		if(char4 == null)
		{
			CollectionInfoList[3].iconObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[3].iconObject.SetActive(true);
			
			_setCharacterIcon(3, Singleton<GameData>.Instance.CharacterPath[char4.Value]);
		}
	}

	public void setSelectCharacterCell(System.Action<GameData.CHAR_ID> selectCharacterCell)
	{
		// Stored for later taps; a non-null callback replaces the built-in character and pet
		// selection.
		_selectCharacterCell = selectCharacterCell;
	}

	// 펫 아이콘 설정
	private void _setPetIcon(int index, GameData.PET_ID petID)
	{
		CollectionInfoList[index].sale.SetActive(false);
		CollectionInfoList[index].newEffect.SetActive(false);
		
		// 펫 ID 설정
		CollectionInfoList[index].collectionID = System.Convert.ToInt32(petID);

		// 메달 비활성화
		CollectionInfoList[index].iconMedalObject.SetActive(false);

		// 등급 비활성화
		CollectionInfoList[index].iconGradeObject.SetActive(false);

		// 펫의 모든 등급별 진화 구간을 받아옴
		var hatchList = Singleton<GameData>.Instance.getPetEvolutionCount(petID);

		// 유저가 갖고 있는 펫의 진화 값
		var count = Singleton<UserData>.Instance.getPetInfo(petID).count;

		// 펫의 현재 레이팅
		int grade = 1;

		// 갖고 있는 갯수와 펫의 진화 단계 값을 비교
		for(var i = 0 ; i < hatchList.Count ; i++)
		{
			// Each threshold is treated as a cost taken out of the count in order; e.g. thresholds
			// [5, 10] and count 12 give 12 - 5 = 7 and grade 2, then 7 < 10 stops, so the sprite
			// is iconName + "_2". With count 15 both stages pass and grade becomes 3.
			if(count >= hatchList[i])
			{
				count -= hatchList[i];
				grade++;
			}
			else
			{
				break;
			}
		}

		// A grade above the number of thresholds means every stage was passed, as in the count 15
		// case.
		if(grade > hatchList.Count)
		{
			CollectionInfoList[index].iconGradeObject.SetActive(true);
		}

		string imgName = Singleton<GameData>.Instance.PetPath[petID].iconName;
		
		// 펫의 레이팅에 따라 사용할 이미지 파일 주소를 설정
		if(grade > 1)
			imgName = imgName + "_" + grade.ToString();

		// Locked pets are grayed and lose the grade marker even when their count reached the last
		// stage.
		if(!Singleton<GameData>.Instance.getIsUnlockPet(petID))
		{
			CollectionInfoList[index].iconObject.GetComponent<UISprite>().GrayScale(true);
			CollectionInfoList[index].iconGradeObject.SetActive(false);
		}
		else
		{
			CollectionInfoList[index].iconObject.GetComponent<UISprite>().GrayScale(false);
		}

		// The atlas is loaded through Resources on each call; the as cast yields null if the asset
		// is not a UIAtlas.
		var path = "Atlas/PetCollection_Atlas";
		CollectionInfoList[index].iconObject.GetComponent<UISprite>().atlas = Resources.Load(path, typeof(UIAtlas)) as UIAtlas;
		CollectionInfoList[index].iconObject.GetComponent<UISprite>().spriteName = imgName;
	}

	// 캐릭터 스킨 아이콘 설정
	private void _setCharacterSkinIcon(int index, GameData.CHAR_ID charID, int skinIndex)
	{
		CollectionInfoList[index].sale.SetActive(false);
		CollectionInfoList[index].newEffect.SetActive(false);

		CollectionInfoList[index].collectionID = System.Convert.ToInt32(charID);

		CollectionInfoList[index].iconMedalObject.SetActive(false);
		
		CollectionInfoList[index].iconGradeObject.SetActive(false);

		CollectionInfoList[index].skinIndex = skinIndex;

		string imgName = string.Empty;

		// 스킨이 잠금 해제 상태라면
		if(Singleton<GameData>.Instance.getIsUnlockSkin(charID, skinIndex))
		{
			CollectionInfoList[index].iconObject.GetComponent<UISprite>().GrayScale(false);
		}
		else
		{
			CollectionInfoList[index].iconObject.GetComponent<UISprite>().GrayScale(true);
		}

		// skinIndex must be a valid index into the character's skinList.
		imgName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.iconName;

		var path = "Atlas/Collection_Atlas";
		CollectionInfoList[index].iconObject.GetComponent<UISprite>().atlas = Resources.Load(path, typeof(UIAtlas)) as UIAtlas;
		CollectionInfoList[index].iconObject.GetComponent<UISprite>().spriteName = imgName;
	}

	private void _setCharacterIcon(int index, GameData.CharacterAniInfo charInfo)
	{
		CollectionInfoList[index].sale.SetActive(false);
		CollectionInfoList[index].newEffect.SetActive(false);
		
		CollectionInfoList[index].collectionID = System.Convert.ToInt32(charInfo.charID);

		CollectionInfoList[index].iconGradeObject.SetActive(false);
		
		CollectionInfoList[index].iconMedalObject.SetActive(false);

		// Stores the character's currently selected skin, so tapping it later keeps that skin in
		// the lobby.
		CollectionInfoList[index].skinIndex = charInfo.selectedSkinIndex;

		string imgName = charInfo.aniName.iconName;

		// 캐릭터가 잠금 해제 상태라면
		if(Singleton<GameData>.Instance.getIsUnlockCharacter(charInfo.charID))
		{
			CollectionInfoList[index].iconObject.GetComponent<UISprite>().GrayScale(false);

			// 캐릭터 최고점수에 맞는 메달 아이콘 설정
			CollectionInfoList[index].iconMedalObject.SetActive(true);
			
			// 캐릭터가 가지고 있는 최고점
			var bestScore = Singleton<UserData>.Instance.charBestDictionary[charInfo.charID];

			// A best score of 0 shows no medal; otherwise the medal type comes from GameLevelData
			// for that score.
			if(bestScore == 0)
			{
				CollectionInfoList[index].iconMedalObject.SetActive(false);
			}
			else
			{
				var medalType = GameLevelData.getInstance().getMedalType(bestScore);
				var medalSpriteName = Singleton<GameData>.Instance.getMedalIconName(medalType);
				
				// 메달 아이콘 활성화 처리
				CollectionInfoList[index].iconMedalObject.SetActive(true);
				CollectionInfoList[index].iconMedalObject.GetComponent<UISprite>().spriteName = medalSpriteName;
			}

			// Nullable, so only an explicit true starts the new animation.
			bool? isNew = Singleton<UserData>.Instance.getIsNewCharacter(charInfo.charID);

			if(isNew != null && isNew.Value == true)
			{
				CollectionInfoList[index].newEffect.SetActive(true);
				CollectionInfoList[index].newEffect.GetComponent<CollectionNewAnimationManager>().runNewAnimation();
			}
		}
		else
		{
			CollectionInfoList[index].iconObject.GetComponent<UISprite>().GrayScale(true);

			// 할인중인 캐릭터라면 세일 표시
			if(charInfo.sale > 0f)
			{
				// Only locked characters with a sale above 0 show the sale marker.
				CollectionInfoList[index].sale.SetActive(true);
				CollectionInfoList[index].sale.GetComponent<CollectionSaleAnimationManager>().runSaleAnimation();
			}
		}
		
		var path = "Atlas/Collection_Atlas";
		CollectionInfoList[index].iconObject.GetComponent<UISprite>().atlas = Resources.Load(path, typeof(UIAtlas)) as UIAtlas;
		CollectionInfoList[index].iconObject.GetComponent<UISprite>().spriteName = imgName;
	}

	private void	_selectCharacter(int index)
	{
		if(_selectCharacterCell != null)
		{
			// Callback path: the slot's ID goes to the callback and nothing else is changed here.
			var charID = (GameData.CHAR_ID)(CollectionInfoList[index].collectionID);

			_selectCharacterCell(charID);
		}
		// 캐릭터라면 캐릭터 선택
		else if(_isCharacterCell)
		{
			// Sets the lobby character and skin, rebuilds and refreshes the character shop, then
			// closes the collection window if it exists.
			var charID = (GameData.CHAR_ID)(CollectionInfoList[index].collectionID);
			var skinIndex = CollectionInfoList[index].skinIndex;

			// 로비에서 선택된 캐릭터를 바꿈
			Singleton<GameData>.Instance.SelectCharacter = charID;

			// 로비에서 선택된 스킨을 바꿈
			Singleton<GameData>.Instance.selectedSkinIndex = skinIndex;

			// 상점 캐릭터 그리기
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().initCharacterShop();

			// 상점 정보 업데이트
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().updateCharacterShop();

			// 창 종료
			if(Singleton<GameData>.Instance.spriteMgr.CollectionUI != null)
				Singleton<GameData>.Instance.spriteMgr.CollectionUI.GetComponent<CollectionManager>().onCollectionExitButton();
		}
		else
		{
			// Pet path: sets the lobby pet, rebuilds the pet shop, selects the pet there, then
			// closes the collection window if it exists.
			var petID = (GameData.PET_ID)(CollectionInfoList[index].collectionID);
			
			// 로비에서 선택된 펫을 바꿈
			Singleton<GameData>.Instance.SelectPet = petID;
			
			// 상점 펫 그리기
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().PetShopUI.GetComponent<PetShopManager>().initPetShop();
			
			// 펫 선택 처리
			Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().PetShopUI.GetComponent<PetShopManager>().selectedPet(Singleton<GameData>.Instance.SelectPet);
			
			// 창 종료
			if(Singleton<GameData>.Instance.spriteMgr.CollectionUI != null)
				Singleton<GameData>.Instance.spriteMgr.CollectionUI.GetComponent<CollectionManager>().onCollectionExitButton();
		}
	}

	/// <summary>
	/// Icons 1 to 4 map to slots 0 to 3 of CollectionInfoList.
	/// </summary>
	public void	onSelectIcon1()
	{
		_selectCharacter(0);
	}
	
	public void	onSelectIcon2()
	{
		_selectCharacter(1);
	}
	
	public void	onSelectIcon3()
	{
		_selectCharacter(2);
	}
	
	public void	onSelectIcon4()
	{
		_selectCharacter(3);
	}
}

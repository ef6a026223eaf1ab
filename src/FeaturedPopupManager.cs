using UnityEngine;

/// <summary>
/// The featured popup on the scene's FeaturedPanel, shown in place of an interstitial ad: it presents
/// the golden pig pet (sold as a package in the gem shop) or the animal character (sold in the
/// character shop). The go button opens where it is sold; close hides the panel.
/// </summary>
public class FeaturedPopupManager : MonoBehaviour, IPopupUI {

	public UISprite featuredIcon;
	public UILabel nameLabel;

	private GameData.FEATURED_TYPE _featuredType;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	public void updateFeaturedPopup(GameData.FEATURED_TYPE featuredType)
	{
		_featuredType = featuredType;

		if (featuredType == GameData.FEATURED_TYPE.GOLD_PIG)
		{
			// Pet icons live in a separate atlas from character icons.
			featuredIcon.atlas = Resources.Load("Atlas/PetCollection_Atlas", typeof(UIAtlas)) as UIAtlas;
			featuredIcon.spriteName = Singleton<GameData>.Instance.PetPath[GameData.PET_ID.PET_GOLDENPIG].iconName;
			nameLabel.text = Singleton<LanguageMgr>.Instance.getPetName(GameData.PET_ID.PET_GOLDENPIG);
		}
		else
		{
			featuredIcon.atlas = Resources.Load("Atlas/Collection_Atlas", typeof(UIAtlas)) as UIAtlas;
			featuredIcon.spriteName = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ANIMAL].aniName.iconName;
			nameLabel.text = Singleton<LanguageMgr>.Instance.getCharacterName(GameData.CHAR_ID.CHAR_ANIMAL, 0);
		}
	}

	/// <summary>
	/// The golden pig opens the gem shop over the result screen. The character shop opens on the
	/// animal character, as the collection does when a character is picked there; the saved
	/// selection changes only when the shop's select button confirms it.
	/// </summary>
	public void onSelectGoButton()
	{
		onSelectClose();

		if (_featuredType == GameData.FEATURED_TYPE.GOLD_PIG)
		{
			Singleton<GameData>.Instance.showGemShop();
		}
		else
		{
			Singleton<GameData>.Instance.SelectCharacter = GameData.CHAR_ID.CHAR_ANIMAL;
			Singleton<GameData>.Instance.selectedSkinIndex = Singleton<GameData>.Instance.CharacterPath[GameData.CHAR_ID.CHAR_ANIMAL].selectedSkinIndex;
			Singleton<GameData>.Instance.GameManager.onShopButtonTouch();
		}
	}

	/// <summary>
	/// The panel is a scene object, so it is hidden instead of destroyed.
	/// </summary>
	public void onSelectClose()
	{
		this.gameObject.SetActive(false);
	}
}

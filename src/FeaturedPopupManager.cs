using UnityEngine;

/// <summary>
/// The featured popup on the scene's FeaturedPanel, shown in place of an interstitial ad: it presents
/// the golden pig pet or the animal character. Close hides the panel.
/// </summary>
public class FeaturedPopupManager : MonoBehaviour, IPopupUI {

	public UISprite featuredIcon;
	public UILabel nameLabel;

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
	/// The panel is a scene object, so it is hidden instead of destroyed.
	/// </summary>
	public void onSelectClose()
	{
		this.gameObject.SetActive(false);
	}
}

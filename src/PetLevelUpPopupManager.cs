using UnityEngine;

/// <summary>
/// The pet evolution popup that AchievementUnlockManager opens, as its own child, when the
/// evolution effect ends. It shows the pet idling at its new level with that level's evolution
/// icon. Closing calls the callback, which closes the parent popup and so this one with it.
/// </summary>
public class PetLevelUpPopupManager : MonoBehaviour, IPopupUI {

	public GameObject petAnimation;
	public UILabel petNameLabel;
	public UISprite evolutionIcon;

	private System.Action _completeClosePopup = null;

	void OnEnable()
	{
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable()
	{
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this))
			Singleton<GameData>.Instance.popupUIList.Remove(this);
	}

	public void initPetLevelUpPopup(GameData.PET_ID petID, int nextLevel, System.Action completeClosePopup)
	{
		_completeClosePopup = completeClosePopup;

		petAnimation.SetActive(true);
		petAnimation.GetComponent<PetAnimationManager>().initPet(petID);
		petAnimation.GetComponent<PetAnimationManager>().playIdleAnimation(Singleton<GameData>.Instance.PetPath[petID].getAniIdle(nextLevel));

		petNameLabel.text = Singleton<LanguageMgr>.Instance.getPetName(petID);
		evolutionIcon.spriteName = Singleton<GameData>.Instance.getPetEvolutionIconName(petID, nextLevel, true);
	}

	public void onSelectClose()
	{
		if (_completeClosePopup != null)
		{
			_completeClosePopup();
		}

		Destroy(this.gameObject);
	}
}

/*
 * Runs the exit screen: Start fills the labels from the language manager and shows the panel, and
 * the button handlers quit, return to the start scene, or open a save popup.
 */
using UnityEngine;


public class ExitManager : MonoBehaviour
{
	public GameObject exitPanel;
	public GameObject exitText;
	public GameObject exitBg;
	public GameObject saveButton;

	public UILabel titleLabel;
	public UILabel descriptionLabel;

	// Use this for initialization
	void Start ()
	{
		titleLabel.text = Singleton<LanguageMgr>.Instance.getExitTitleText ();
		descriptionLabel.text = Singleton<LanguageMgr>.Instance.getExitDescriptionText ();
		exitPanel.SetActive (true);
		exitText.SetActive (false);
	}
	
	public void showExitPopup ()
	{
		// A player the exit promotion is on for gets the promotion's exit popup instead.
		if (Singleton<UserData>.Instance.iconDictionary[GameData.ICON_ID.IS_SHOW_EXIT_PROMOTION])
		{
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_PROMOTION_EXIT;
		}
	}

	public void onSelectYesButton ()
	{
		Application.Quit ();
	}
	
	public void onSelectNoButton ()
	{
		// Raising ChangeUI together with the target UIScene is how scene switches are requested,
		// as in showExitPopup.
		Singleton<GameData>.Instance.ChangeUI = true;
		Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_START;
	}

	public void onSelectSaveButton(){
		// Without network reachability the tap silently does nothing.
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			return;
		}
		Singleton<GameData>.Instance.spriteMgr.showSavePopup (SavePopupManager.SAVE_POPUP_TYPE.SAVE, null);
	}
}

/*
 * Asks the user to confirm a save or a load before it runs. showPopup stores the type and an
 * optional callback and sets the question text; Korean adds a warning line and moves the question
 * up. On yes, SAVE goes through GPGSManager and LOAD only runs the stored callback. Each answer
 * destroys the popup, and OnDisable then takes it out of popupUIList.
 */
using UnityEngine;

public class SavePopupManager : MonoBehaviour, IPopupUI
{
    public enum SAVE_POPUP_TYPE
    {
        SAVE,
        LOAD,
    }

    public GameObject saveLabel;
    public GameObject saveDescriptionLabel;

    SAVE_POPUP_TYPE _savePopupType;

    /// <summary>
    /// Invoked only for LOAD; SAVE ignores it. When null, yes just closes the popup.
    /// </summary>
    System.Action _onYesButton;

    void Start()
    {
    }

    void OnEnable()
    {
        Singleton<GameData>.Instance.popupUIList.Add(this);
    }

    void OnDisable()
    {
        if (Singleton<GameData>.Instance != null)
        {
            if (Singleton<GameData>.Instance.popupUIList.Contains(this))
                Singleton<GameData>.Instance.popupUIList.Remove(this);
        }
    }

    public void showPopup(SAVE_POPUP_TYPE savePopupType, System.Action onYesButton = null)
    {
        _savePopupType = savePopupType;
        _onYesButton = onYesButton;

		// The description is hidden first and shown again only for Korean, so English shows just
		// the question at y 65.
		if (savePopupType == SAVE_POPUP_TYPE.SAVE)
		{
			saveDescriptionLabel.SetActive (false);

			if( Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN )
			{
				saveLabel.GetComponent<UILabel>().text = "저장할까요?";
				saveLabel.transform.localPosition = new Vector3(0.0f, 135.0f, 0.0f);
				saveDescriptionLabel.SetActive(true);
				saveDescriptionLabel.GetComponent<UILabel>().color = Color.white;
				saveDescriptionLabel.GetComponent<UILabel>().text = "저장 완료 팝업이 나올 때까지\n기다려주세요.\n기존 데이터가 있을 시\n현재 데이터로 대체됩니다.";
			}
			else
			{
				saveLabel.GetComponent<UILabel>().text = "Do you want to save?";
				saveLabel.transform.localPosition = new Vector3(0.0f, 65.0f, 0.0f);
			}
		}
		else
		{
			saveDescriptionLabel.SetActive (false);

			if( Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN )
			{
				saveLabel.transform.localPosition = new Vector3(0.0f, 120.0f, 0.0f);
				saveLabel.GetComponent<UILabel>().text = "불러올까요?";
				saveDescriptionLabel.SetActive(true);
				saveDescriptionLabel.GetComponent<UILabel>().color = Color.red;
				saveDescriptionLabel.GetComponent<UILabel>().text = "현재 플레이 데이터는 삭제됩니다.\n저장 데이터가 있는 경우에만\n시도하세요.";
			}
			else
			{
				saveLabel.GetComponent<UILabel>().text = "Do you want to load?";
				saveLabel.transform.localPosition = new Vector3(0.0f, 65.0f, 0.0f);
			}
		}
    }
    
    public void onSelectYesButton()
    {
        if (_savePopupType == SAVE_POPUP_TYPE.SAVE)
        {
            // When signed in, the connect popup opens and SAVE is recorded as nextExecute before
            // initSaveGame starts; otherwise tryGameServiceLogin receives SAVE as the step to run
            // next.
            if (GPGSManager.getInstance().isLoginGPGS)
            {
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().showConnectPopup(GameData.CONNECT_TYPE.CONNECT);
                GPGSManager.getInstance().nextExecute = GPGSManager.NEXT_EXCUTE.SAVE;
                GPGSGameSave.getInstance().initSaveGame();
            }
            else
            {
                GPGSManager.getInstance().tryGameServiceLogin(GPGSManager.NEXT_EXCUTE.SAVE);
            }
        }
        else
        {
            if (_onYesButton != null)
                _onYesButton();
        }

        // Both answers close the popup right away, without waiting for the save or load to finish.
        onSelectNoButton();
    }

    public void onSelectNoButton()
    {
        onSelectClose();
    }
    public void onSelectClose()
    {
        Destroy(this.gameObject);
    }
}

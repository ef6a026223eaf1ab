using UnityEngine;

/// <summary>
/// The "connecting" popup, a scene object that stays up while a Google sign-in, a cloud save or
/// load, or a purchase restore runs; the code that started the work hides it when the answer comes.
/// While it is up GameData.isActiveConnectPopup makes the back key do nothing.
/// </summary>
public class ConnectPopupManager : MonoBehaviour {

	public UILabel connectLabel;

	public void showConnectPopup(GameData.CONNECT_TYPE connectType)
	{
		bool isKorean = Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN;

		if (connectType == GameData.CONNECT_TYPE.RESTORE)
		{
			connectLabel.text = isKorean ? "구매 내역을 복원하는 중입니다." : "Restoring purchases...";
		}
		else
		{
			connectLabel.text = isKorean ? "연결 중입니다." : "Connecting...";
		}

		Singleton<GameData>.Instance.isActiveConnectPopup = true;
		this.gameObject.SetActive(true);
	}

	public void hideConnectPopup()
	{
		Singleton<GameData>.Instance.isActiveConnectPopup = false;
		this.gameObject.SetActive(false);
	}
}

/// <summary>
/// A popup that the back key can close. Each popup adds itself to GameData.popupUIList while it is
/// enabled; BackKeyMgr closes the newest one through onSelectClose.
/// </summary>
public interface IPopupUI {

	void onSelectClose();
}

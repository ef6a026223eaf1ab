/// <summary>
/// The platform's match process, reached through GameCenterManager.
/// </summary>
public interface IGameCenterProcess {

	void startQuickMatch();
}

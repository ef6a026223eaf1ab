/*
 * Lazily created singleton that holds one IGameCenterProcess and forwards startQuickMatch to it.
 * It does nothing until setGameCenterProcess has supplied an implementation.
 */
using UnityEngine;

public class GameCenterManager {
	IGameCenterProcess _gameCenterProcess;
	
	static GameCenterManager _gameCenterManager = null;
	
	public IGameCenterProcess gameCenterProcess {
		get { return this._gameCenterProcess; }
	}

	public static GameCenterManager getInstance() {
		if (_gameCenterManager	== null) {
			_gameCenterManager = new GameCenterManager();
		}
		return _gameCenterManager;
	}
	
	public void setGameCenterProcess(IGameCenterProcess gameCenterProcess) {
		_gameCenterProcess = gameCenterProcess;
	}

	public void startQuickMatch() {
		if (_gameCenterProcess != null) {
			_gameCenterProcess.startQuickMatch();
		}
	}
}

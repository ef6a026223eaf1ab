/*
 * A MonoBehaviour implementing IGameCenterProcess, the type GameCenterManager forwards
 * startQuickMatch to.
 */
using UnityEngine;

public class GameCenterProcess : MonoBehaviour, IGameCenterProcess {	
	
	// Use this for initialization
	void Start () {

	}
	
	void OnDisable () {
	}
	
	public void startQuickMatch() {
	}
		
	public void playerConnected(string playerId) {
	}
		
	void playerDisconnected(string playerId) {
	}
}

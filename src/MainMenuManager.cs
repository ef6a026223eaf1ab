/*
 * MonoBehaviour whose constructor and Start contain no statements.
 */
using UnityEngine;

public class MainMenuManager : MonoBehaviour {
        public MainMenuManager() {
        }

	void Start () {	
		
	}
}

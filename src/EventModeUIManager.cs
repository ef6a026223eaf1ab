/*
 * Provides an event-mode UI hook whose init method does nothing.
 */
using UnityEngine;

public class EventModeUIManager : MonoBehaviour {

	public void initEventModeUI() {
	}

}

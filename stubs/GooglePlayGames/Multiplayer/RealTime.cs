// Stand-in for the Google Play Games plug-in's real-time multiplayer (GooglePlayGames.BasicApi.Multiplayer):
// the client and the listener the game implements. No other player can be reached from here, so a quick
// game is set up but never connects; the game's own timeout ends the wait.
using UnityEngine;

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public interface IRealTimeMultiplayerClient
	{
		void CreateQuickGame(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener);

		void SendMessageToAll(bool reliable, byte[] data);

		void LeaveRoom();
	}

	// The events this client sends: setup progress and leaving the room (no room ever connects here).
	public interface RealTimeMultiplayerListener
	{
		void OnRoomSetupProgress(float percent);

		void OnLeftRoom();
	}

	class RealTimeClient : IRealTimeMultiplayerClient
	{
		// The listener of the room being set up; null when there is none.
		RealTimeMultiplayerListener _listener;

		public void CreateQuickGame(uint minOpponents, uint maxOpponents, uint variant, RealTimeMultiplayerListener listener)
		{
			Debug.Log("[GPGS] CreateQuickGame " + minOpponents + "-" + maxOpponents + " opponents, variant " + variant + ": waiting for an opponent");
			_listener = listener;
			// The room holds only the local player out of the 1 + minOpponents it needs; no one else joins.
			listener.OnRoomSetupProgress(100f / (1 + minOpponents));
		}

		public void SendMessageToAll(bool reliable, byte[] data)
		{
			Debug.Log("[GPGS] SendMessageToAll " + data.Length + " bytes: no peer in the room");
		}

		public void LeaveRoom()
		{
			RealTimeMultiplayerListener listener = _listener;
			_listener = null;
			Debug.Log("[GPGS] LeaveRoom" + (listener == null ? ": not in a room" : ""));
			if (listener != null)
			{
				listener.OnLeftRoom();
			}
		}
	}
}

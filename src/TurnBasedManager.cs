/*
 * Wraps Google Play Games turn-based multiplayer in a singleton that is created on first use.
 * quickMatch requests a match and _onMatchStarted stores it, and leaveRoom later leaves that
 * stored match. getAllInvitations logs pending invitations and keeps the first one.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;

public class TurnBasedManager {

	private Invitation mFirstInvite;

	private TurnBasedMatch _myTurnBasedMatch = null;

	private static System.Action<bool> _matchCallback;

	//singleton
	private static TurnBasedManager _turnBasedManager = null;
	
	/// <summary>
	/// Creates the instance on the first call and returns the same one on every later call.
	/// </summary>
	public static TurnBasedManager getInstance()
	{
		if(_turnBasedManager == null)
		{
			_turnBasedManager = new TurnBasedManager();
		}
		
		// Create a new instance if it doesn't exist.
		return _turnBasedManager;
	}

	public void quickMatch()
	{
		// Asks for exactly one opponent with variant 0; the result arrives in _onMatchStarted.
		GooglePlayGames.PlayGamesPlatform.Instance.TurnBased.CreateQuickMatch (1, 1, 0,_onMatchStarted);
	}
	
	public void getAllInvitations()
	{
		GooglePlayGames.PlayGamesPlatform.Instance.TurnBased.GetAllInvitations(
			(Invitation[] invites) => {
			string str = string.Empty;
			foreach (Invitation iv in invites) {
				str += " " + iv.InvitationId + " (" + iv.InvitationType + ") from " + iv.Inviter + "\n";
				// Only the first invitation seen is kept, and later calls keep it because nothing
				// here resets mFirstInvite.
				if (mFirstInvite == null) {
					mFirstInvite = iv;
				}
				Debug.Log(str);
			}
		});
	}
	
	public void leaveRoom()
	{
		GooglePlayGames.PlayGamesPlatform.Instance.TurnBased.Leave(_myTurnBasedMatch, (bool success) => {
		});
	}
	
	public void sendPlayMessage()
	{
	}
	
	private string _decideWhoIsNext(TurnBasedMatch match)
	{
		// Returns null while automatch slots are still open; otherwise it returns the first
		// participant that is not self, or an empty string if there is none.
		if (match.AvailableAutomatchSlots > 0) 
		{
			return null;
		}

		
		foreach (Participant p in match.Participants) {
			if (!p.ParticipantId.Equals(match.SelfParticipantId)) {
				return p.ParticipantId;
			}
		}

		
		return "";
	}
	
	private void _onMatchStarted(bool success, TurnBasedMatch match)
	{
		if (success) {
			byte[] data = match.Data;
			bool isMyTurn = (match.Status == TurnBasedMatch.MatchStatus.Active)
				&& (match.TurnStatus == TurnBasedMatch.MatchTurnStatus.MyTurn);

			// The match is stored only on success, so leaveRoom acts on the last match that
			// started successfully.
			_myTurnBasedMatch = match;
		}
	}
}

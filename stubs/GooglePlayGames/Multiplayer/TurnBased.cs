// Stand-in for the Google Play Games plug-in's turn-based multiplayer (GooglePlayGames.BasicApi.Multiplayer):
// the client, matches, participants and invitations. No other player can be reached from here: a quick
// match fails and there are no invitations.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public interface ITurnBasedMultiplayerClient
	{
		void CreateQuickMatch(uint minOpponents, uint maxOpponents, uint variant, Action<bool, TurnBasedMatch> callback);

		void GetAllInvitations(Action<Invitation[]> callback);

		void Leave(TurnBasedMatch match, Action<bool> callback);
	}

	class TurnBasedClient : ITurnBasedMultiplayerClient
	{
		public void CreateQuickMatch(uint minOpponents, uint maxOpponents, uint variant, Action<bool, TurnBasedMatch> callback)
		{
			Debug.Log("[GPGS] CreateQuickMatch " + minOpponents + "-" + maxOpponents + " opponents, variant " + variant + ": no opponent found");
			callback(false, null);
		}

		public void GetAllInvitations(Action<Invitation[]> callback)
		{
			Debug.Log("[GPGS] GetAllInvitations: none");
			callback(new Invitation[0]);
		}

		public void Leave(TurnBasedMatch match, Action<bool> callback)
		{
			// No match can be started here, so there is none to leave.
			Debug.Log("[GPGS] Leave: no match");
			callback(false);
		}
	}

	// No match, participant or invitation is ever made here (no opponent can be found); the types carry what
	// the game reads from them.
	public class TurnBasedMatch
	{
		public enum MatchStatus
		{
			Active,
		}

		public enum MatchTurnStatus
		{
			MyTurn,
		}

		public byte[] Data { get; }

		public List<Participant> Participants { get; }

		public string SelfParticipantId { get; }

		public uint AvailableAutomatchSlots { get; }

		public MatchStatus Status { get; }

		public MatchTurnStatus TurnStatus { get; }
	}

	public class Participant
	{
		public string ParticipantId { get; }
	}

	public class Invitation
	{
		public enum InvType
		{
		}

		public string InvitationId { get; }

		public InvType InvitationType { get; }

		public Participant Inviter { get; }
	}
}

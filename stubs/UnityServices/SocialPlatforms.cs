// Stand-in for the engine's social API (UnityEngine.SocialPlatforms: ILocalUser, IUserProfile, and LocalUser,
// the user Social.localUser returns). Sign-in (Google Play Games on the device) succeeds at once as a local
// player named after the machine's user account.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface IUserProfile
	{
		string userName { get; }

		string id { get; }
	}

	public interface ILocalUser : IUserProfile
	{
		void Authenticate(Action<bool> callback);
	}

	class LocalUser : ILocalUser
	{
		bool _authenticated;

		// Empty until signed in, as on the device.
		public string userName
		{
			get { return _authenticated ? Environment.UserName : string.Empty; }
		}

		public string id
		{
			get { return _authenticated ? "local:" + Environment.UserName + "@" + Environment.MachineName : string.Empty; }
		}

		public void Authenticate(Action<bool> callback)
		{
			_authenticated = true;
			Debug.Log("[GPGS] Authenticate: signed in as " + userName + " (" + id + ")");
			callback(true);
		}
	}
}

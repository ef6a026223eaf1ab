/*
 * Asks a web API whether a challenge is running and, once the reply arrives, stores the answer in
 * GameData's isOnPlanetContest flag.
 */
using UnityEngine;
using System.Collections;
using System.Net.Sockets;

public class RequestWebManager : Singleton<RequestWebManager>
{
    public WWW requestServer()
    {
		const string PLANET_KEY = "YOUR_PLANET_APP_ID";
		const string PLANET_SECRET = "YOUR_PLANET_APP_KEY";

		System.Uri uri = new System.Uri("http://api.planet-arcade.net/api/v1/challenge_runnings?app_id="+PLANET_KEY+"&app_key="+PLANET_SECRET);

		WWW request = new WWW(uri.OriginalString);

		StartCoroutine(WaitForRequest(request));

		return request;
    }

	/// <summary>
	/// Expects the body to be a plain integer. Only 4 sets the flag to true, and a network error
	/// sets it to false.
	/// </summary>
	IEnumerator WaitForRequest(WWW www)
	{
		yield return www;

		const int STATE_ACTIVE = 4;

		bool isActivePlanet = false;

		if(www.error == null)
		{
			int result = System.Convert.ToInt32(www.text);

			if(result == STATE_ACTIVE)
			{
				isActivePlanet = true;
			}
		}

		Singleton<GameData>.Instance.isOnPlanetContest = isActivePlanet;
	}
}

/*
 * Bridges to an Android Java SDK class for score submission. CallAndroidPlanetArcadeSDK must run
 * first, because it creates jc. PlanetArcadeSDKSubmitScore then calls the static SubmitScore with
 * both scores and the callback name "SubmitCallback", which matches the name of a PlanetArcade
 * method.
 */
using UnityEngine;

public class PlanetArcadeSubmitScore : MonoBehaviour {

	AndroidJavaClass unity;
	AndroidJavaObject currentActivity;
	AndroidJavaClass jc;

	bool isDebug;

	private static PlanetArcadeSubmitScore _instance = null;
	
	public static PlanetArcadeSubmitScore GetInstance()
	{
		if( _instance == null)
			_instance = new GameObject("PlanetArcadeSubmitScore").AddComponent<PlanetArcadeSubmitScore>();
		
		return _instance;
	}

	//PlanetArcadeSDKにあるCreatePlanetArcadeUnityを呼ぶ
	public void CallAndroidPlanetArcadeSDK(){
		unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		jc = new AndroidJavaClass("jp.co.adways.planetarcade.sdk.PlanetArcadeUnity");
		jc.CallStatic("CreatePlanetArcadeUnity", currentActivity, isDebug);
	}
	
	//PlanetArcadeSDKにあるSubmitScoreを呼ぶ
	public void PlanetArcadeSDKSubmitScore(int mainScore, int subScore){
		jc.CallStatic("SubmitScore", "clientId", mainScore,subScore,"SubmitCallback");				
	}
}

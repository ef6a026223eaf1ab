/*
 * Static helpers for leaderboards, achievements and a share-image path. Leaderboard display and
 * score posting go through AndroidPluginManager, and achievements unlock by id through
 * GPGSManager.setAchievement. Only FinishAchievement and ResetAllAchievementsTest call Unity's
 * Social and Game Center APIs directly. ReportScore keeps a per-mode pending upload score in
 * UserData, mirrored into SaveData. While signed in to Google Play Games it posts the score and
 * clears the pending value; otherwise it stores the new score as pending. _GameCenterSuccess is
 * written by ProcessAuthentication and gates FinishAchievement.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;


public class GameCenter : MonoBehaviour {
	
	/// <summary>
	/// Authentication result shared by all callers. It is false until ProcessAuthentication reports
	/// success.
	/// </summary>
	public static bool _GameCenterSuccess;
	
	// Use this for initialization
	void Awake ()
	{
	}
	
	// Use this for initialization
	void Start ()
	{
	}   
	
	
	
	/// <summary>
	/// Only writes a log line. No sign-in is started here.
	/// </summary>
	public static void  Auth()
	{
		
		Debug.Log("Auth Start !!!! ^.^");
	}
	
	
	/// <summary>
	/// Stores the authentication outcome in _GameCenterSuccess, which FinishAchievement checks
	/// before reporting anything.
	/// </summary>
	private static void ProcessAuthentication(bool success) 
	{
		if (success) 
		{
			//here 처음에 인증했는지 확인? 후 로그인 성공했으면 성공 boolean 해준다. 
			Debug.Log("Authenticated , checking achievements ");
			
			
			_GameCenterSuccess=true;
			
		} 
		else 
		{
			
			_GameCenterSuccess=false;
			Debug.Log("Failed to authenticate");
			
		}
	}
	
	
	public static void ShowLeaderboardUI()
	{
		// Leaderboard display is handed to the Android plugin.
		AndroidPluginManager.GetInstance().AndroidPluginShowLeaderboard();
	}
	
	
	public static void ReportScore (int score )
	{
		// When signed in, the score goes to the leaderboard and the current mode's pending upload
		// value is cleared. When signed out, nothing is posted and the score is kept as that
		// mode's pending value instead.
		if (GPGSManager.getInstance().isLoginGPGS)
		{
			
			// Every mode posts through this same plugin call. The mode only decides which pending
			// field is cleared afterwards.
			AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(score);
			
			// The switch picks the pending field from the currently selected mode. A mode with no
			// case here leaves every pending field unchanged.
			switch (Singleton<GameData>.Instance.SelectMode)
			{
			case GameData.MODE_ID.WAVE:
				// Each case in this switch follows one pattern. When nothing is pending, it skips
				// the write. Otherwise it zeroes the field first, so the value persisted through
				// setData is the string "0".
				if (Singleton<UserData>.Instance.uploadWaveScore != 0) {
					Singleton<UserData>.Instance.uploadWaveScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_WAVE_SCORE, Singleton<UserData>.Instance.uploadWaveScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.THIEF:
				if (Singleton<UserData>.Instance.uploadThiefScore != 0) {
					Singleton<UserData>.Instance.uploadThiefScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_THIEF_SCORE, Singleton<UserData>.Instance.uploadThiefScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.TIME_ATTACK:
				if (Singleton<UserData>.Instance.uploadTimeScore != 0) {
					Singleton<UserData>.Instance.uploadTimeScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TIME_SCORE, Singleton<UserData>.Instance.uploadTimeScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.MEGAVOLT:
				if (Singleton<UserData>.Instance.uploadVoltScore != 0) {
					Singleton<UserData>.Instance.uploadVoltScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_VOLT_SCORE, Singleton<UserData>.Instance.uploadVoltScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.HARD:
				if (Singleton<UserData>.Instance.uploadHardScore != 0) {
					Singleton<UserData>.Instance.uploadHardScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_HARD_SCORE, Singleton<UserData>.Instance.uploadHardScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.RELAY:
				if (Singleton<UserData>.Instance.uploadRelayScore != 0) {
					Singleton<UserData>.Instance.uploadRelayScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_RELAY_SCORE, Singleton<UserData>.Instance.uploadRelayScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.NORMAL:
				if (Singleton<UserData>.Instance.uploadBestScore != 0) {
					Singleton<UserData>.Instance.uploadBestScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_BEST_SCORE, Singleton<UserData>.Instance.uploadBestScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.BATTLE:
				if (Singleton<UserData>.Instance.uploadBattleScore != 0) {
					Singleton<UserData>.Instance.uploadBattleScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_BATTLE_SCORE, Singleton<UserData>.Instance.uploadBattleScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.STAGE:
				if (Singleton<UserData>.Instance.uploadStageScore != 0) {
					Singleton<UserData>.Instance.uploadStageScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_STAGE_SCORE, Singleton<UserData>.Instance.uploadStageScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.TORCH:
				if (Singleton<UserData>.Instance.uploadTorchScore != 0) {
					Singleton<UserData>.Instance.uploadTorchScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TORCH_SCORE, Singleton<UserData>.Instance.uploadTorchScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.TEAM:
				if (Singleton<UserData>.Instance.uploadTeamScore != 0) {
					Singleton<UserData>.Instance.uploadTeamScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TEAM_SCORE, Singleton<UserData>.Instance.uploadTeamScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.GLASS:
				if (Singleton<UserData>.Instance.uploadGlassScore != 0) {
					Singleton<UserData>.Instance.uploadGlassScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_GLASS_SCORE, Singleton<UserData>.Instance.uploadGlassScore.ToString());
				}
				break;
				
			case GameData.MODE_ID.SPURT:
				if (Singleton<UserData>.Instance.uploadSpurtScore != 0) {
					Singleton<UserData>.Instance.uploadSpurtScore = 0;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_SPURT_SCORE, Singleton<UserData>.Instance.uploadSpurtScore.ToString());
				}
				break;
			}
		
		} else
		{
			// When offline, each handled mode overwrites its pending score with the latest run
			// rather than keeping the higher one. For example, a pending 120 followed by a run of
			// 90 leaves 90 pending.
			switch (Singleton<GameData>.Instance.SelectMode)
			{
			case GameData.MODE_ID.WAVE:
				Singleton<UserData>.Instance.uploadWaveScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_WAVE_SCORE, Singleton<UserData>.Instance.uploadWaveScore.ToString());
				
				break;
				
			case GameData.MODE_ID.THIEF:
				
				Singleton<UserData>.Instance.uploadThiefScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_THIEF_SCORE, Singleton<UserData>.Instance.uploadThiefScore.ToString());
			
				break;
			
			case GameData.MODE_ID.TIME_ATTACK:
				// Time attack is the only mode that ignores a zero score, so a zero run never
				// replaces a pending time score.
				if (score!=0){
					
					Singleton<UserData>.Instance.uploadTimeScore = score;
					Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TIME_SCORE, Singleton<UserData>.Instance.uploadTimeScore.ToString());
					
				}
				
				break;
				
			case GameData.MODE_ID.MEGAVOLT:
				
				Singleton<UserData>.Instance.uploadVoltScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_VOLT_SCORE, Singleton<UserData>.Instance.uploadVoltScore.ToString());
				
				
				break;
				
			case GameData.MODE_ID.HARD:
				Singleton<UserData>.Instance.uploadHardScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_HARD_SCORE, Singleton<UserData>.Instance.uploadHardScore.ToString());
				break;
				
			case GameData.MODE_ID.RELAY:
				Singleton<UserData>.Instance.uploadRelayScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_RELAY_SCORE, Singleton<UserData>.Instance.uploadRelayScore.ToString());
				break;
				
			case GameData.MODE_ID.BATTLE:
				Singleton<UserData>.Instance.uploadBattleScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_BATTLE_SCORE, Singleton<UserData>.Instance.uploadBattleScore.ToString());
				break;
				
			case GameData.MODE_ID.STAGE:
				Singleton<UserData>.Instance.uploadStageScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_STAGE_SCORE, Singleton<UserData>.Instance.uploadStageScore.ToString());
				break;
				
			case GameData.MODE_ID.NORMAL:
				Singleton<UserData>.Instance.uploadBestScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_BEST_SCORE, Singleton<UserData>.Instance.uploadBestScore.ToString());
				break;
				
			case GameData.MODE_ID.TEAM:
				Singleton<UserData>.Instance.uploadTeamScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TEAM_SCORE, Singleton<UserData>.Instance.uploadTeamScore.ToString());
				break;
				
			case GameData.MODE_ID.GLASS:
				Singleton<UserData>.Instance.uploadGlassScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_GLASS_SCORE, Singleton<UserData>.Instance.uploadGlassScore.ToString());
				break;
				
			case GameData.MODE_ID.SPURT:
				Singleton<UserData>.Instance.uploadSpurtScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_SPURT_SCORE, Singleton<UserData>.Instance.uploadSpurtScore.ToString());
				break;
				
			case GameData.MODE_ID.TORCH:
				Singleton<UserData>.Instance.uploadTorchScore = score;
				Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.UPLOAD_TORCH_SCORE, Singleton<UserData>.Instance.uploadTorchScore.ToString());
				break;
			}
		}
		
		
	}
	
	/// <summary>
	/// Posts straight to the plugin leaderboard, with no sign-in check and no pending-score
	/// bookkeeping.
	/// </summary>
	public static void ReportTimeScore (int score)
	{
		AndroidPluginManager.GetInstance().AndroidPluginSetLeaderboard(score);
	}
	
	/// <summary>
	/// Achievement display is handed to the Android plugin.
	/// </summary>
	public static void ShowAchievements()
	{
		AndroidPluginManager.GetInstance().AndroidPluginShowAchievements();
	}
	
	static void HandleProgressReported(bool success) 
	{
	}
	
	
	/// <summary>
	/// Forwards only the achievement id to GPGSManager, which performs the unlock.
	/// </summary>
	public static void ReportProgress( string achievementid, double progress )
	{
		GPGSManager.getInstance().setAchievement(achievementid);
	}
	
	
	/// <summary>
	/// Reports 100 percent progress only when _GameCenterSuccess is set, and returns false
	/// otherwise. The result is whatever _success holds when Social.ReportProgress returns. It is
	/// true only if the callback has already run with success by that point.
	/// </summary>
	public static bool FinishAchievement (string AchID)
	{
		
		
		if (_GameCenterSuccess)
		{
			bool _success=false;
			Social.ReportProgress (AchID, 100.0, (bool success) => {
				
				_success=success;
				
			});
			
			
			return _success;
		}
		else
			return false;
	}
	
	
	public static void ResetAllAchievementsTest()
	{    
		
		// Clears every Game Center achievement. The reset result is not looked at.
		GameCenterPlatform.ResetAllAchievements((bool resetResult) =>
		                                        {
		});
	}
	
	public static void CheckAchievement ()
	{
		
		// Runs only while signed in to Google Play Games. The first achievement is reported on
		// every check, whatever the score.
		if (GPGSManager.getInstance().isLoginGPGS)
		{
			//점수 달성 업적
			ReportProgress("ACHIEVEMENT_ID_01", 100);
			
			// The thresholds are cumulative, and every one reached is reported again on each
			// check. For example, a best score of 420 reports the eight thresholds from 50 through
			// 400 plus the first achievement.
			if ( Singleton<UserData>.Instance.BestScore>=50 )ReportProgress("ACHIEVEMENT_ID_22", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=100 )ReportProgress("ACHIEVEMENT_ID_02", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=150 )ReportProgress("ACHIEVEMENT_ID_03", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=200 )ReportProgress("ACHIEVEMENT_ID_04", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=250 )ReportProgress("ACHIEVEMENT_ID_05", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=300 )ReportProgress("ACHIEVEMENT_ID_06", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=350 )ReportProgress("ACHIEVEMENT_ID_07", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=400 )ReportProgress("ACHIEVEMENT_ID_08", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=450 )ReportProgress("ACHIEVEMENT_ID_09", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=500 )ReportProgress("ACHIEVEMENT_ID_10", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=550 )ReportProgress("ACHIEVEMENT_ID_11", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=600 )ReportProgress("ACHIEVEMENT_ID_12", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=650 )ReportProgress("ACHIEVEMENT_ID_13", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=700 )ReportProgress("ACHIEVEMENT_ID_14", 100);
			
			// Above 700, the steps widen from 50 points to 100.
			if ( Singleton<UserData>.Instance.BestScore>=800 )ReportProgress("ACHIEVEMENT_ID_15", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=900 )ReportProgress("ACHIEVEMENT_ID_16", 100);
			
			if ( Singleton<UserData>.Instance.BestScore>=1000 )ReportProgress("ACHIEVEMENT_ID_17", 100);
			
			//캐릭터 별 달성 업적
			if (Singleton<UserData>.Instance.TotalScore >= Singleton<GameData>.Instance.g_mapCharacterInfo[GameData.CHAR_ID.CHAR_PLUMBER].TotalCount)
				ReportProgress("ACHIEVEMENT_ID_18", 100);
			// These character achievements compare the lifetime TotalScore with each character's
			// TotalCount in g_mapCharacterInfo.
			if (Singleton<UserData>.Instance.TotalScore >= Singleton<GameData>.Instance.g_mapCharacterInfo[GameData.CHAR_ID.CHAR_RAPPER].TotalCount)
				ReportProgress("ACHIEVEMENT_ID_20", 100);
			if (Singleton<UserData>.Instance.TotalScore >= Singleton<GameData>.Instance.g_mapCharacterInfo[GameData.CHAR_ID.CHAR_SALESWOMAN].TotalCount)
				ReportProgress("ACHIEVEMENT_ID_21", 100);
			
			// These three compare BestScore against each character's BestCount instead of a total.
			if (Singleton<UserData>.Instance.BestScore >= Singleton<GameData>.Instance.g_mapCharacterInfo[GameData.CHAR_ID.CHAR_SHERIFF].BestCount)
				ReportProgress("ACHIEVEMENT_ID_19", 100);
			if (Singleton<UserData>.Instance.BestScore >= Singleton<GameData>.Instance.g_mapCharacterInfo[GameData.CHAR_ID.CHAR_CHEERLEADER].BestCount)
				ReportProgress("ACHIEVEMENT_ID_24", 100);
			if (Singleton<UserData>.Instance.BestScore >= Singleton<GameData>.Instance.g_mapCharacterInfo[GameData.CHAR_ID.CHAR_BOXER].BestCount)
				ReportProgress("ACHIEVEMENT_ID_25", 100);
		}
	}
	
	
	public static string PicUrlPath ()
	{
		// The image name comes from the animation name of the selected character's entry in
		// CharacterPath.
		string charName = Singleton<GameData>.Instance.CharacterPath [Singleton<GameData>.Instance.SelectCharacter].aniName.name;
		// Builds the path as a fixed base address followed by best_, the character name and .png.
		// For example, a name of runner yields a file named best_runner.png.
		string picUrlPath="https://cdn.example/bestshare/best_"+charName+".png";		//파일 Url

		return picUrlPath;
	}
	
	
}

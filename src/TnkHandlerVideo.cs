/*
 * Tracks a video ad's load state in UserData and, when the video completes, records the reward,
 * saves it and refreshes the match popup.
 */
using TnkAd;
using UnityEngine;


public class TnkHandlerVideo : EventHandler
{
	public override void onLoad()
	{
		Singleton<UserData>.Instance.isLoadTnkVideo = true;
	}
	
	public override void onClose(int type)
	{
		Singleton<UserData>.Instance.isLoadTnkVideo = false;
		// Starts loading another video as soon as this one closes.
		Plugin.Instance.prepareVideoAd("infinitestairs_video","tnkhandler_video");
	}

	public override void onVideoCompleted(bool skipped)
	{
		base.onVideoCompleted(skipped);

		Singleton<UserData>.Instance.isLoadTnkVideo = false;
		Singleton<UserData>.Instance.isGetRewardVideo = true;
		// Stores today's day from GameData as the reward date alongside the reward flag.
		Singleton<UserData>.Instance.videoRewardDate = Singleton<GameData>.Instance.getNowDay();
		
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.IS_GET_VIDEO_REWARD, Singleton<UserData>.Instance.isGetRewardVideo.ToString());
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.VIDEO_REWARD_DATE, Singleton<UserData>.Instance.videoRewardDate.ToString());
		// Both values are stored as strings, then persisted in one update call.
		Singleton<SaveData>.Instance.updateSaveData();

		Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().matchPanel.GetComponent<MatchPopup>().updateMatchPopup();
		
		Singleton<GameData>.Instance.isShowPvpTicketVideo = false;
	}
}

/*
 * Shows a reward popup and credits the reward to UserData as soon as it is initialised, before any
 * button is pressed. A watched video ad credits the same amount once more and doubles the shown
 * count. The video button appears only if the Android plugin reports a loaded ad; the plugin
 * answers asynchronously through GameData.completeLoadVideo. The Get button destroys the popup and
 * then runs the caller's close callback.
 */
using UnityEngine;

public class RandomRewardUIManager : MonoBehaviour, IPopupUI
{
		public enum RANDOM_REWARD_TYPE
		{
				RANDOM_MISSION_ITEM,
				GEM,
				GOLD,
				CRYSTAL
		};
		/// <summary>
		/// Kept from init so the video completion can credit the same reward type and amount again.
		/// </summary>
		private RANDOM_REWARD_TYPE _randomRewardType;
		private int _count;
		
		public GameObject title;
		public GameObject itemIcon;
		public GameObject coinIcon;
		public GameObject textX;
		public GameObject rewardLabel;
		public GameObject getButton;
		
		public GameObject videoButton;
		
		void OnEnable(){
				Singleton<GameData>.Instance.popupUIList.Add((IPopupUI)this);		
		}
		
		void OnDisable(){		
				if(Singleton<GameData>.Instance != null 
				&& Singleton<GameData>.Instance.popupUIList.Contains((IPopupUI)this)){
						Singleton<GameData>.Instance.popupUIList.Remove((IPopupUI)this);		
				}
		}
		
		private System.Action _completeClose;
		
		/// <summary>
		/// Order matters: the type is stored before _checkLoadVideo reads it, and the check runs
		/// before the reward is credited at the end.
		/// </summary>
		public void initRandomRewardUI(RANDOM_REWARD_TYPE randomRewardType, int count, System.Action completeClose)
		{
				_randomRewardType = randomRewardType;
				_count = count;
				itemIcon.SetActive(false);
				coinIcon.SetActive(false);
				textX.SetActive(false);
				_completeClose = completeClose;
			
				_checkLoadVideo();
				
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
						title.GetComponent<UISprite>().spriteName = "ui_charactermission_reward_title_kr";
					
						getButton.GetComponent<UISprite>().spriteName = "ui_attendance_button_ok_kr";
						videoButton.GetComponent<UISprite>().spriteName = "ui_attendance_button_video_kr";
				}else{						
						title.GetComponent<UISprite>().spriteName = "ui_charactermission_reward_title_en";
					
						getButton.GetComponent<UISprite>().spriteName = "ui_attendance_button_ok_en";
						videoButton.GetComponent<UISprite>().spriteName = "ui_attendance_button_video_en";
				}
				
				// Mission items show the item icon with an 'x' mark; gem, gold and crystal share
				// one icon object with a swapped sprite.
				switch(randomRewardType)
				{
						case RANDOM_REWARD_TYPE.RANDOM_MISSION_ITEM:
								itemIcon.SetActive(true);
								textX.SetActive(true);
								break;
						case RANDOM_REWARD_TYPE.GEM:
								coinIcon.SetActive(true);
								coinIcon.GetComponent<UISprite>().spriteName = "ui_dungeon_gem";
								break;
						case RANDOM_REWARD_TYPE.GOLD:
								coinIcon.SetActive(true);
								coinIcon.GetComponent<UISprite>().spriteName = "ui_dungeon_coin";
								break;
						case RANDOM_REWARD_TYPE.CRYSTAL:
								coinIcon.SetActive(true);
								coinIcon.GetComponent<UISprite>().spriteName = "ui_dungeon_crystal";
								break;
				}						
				
				rewardLabel.GetComponent<UILabel>().text = count.ToString();
				_updateRewardItem(randomRewardType, count);
		}
		
		/// <summary>
		/// Adds count to the matching UserData total, updates that total, then saves. Both the
		/// initial grant and the video bonus go through here.
		/// </summary>
		private void _updateRewardItem(RANDOM_REWARD_TYPE randomRewardType, int count)
		{
				switch(randomRewardType)
				{
						case RANDOM_REWARD_TYPE.RANDOM_MISSION_ITEM:
								Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT, count, true);
								break;
						case RANDOM_REWARD_TYPE.GEM:
								Singleton<UserData>.Instance.gemCount += count;
								Singleton<UserData>.Instance.updateGemCount(false);
								break;
						case RANDOM_REWARD_TYPE.GOLD:
								Singleton<UserData>.Instance.coinCount += count;	
								Singleton<UserData>.Instance.updateCoinCount(false);
								break;
						case RANDOM_REWARD_TYPE.CRYSTAL:
								Singleton<UserData>.Instance.crystalCount += count;
								Singleton<UserData>.Instance.updateCrystalCount(false);
								break;
				}
				Singleton<SaveData>.Instance.updateSaveData();	
		}
		
		/// <summary>
		/// For mission items, when the player already holds at least one less than the maximum, no
		/// video is offered. For example, with a maximum of 10 and 9 held before this reward, the
		/// button is hidden. Otherwise the plugin is asked whether an ad is loaded, with
		/// _isLoadedVideo as its answer callback.
		/// </summary>
		private void _checkLoadVideo()
		{
				if(_randomRewardType == RANDOM_REWARD_TYPE.RANDOM_MISSION_ITEM
				&& Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.CHARMISSION_ITEM_COUNT) >= CharacterMissionUIManager.getCharacterMissionMaxItemCount() - 1)
				{
					_isLoadedVideo(false);
				}else{
						Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.random_reward;
						Singleton<GameData>.Instance.completeLoadVideo = _isLoadedVideo;
						AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
				}
		}
		
		private void _isLoadedVideo(bool isLoaded)
		{
				if(isLoaded)
				{
						_showVideoButton();
				}else{
						_hideVideoButton();
				}
		}
		
		private void _showVideoButton()
		{
				videoButton.SetActive(true);
				// Moves Get left to make room for the video button; _hideVideoButton centres it
				// again.
				getButton.transform.localPosition = new Vector3(-130, -180, 0);
		}
		
		private void _hideVideoButton()
		{
				videoButton.SetActive(false);
				getButton.transform.localPosition = new Vector3(0, -180, 0);
		}
		
		public void onSelectGetButton()
		{
				// Destroy is deferred to the end of the frame, so the close callback still runs
				// after it.
				Destroy(gameObject);
				_completeClose();
		}
		
		public void onSelectVideoButton()
		{
				Singleton<GameData>.Instance.videoType = GameData.VIDEO_TYPE.random_reward;
				AnalyticsEventManager.getInstance().sendShowVideoAd(GameData.VIDEO_TYPE.random_reward);
				// _completeShowVideo runs when the ad finishes and grants the bonus.
				Singleton<UserData>.Instance.showUnityAds(_completeShowVideo);
		}
		
		/// <summary>
		/// Credits the original amount again, then doubles the label. For example, 50 gems become
		/// 100 in total and on screen. The button is hidden so the bonus can be taken once per ad.
		/// </summary>
		private void _completeShowVideo()
		{
				_updateRewardItem(_randomRewardType, _count);
				_count = _count * 2;
				rewardLabel.GetComponent<UILabel>().text = _count.ToString();
				
				_hideVideoButton();
		}

		public void onSelectClose ()
		{
			
		}
}

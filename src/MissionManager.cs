/*
 * Runs the mission popup. At start it wires four level mission cells, then switches between the
 * daily, weekly, level and character tabs and keeps each tab's new-badge and the gem label
 * current. Child panels receive this class's private methods as callbacks, so reward claims inside
 * a panel flow back into _updateMissionNew and _updateGemLabel, and shop jumps route through
 * _moveCharacterShop. updateMissionPopup is the entry point that refreshes shared UserData state
 * and opens a tab. Closing clears GameData.isActiveMissionPopup and destroys the popup, while
 * OnEnable and OnDisable keep it listed in GameData.popupUIList while it is alive.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class MissionManager : MonoBehaviour, IPopupUI
{
		public GameObject missionLevelCellPrefab;
		public GameObject missionCellPrefab;
		public GameObject missionCharacterCellPrefab;
		public UILabel gemLabel;
		public UILabel priceLabel;		
		private readonly string itemPrice_USD = "$1.99";
		private readonly string itemPrice_KRW = "W2,200";
		public bool isShowConnectPanel;
		
		/// <summary>
		/// Filled in Start with the level cells in mission-type order; updateMissionPopup walks it
		/// to refresh every cell.
		/// </summary>
		private List<GameObject> _cellList = new List<GameObject>();
		private List<MissionCharacterObj> _characterMissionCellList = new List<MissionCharacterObj>();
		
		public List<GameObject> missionLevelList = new List<GameObject>();
		public GameObject missionDailyBg;
		public GameObject missionDailyButton;
		public GameObject missionLevelBg;
		public GameObject missionLevelButton;
		public GameObject missionWeeklyBg;
		public GameObject missionWeeklyButton;
		public GameObject missionCharacterBg;
		public GameObject missionCharacterButton;
		public GameObject missionCharacterScrollView;
		public GameObject missionDailyNewAnimation;
		public GameObject missionWeeklyNewAnimation;
		public GameObject missionLevelNewAnimation;
				
		/// <summary>
		/// Pairs a character with its mission cell object, its achieve rate and whether its mission
		/// is complete.
		/// </summary>
		public class MissionCharacterObj{
				public GameData.CHAR_ID charID;
				public GameObject obj;
				public float achieveRate;
				public bool isComplete;
				public MissionCharacterObj(GameData.CHAR_ID _charID, GameObject _obj, float _achieveRate, bool _isComplete){
						charID = _charID;
						obj = _obj;
						achieveRate = _achieveRate;
						isComplete = _isComplete;						
				}				
		}
		
		/// <summary>
		/// Binds mission types to cells by position: BEST goes to missionLevelList[0], TOTAL to
		/// [1], PVP_WIN to [2] and MODE to [3], so the inspector list needs at least four entries
		/// in that order.
		/// </summary>
		void Start(){						
				List<GameData.MISSION_TYPE> missionTypeList = new List<GameData.MISSION_TYPE>();
				missionTypeList.Add(GameData.MISSION_TYPE.BEST);
				missionTypeList.Add(GameData.MISSION_TYPE.TOTAL);
				missionTypeList.Add(GameData.MISSION_TYPE.PVP_WIN);
				missionTypeList.Add(GameData.MISSION_TYPE.MODE);	
								
				
				for(int i=0; i<missionTypeList.Count; i++){
						GameData.MISSION_TYPE type = missionTypeList[i];
						GameObject levelCell = missionLevelList[i];
						// Each cell gets the badge and gem refresh callbacks, so claiming a level
						// reward updates the tab badges and the gem label without going back
						// through this class.
						levelCell.GetComponent<MissionCellManager>().initMissionCell(type, _updateMissionNew, _updateGemLabel); 		
						_cellList.Add(levelCell);
				}		
		}		
		
		void OnEnable(){
				// Registers the popup in the shared popup list for as long as it is enabled;
				// OnDisable removes it again.
				Singleton<GameData>.Instance.popupUIList.Add((IPopupUI)this);
		}
		
		void OnDisable(){		
				// Removes only when the GameData instance exists and actually holds this popup, so
				// a popup that was never registered is left alone.
				if(Singleton<GameData>.Instance != null 
				&& Singleton<GameData>.Instance.popupUIList.Contains((IPopupUI)this)){
						Singleton<GameData>.Instance.popupUIList.Remove((IPopupUI)this);		
				}
		}
		
		/// <summary>
		/// Shows or hides the new-badge animation for one tab. Only DAILY, LEVEL and WEEKLY have
		/// badges; any other type changes nothing.
		/// </summary>
		public void activeMissionNew(bool isActive, GameData.MAIN_MISSION_TYPE missionType)
		{
				switch (missionType) {
				case GameData.MAIN_MISSION_TYPE.DAILY:
						if (isActive) {
								missionDailyNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
						} else {
								missionDailyNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
						}
						break;
				case GameData.MAIN_MISSION_TYPE.LEVEL:
						if (isActive) {
								missionLevelNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
						} else {
								missionLevelNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
						}
						break;
				case GameData.MAIN_MISSION_TYPE.WEEKLY:
						if (isActive) {
								missionWeeklyNewAnimation.GetComponent<NewEffectManager>().showNoticeAnimation();
						} else {
								missionWeeklyNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
						}
						break;
				}
		}
		
		/// <summary>
		/// Passed to the level cells as a callback so the label follows gem changes made inside
		/// them.
		/// </summary>
		private void _updateGemLabel()
		{
				gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
		}
		
		/// <summary>
		/// Resets every tab before showing one: hides all four backgrounds and the character scroll
		/// view, and puts the daily, level and weekly buttons on their off sprites in the current
		/// language. It then shows the chosen background and switches its button to the on sprite.
		/// The character button gets a sprite only in the CHARACTER case.
		/// </summary>
		private void _initMission(GameData.MAIN_MISSION_TYPE missionType)
		{
				missionDailyBg.SetActive(false);
				missionWeeklyBg.SetActive(false);
				missionLevelBg.SetActive(false);
				missionCharacterBg.SetActive(false);
				missionCharacterScrollView.SetActive(false);
		
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
				missionDailyButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_button_kr_off";
				missionLevelButton.GetComponent<UISprite>().spriteName = "ui_mission_level_button_kr_off";
				missionWeeklyButton.GetComponent<UISprite>().spriteName = "ui_button_weekly_kr_off";	
		}else{
				missionDailyButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_button_off";
				missionLevelButton.GetComponent<UISprite>().spriteName = "ui_mission_level_button_off";
				missionWeeklyButton.GetComponent<UISprite>().spriteName = "ui_button_weekly_off";	
		}
		
		switch(missionType)
		{
				case GameData.MAIN_MISSION_TYPE.DAILY:
						missionDailyBg.SetActive(true);
				
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
						missionDailyButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_button_kr";
				}else{
						missionDailyButton.GetComponent<UISprite>().spriteName = "ui_mission_daily_button";
				}
						
				break;
				case GameData.MAIN_MISSION_TYPE.WEEKLY:
						missionWeeklyBg.SetActive(true);
							
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
						missionWeeklyButton.GetComponent<UISprite>().spriteName = "ui_button_weekly_on_kr";		
				}else{
						missionWeeklyButton.GetComponent<UISprite>().spriteName = "ui_button_weekly_on";		
				}
				break;
				case GameData.MAIN_MISSION_TYPE.LEVEL:
						missionLevelBg.SetActive(true);
					
				if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN){
						missionLevelButton.GetComponent<UISprite>().spriteName = "ui_mission_level_button_kr";
				}else{
						missionLevelButton.GetComponent<UISprite>().spriteName = "ui_mission_level_button";
				}
						
				break;
				case GameData.MAIN_MISSION_TYPE.CHARACTER:
						missionCharacterBg.SetActive(true);
						missionCharacterScrollView.SetActive(true);
			
				missionCharacterButton.GetComponent<UISprite>().spriteName = "ui_mission_character_button";		
				
				break;
				}
		}
		
		private void _showMissionDaily()
		{		
				// The daily new flag is consumed the first time the daily tab opens. The main-menu
				// badges and the daily tab badge are hidden together, and the flag is cleared
				// through updateOnOff.
				if(Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.DAILY_NEW] == true) {
						Singleton<GameData>.Instance.spriteMgr.mainNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
						Singleton<GameData>.Instance.spriteMgr.overNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
						missionDailyNewAnimation.GetComponent<NewEffectManager>().hideAnimation();
						Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.DAILY_NEW, false, true);	
				}
			
				_initMission(GameData.MAIN_MISSION_TYPE.DAILY);
				// The daily panel can jump to the character shop, refresh badges and close this
				// popup through the three callbacks.
				missionDailyBg.GetComponent<MissionDailyManager>().showMissionDailyBg(_moveCharacterShop, _updateMissionNew, onSelectCloseButton);
		}
		
		private void _showMissionLevel()
		{
				_initMission(GameData.MAIN_MISSION_TYPE.LEVEL);
		}
		
		/// <summary>
		/// Closes the popup before switching scenes. Unity defers Destroy to the end of the frame,
		/// so the remaining lines still run on this object. The selected character is stored, and
		/// the UI change is flagged toward the shop scene. If a shop UI already exists, it is
		/// re-initialised so it shows that character.
		/// </summary>
		private void _moveCharacterShop(GameData.CHAR_ID charID)
		{		
				onSelectCloseButton();
				missionCharacterBg.GetComponent<MissionCharacterManager>().removeCompleteList();
				Singleton<GameData>.Instance.SelectCharacter = charID;
				Singleton<GameData>.Instance.ChangeUI = true;
				Singleton<GameData>.Instance.UIScene = GameData.UI_SCENE.UI_SHOP;
				if(Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI != null){
						Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().ShopUI.GetComponent<CharacterShopManager>().initCharacterShop();
				}
		}
		
		private void _showMissionWeekly()
		{			
				_initMission(GameData.MAIN_MISSION_TYPE.WEEKLY);
				missionWeeklyBg.GetComponent<MissionWeeklyManager>().showMissionWeeklyBg(_updateMissionNew, onSelectCloseButton);
		}
		
		/// <summary>
		/// Linear search of the character cell list by character ID; it returns false for an empty
		/// list.
		/// </summary>
		private bool _isContanisCharacterMissionCell(GameData.CHAR_ID charID)
		{
				for(int i=0; i<_characterMissionCellList.Count; i++)
				{
						if(_characterMissionCellList[i].charID == charID){
								return true;
						}
				}
				return false;
		}
		
		private void _updateAchieveRate()
		{
				// Copies the character mission dictionary into a list and sorts it ascending by
				// achieve rate, so rates 0.8, 0.2 and 0.5 end up as 0.2, 0.5, 0.8. Only the local
				// copy is reordered.
				List<KeyValuePair<GameData.CHAR_ID, UserData.CharacterMissionData>> missionList = Singleton<UserData>.Instance.characterMissionDataList.ToList();				
				missionList.Sort(delegate(KeyValuePair<GameData.CHAR_ID, UserData.CharacterMissionData> pair1, 
                               KeyValuePair<GameData.CHAR_ID, UserData.CharacterMissionData> pair2) {
                              return pair1.Value.getAchieveRate().CompareTo(pair2.Value.getAchieveRate());
                              });				
		}
		
		private void _showMissionCharacter()
		{						
				_initMission(GameData.MAIN_MISSION_TYPE.CHARACTER);
				missionCharacterBg.GetComponent<MissionCharacterManager>().showMissionCharacterBg(_moveCharacterShop);
		}
		
		public void onSelectMissionCharacter()
		{				
				_showMissionCharacter();
		}
		
		public void onSelectMissionDaily()
		{
				_showMissionDaily();
		}
		
		public void onSelectMissionLevel()
		{
				_showMissionLevel();
		}
		
		public void onSelectMissionWeekly()
		{
				_showMissionWeekly();
		}
		
		public void onSelectCloseButton()
		{
				onSelectClose();
		}
		
		public void showConnectPanel()
		{
				isShowConnectPanel = true;
		}
		
		public void hideConnectPanel()
		{
				isShowConnectPanel = false;
		}
		
		/// <summary>
		/// Raises the connect-panel flag first, then asks the Android plugin to buy the
		/// INIT_MISSION item; hideConnectPanel lowers the flag again.
		/// </summary>
		public void onSelectInitMissionButton()
		{
				showConnectPanel();		
				AndroidPluginManager.GetInstance().AndroidPluginBuyItem(GameData.INAPP_ID.INIT_MISSION);
		}
		
		// Update Mission New Notice Animation
		private void _updateMissionNew()
		{
				// Each badge is on when UserData reports a completed mission of that kind, which
				// here means a reward waiting to be claimed.
				activeMissionNew(Singleton<UserData>.Instance.getIsCompleteDailyMission(), GameData.MAIN_MISSION_TYPE.DAILY);
				activeMissionNew(Singleton<UserData>.Instance.getIsCompleteWeeklyMission(), GameData.MAIN_MISSION_TYPE.WEEKLY);
				activeMissionNew(Singleton<UserData>.Instance.getIsCompleteLevelMission(), GameData.MAIN_MISSION_TYPE.LEVEL);
		}
		
		/// <summary>
		/// Opens the popup on a tab, daily by default. The popup is flagged active and completion
		/// is recomputed before badges and cells are refreshed, so they read current results.
		/// CHARACTER and other types refresh everything but open no tab.
		/// </summary>
		public void updateMissionPopup(GameData.MAIN_MISSION_TYPE type = GameData.MAIN_MISSION_TYPE.DAILY)
		{
			Singleton<GameData>.Instance.isActiveMissionPopup = true;
			Singleton<UserData>.Instance.checkIsCompleteMission();	
				
				_updateMissionNew();
				gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
				
				for(int i=0; i<_cellList.Count; i++){
						_cellList[i].GetComponent<MissionCellManager>().updateMissionCell();
				}
				gemLabel.text = Singleton<UserData>.Instance.gemCount.ToString();
				// The tab is shown last, after the cells and gem label already hold current
				// values.
				switch (type) {
						case GameData.MAIN_MISSION_TYPE.DAILY:
							_showMissionDaily();
							break;
						case GameData.MAIN_MISSION_TYPE.WEEKLY:
							_showMissionWeekly();
							break;
						case GameData.MAIN_MISSION_TYPE.LEVEL:
							_showMissionLevel();
							break;
				}
		}
		
		/// <summary>
		/// Clears the shared active flag, then destroys the popup; the destroy also triggers
		/// OnDisable, which unregisters it from the popup list.
		/// </summary>
		public void onSelectClose()
		{		
				Singleton<GameData>.Instance.isActiveMissionPopup = false;
				Destroy(gameObject);
		}
}

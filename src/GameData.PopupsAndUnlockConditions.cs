/*
 * Decides at game over whether to offer a revive or go straight to results, spawns UI prefabs and
 * runs the screenshot-share sequence, and evaluates unlock rules for characters, skins, pet
 * rewards and item rewards. showRevivePopup picks a branch by the selected mode, stores
 * _reviveType and sometimes _section, and then calls showContinuePopup or showResultPopup.
 * showContinuePopup reads those two fields for analytics and passes them to the popup it creates
 * through showUI. On the unlock side, getIsUnlockCharacter combines getIsUnlockCharacterCondition,
 * which compares a UserData statistic against thresholds in CharacterPath, with the stored unlock
 * flag, and the reward checks map each item onto one of these unlock checks.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using System;

public partial class GameData : Singleton<GameData> {

	/// <summary>
	/// Each branch that offers a revive assigns _reviveType before calling showContinuePopup,
	/// because that method reads it. Relay and the three dungeon modes decide on their own; every
	/// other mode sets isShowPopup and shares the decision at the end.
	/// </summary>
	public void showRevivePopup(){
		if(g_SelectMode == GameData.MODE_ID.RELAY){
			// Relay ignores _isUseRevive and offers the revive once relayModeCount reaches 3, e.g.
			// a count of 3 opens the popup and 2 goes to results.
			if(Singleton<GameData>.Instance.relayModeCount >= 3){
				//3회이상 도움악셀 진행했으면 부활팝업
				_reviveType = RevivePopupManager.REVIVE_TYPE.RELAY;
				_section = ANALYTICS_REVIVE_SECTION.REVIVE;
				this.showContinuePopup();
			}else{
				this.showResultPopup();
			}
		}else if(g_SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY){
			// Soiled city needs an unused revive, more than 50 stairs, HP of 3 or less, and the
			// boss fewer than 35 stairs ahead: player 60 and boss 90 gives a gap of 30, so the
			// revive is offered; boss 100 gives 40, so results are shown.
			if(!_isUseRevive && Singleton<GameData>.Instance.StaircaseCount > 50
				&& Singleton<GameData>.Instance.GameManager.gameUIManager.getSoliedcityModeUI().nowHp <= 3
				&& Singleton<GameData>.Instance.GameManager.DungeonBoss.GetComponent<BossZombiePlayerMove>().stairsCount - Singleton<GameData>.Instance.StaircaseCount < 35){
				_reviveType = RevivePopupManager.REVIVE_TYPE.DUNGEON_SOLIEDCITY;
				_section = ANALYTICS_REVIVE_SECTION.REVIVE;
				this.showContinuePopup();
			}else{
				this.showResultPopup();
			}
		}else if(g_SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY){
			// Hell city requires the gauge to be strictly above half, so a fill of exactly 0.5
			// goes to results.
			if(!_isUseRevive && Singleton<GameData>.Instance.StaircaseCount > 50
				&& Singleton<GameData>.Instance.GameManager.gameUIManager.getHellcityModeUI().gaugeBar.fillAmount > 0.5f){
				_reviveType = RevivePopupManager.REVIVE_TYPE.DUNGEON_HELLCITY;
				_section = ANALYTICS_REVIVE_SECTION.REVIVE;
				this.showContinuePopup();
			}else{
				this.showResultPopup();
			}
		}else if(g_SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY){
			// Space city has no stair minimum and is the reverse of hell city: a gauge at or below
			// 0.5 offers the revive.
			if(!_isUseRevive && Singleton<GameData>.Instance.GameManager.gameUIManager.getSpacecityModeUI().getGauge() <= 0.5f){
				_reviveType = RevivePopupManager.REVIVE_TYPE.DUNGEON_SPACECITY;
				_section = ANALYTICS_REVIVE_SECTION.REVIVE;
				this.showContinuePopup();
			}else{
				this.showResultPopup();
			}
		}else{
			// Any sub-branch that leaves this false ends in showResultPopup.
			bool isShowPopup = false;		//팝업 노출여부 기본 false
			int totalPlay = Singleton<UserData>.Instance.PlayCount;	//총 플레이 수
			int compareScore = 150;	//기준 점수 150점
			float compareTime = _minTimeRevive;
			int bestScore = Singleton<UserData>.Instance.BestScore;		//최고점수
			int nowScore = Singleton<GameData>.Instance.StaircaseCount;	//이번 스코어
			float current = Time.time;
			float elapsed = current - _startTimeRevive;		// 플레이 시간

			//배틀모드
			if( Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.BATTLE ){
				// Battle and the glass, torch, team, hard and dragon branches share one gate: a
				// stair minimum, then, unless rewarded mediation is on, a ready Unity ad, then an
				// unused revive.
				bool isPopup = true;

				if(Singleton<GameData>.Instance.StaircaseCount < 50){
					isPopup = false;
				}else if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
					
				}else{
					if( !Singleton<UserData>.Instance.getIsReadyUnityAds()){
						isPopup = false;
					}	
				}

				// Battle also refuses the revive once isClearStage is set, so a cleared stage
				// always goes to results.
				if(isPopup && !Singleton<GameData>.Instance.isClearStage){
					if(!_isUseRevive){
						_reviveType = RevivePopupManager.REVIVE_TYPE.BATTLE;
						isShowPopup = true;
					}
				}
			}else if(g_SelectMode == GameData.MODE_ID.TIME_ATTACK){
				// Time attack only offers a revive while timeModeCount is above zero;
				// _getIsShowRevivePopup makes the final choice with the value 100.
				if(Singleton<GameData>.Instance.timeModeCount > 0){
					isShowPopup = _getIsShowRevivePopup(RevivePopupManager.REVIVE_TYPE.TIME_ATTACK, 100);
				}
			}else if(g_SelectMode == GameData.MODE_ID.WAVE){
				// Wave always asks _getIsShowRevivePopup, with the value 200.
				isShowPopup = _getIsShowRevivePopup(RevivePopupManager.REVIVE_TYPE.WAVE, 200);
			}else if(g_SelectMode == GameData.MODE_ID.GLASS){
				//ad 있는지 체크 해서.. ///
				bool isPopup = true;

				// Glass needs 150 stairs, three times the 50 used by the other ad-gated modes.
				if(Singleton<GameData>.Instance.StaircaseCount < 150){
					isPopup = false;
				}else if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
					
				}else{
					if( !Singleton<UserData>.Instance.getIsReadyUnityAds()){
						isPopup = false;
					}
				}
				
				if(isPopup){
					if(!_isUseRevive){
						_reviveType = RevivePopupManager.REVIVE_TYPE.GLASS;
						isShowPopup = true;
					}	
				}
			}else if(g_SelectMode == GameData.MODE_ID.TORCH){
				//ad 있는지 체크 해서.. ///
				bool isPopup = true;
				
				// Torch uses the same gate as battle but has no stage-clear check.
				if(Singleton<GameData>.Instance.StaircaseCount < 50){
					isPopup = false;
				}else if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
					
				}else{
					if( !Singleton<UserData>.Instance.getIsReadyUnityAds()){
						isPopup = false;
					}
				}
				
				if(isPopup){
					if(!_isUseRevive){
						_reviveType = RevivePopupManager.REVIVE_TYPE.TORCH;
						isShowPopup = true;
					}	
				}
			}else if(g_SelectMode == GameData.MODE_ID.TEAM){
				//ad 있는지 체크 해서.. ///
				bool isPopup = true;
				
				// Team uses the same 50-stair gate and ad check as torch.
				if(Singleton<GameData>.Instance.StaircaseCount < 50){
					isPopup = false;
				}else if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
					
				}else{
					if( !Singleton<UserData>.Instance.getIsReadyUnityAds()){
						isPopup = false;
					}
				}
				
				if(isPopup){
					if(!_isUseRevive){
						_reviveType = RevivePopupManager.REVIVE_TYPE.TEAM;
						isShowPopup = true;
					}	
				}
			}else if(g_SelectMode == GameData.MODE_ID.HARD){
				//ad 있는지 체크 해서.. ///
				bool isPopup = true;
				
				// Hard mode uses the same 50-stair gate and ad check.
				if(Singleton<GameData>.Instance.StaircaseCount < 50){
					isPopup = false;
				}else if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
					
				}else{
					if( !Singleton<UserData>.Instance.getIsReadyUnityAds()){
						isPopup = false;
					}
				}
				
				if(isPopup){
					if(!_isUseRevive){
						_reviveType = RevivePopupManager.REVIVE_TYPE.HARD;
						isShowPopup = true;
					}	
				}
			}else if(g_SelectMode == GameData.MODE_ID.DRAGON){
				//ad 있는지 체크 해서.. ///
				bool isPopup = true;
				
				// Dragon mode uses the same 50-stair gate and ad check.
				if(Singleton<GameData>.Instance.StaircaseCount < 50){
					isPopup = false;
				}else if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
					
				}else{
					if( !Singleton<UserData>.Instance.getIsReadyUnityAds()){
						isPopup = false;
					}
				}
				
				if(isPopup){
					if(!_isUseRevive){
						_reviveType = RevivePopupManager.REVIVE_TYPE.DRAGON;
						isShowPopup = true;
					}	
				}
			}else{
				// In the fallback branch only NORMAL mode outside the bonus map qualifies, and
				// only when the score is at least 150 and still below the best score.
				if(!_isUseRevive && Singleton<GameData>.Instance.SelectMode == MODE_ID.NORMAL && Singleton<GameData>.Instance.SelectMap != MAP_ID.MAP_BONUS
				   && nowScore >= compareScore && nowScore < bestScore){		// 최고 점수 전일시
					int randomRate = 0;
					int subBest = bestScore - nowScore;
					
					// The chance falls as the gap to the best grows. Example: best 600, now 520,
					// gap 80; 600 lies in the 401–700 band, so the rate is 80 and the section is
					// MIDDLE. A best above 700 leaves _section unchanged.
					if(bestScore > 1000){
						randomRate = 100;
					}else if(bestScore > 700){
						if(subBest < 100){
							randomRate = 100;
						}else if(subBest < 200){
							randomRate = 80;
						}else if(subBest < 300){
							randomRate = 60;
						}else{
							randomRate = 50;
						}
					}else if(bestScore <= 400){
						if(subBest < 50){
							randomRate = 100;
						}else if(subBest < 100){
							randomRate = 80;
						}else{
							randomRate = 50;
						}
						_section = ANALYTICS_REVIVE_SECTION.LOW;
					}else{
						if(subBest < 50){
							randomRate = 100;
						}else if(subBest < 100){
							randomRate = 80;
						}else{
							randomRate = 50;
						}
						_section = ANALYTICS_REVIVE_SECTION.MIDDLE;
					}

					// Random.Range with int arguments returns 0 to 99, so a rate of 100 always
					// passes and a rate of 80 passes for 80 of the 100 values.
					if(UnityEngine.Random.Range(0, 100) < randomRate){
						if(Singleton<GameData>.Instance.IS_USE_REWARDED_MEDIATION){
							_reviveType = RevivePopupManager.REVIVE_TYPE.NORMAL;
							isShowPopup = true;
						}else{
							if( Singleton<UserData>.Instance.getIsReadyUnityAds()){
								_reviveType = RevivePopupManager.REVIVE_TYPE.NORMAL;
								isShowPopup = true;
							}	
						}
					}
				}
			}
			// Final decision for every mode that did not return its own result above.
			if(isShowPopup){
				this.showContinuePopup();
			}else{
				this.showResultPopup();
			}			
		}
	}

	/// <summary>
	/// Returns null when spriteMgr has no prefab for the type. Otherwise it instantiates the prefab
	/// under parentUI with unit scale at the parent's origin.
	/// </summary>
	public GameObject showUI(UI_TYPE type, Transform parentUI){
		GameObject prefabUi = Singleton<GameData>.Instance.spriteMgr.getUIPrefab(type);

		GameObject getObject = null;
		if(prefabUi != null){
			getObject = (GameObject)UnityEngine.Object.Instantiate(prefabUi);
			// Assigning transform.parent keeps the world placement, so scale and local position
			// are reset afterwards to place the copy relative to the parent.
			getObject.transform.parent = parentUI;
			getObject.transform.localScale = new Vector3(1,1,1);
			getObject.transform.localPosition = new Vector3(0,0,0);
		}
		return getObject;
	}

	public void showReviewPopup(ANALYTICS_REVIEW reviewType){
		GameObject ui = this.showUI(UI_TYPE.REVIEW, Singleton<GameData>.Instance.spriteMgr.transform);
		// showUI has centred the popup; this moves it 80 units below the parent's origin.
		ui.transform.localPosition = new Vector3(0,-80, 0);
		// The popup is created before initReviewPopup is called with the review type.
		ui.GetComponent<ReviewPopupManager>().initReviewPopup(reviewType);
	}

	//부활 팝업
	public void showContinuePopup(){
		// The analytics event uses the _section left by showRevivePopup, so that field has to be
		// set before this is called.
		AnalyticsEventManager.getInstance().sendRevive(_section, ANALYTICS_REVIVE_TYPE.OPEN_POPUP);

		GameObject ui = this.showUI(UI_TYPE.REVIVE, this.spriteMgr.transform);
		if( ui != null ){
			ui.GetComponent<RevivePopupManager>().showRevivePopup(_section, _reviveType);
		}
		// The reference is stored even when showUI returned null, which replaces any earlier popup
		// reference with null.
		Singleton<GameData>.Instance.spriteMgr.revivePopupUI = ui;
	}

	public void showResultPopup(){
		// The share flag is used once: it opens the share popup and clears itself, so the next
		// call takes the game-over path.
		if(Singleton<GameData>.Instance.isShareScreenShot){
			Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().openSharePopup();
			Singleton<GameData>.Instance.isShareScreenShot = false;
		}else{
			// Ends play and asks for the UI_OVER scene by setting ChangeUI and UIScene rather than
			// by switching scenes here.
			Singleton<GameData>.Instance.GamePlay = false;
			Singleton<GameData>.Instance.ChangeUI = true;
			Singleton<GameData>.Instance.UIScene = UI_SCENE.UI_OVER;
		}
	}

	/// <summary>
	/// Shows and refreshes the share panel and hides the top panel; _completeTakePictureAction
	/// undoes both.
	/// </summary>
	public void showShareUI(){
		UIMgr.GetComponent<UISpriteMgr>().sharePanel.SetActive(true);
		UIMgr.GetComponent<UISpriteMgr>().sharePanel.GetComponent<ShareUIManager>().updateShareUI();
		UIMgr.GetComponent<UISpriteMgr>().gameTopPanel.SetActive(false);
	}

	/// <summary>
	/// The top panel is not shown here but in the completion callback of the picture effect.
	/// </summary>
	public void showGameTopUI(){
		_runTakePictureAction();
	}

	private void _runTakePictureAction(){
		//카메라 사진 효과.
		GameObject takeObject = GameObject.Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("takePicturePrefab")) as GameObject;
		takeObject.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
		takeObject.transform.localScale = new Vector3(1,1,1);
		takeObject.transform.localPosition = new Vector3(0,0,0);
		// _completeTakePictureAction runs when the picture effect reports completion.
		takeObject.GetComponent<TakePictureManager>().initTakePicture(_completeTakePictureAction, true);
	}

	private void _completeTakePictureAction(){
		Debug.Log("COMPLETE TAKE PICTURE");
		// Restores the panels in the opposite order from showShareUI.
		UIMgr.GetComponent<UISpriteMgr>().sharePanel.SetActive(false);
		UIMgr.GetComponent<UISpriteMgr>().gameTopPanel.SetActive(true);

		// Play-side animation resumes only after the picture effect has finished.
		Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().resumeDropAnimation();
	}

	/// <summary>
	/// Adds up the UTF-16 little-endian bytes of the text, so "AB" gives 65+0+66+0 = 131. Reordered
	/// characters give the same sum, and a null text makes GetBytes throw.
	/// </summary>
	public uint textToUInt(string text){
		byte[] stringBytes = Encoding.Unicode.GetBytes(text);
		
		uint returnInt = 0;
		for(int i=0; i<stringBytes.Length; i++){
			returnInt += stringBytes[i];
		}

		return returnInt;
	}

	/// <summary>
	/// Counts days as years past the base year times 365 plus the day of the year, using the local
	/// date from DateTime.Today. Example: two years past the base year on day 10 gives 2*365+10 =
	/// 740. Leap days are not added.
	/// </summary>
	public int getNowWeeklyMissionDay(){
		DateTime now = DateTime.Today;

		int numberYear = now.Year - 2016; //2016년부터 시작
		int numberYearDay = now.DayOfYear; //일년으로 몇일인지.

		int allDayCount =numberYear * 365 + numberYearDay;

		return allDayCount;
	}

	/// <summary>
	/// Uses the same formula and base year as getNowWeeklyMissionDay, so both return the same
	/// number on a given day.
	/// </summary>
	public int getNowDay(){
		DateTime now = DateTime.Today;
		
		int numberYear = now.Year - 2016;
		int numberYearDay = now.DayOfYear; //일년으로 몇일인지.
		
		int allDayCount = numberYear * 365 + numberYearDay;
		
		return allDayCount;
	}

	/// <summary>
	/// Milliseconds from the Jan1st1970 value to local DateTime.Now, with the fraction dropped by
	/// the cast to long.
	/// </summary>
	public long getCurrentTime(){
		TimeSpan ts = DateTime.Now - Jan1st1970;  
		return (long)ts.TotalMilliseconds;
	}

	public string getNowDate(){
		long dateValue = (long)(DateTime.Now - Jan1st1970).TotalMilliseconds;
		DateTime utcDateTime = new DateTime(Jan1st1970.Ticks + dateValue*10000, DateTimeKind.Utc);

		return string.Empty;
	}

	public void checkIsOngoingPlanetArcade(){
		// Sets _isOnPlanetContest to true on every call without checking anything.
		_isOnPlanetContest = true;	//일단 항상 보이게끔..
	}

	/// <summary>
	/// Refuses scores gained too quickly: at least 1000 within 40 seconds, or at least 500 within
	/// 20 seconds. Example: 600 in 15 s is refused, 600 in 25 s is accepted, and 1000 in 30 s is
	/// refused.
	/// </summary>
	public bool getIsDenyScore(GameData.MODE_ID modeID, int score, float time){
		bool result = false;

		if(score >= 1000 && time <= 40.0f){
			result = true;
		}else if(score >= 500 && time <= 20.0f){
			result = true;
		}

		return result;
	}

	public int getMaxTeamModeLevel(){
		// The highest level equals the number of entries in teamModeExpList.
		return teamModeExpList.Length;
	}

	public int getTeamModeNextExp(int level){
		// At or above the highest level the result is -1. Otherwise entry level-1 is used, so
		// level 3 reads teamModeExpList[2], and the level must be at least 1 or the index is out
		// of range.
		if(level >= this.getMaxTeamModeLevel()){
			return -1;
		}else{
			return teamModeExpList[level-1];
		}
	}

	public float getTeamModeHp(int level){
		// HP grows by 0.1 for each level above 1: level 1 gives 1.0 and level 5 gives 1.4.
		float tempValue = 1 + (level-1)*0.1f;
		return tempValue;
	}

	public bool existSkin(CHAR_ID charID, int skinIndex){
		// Only characters present in CharacterPath can have skins; for them any skinIndex below
		// the number of entries in skinList counts.
		if(this.CharacterPath.ContainsKey(charID)){
			int pathCount = this.CharacterPath[charID].skinList.Count;
			if(skinIndex < pathCount){
				return true;
			}
		}
		return false;
	}

	//펫밥
	public bool getIsGetPetExpReward(GameData.PET_EXP_ITEM_ID petExpItemID){
		// Each pet food item is tied to one character unlock; any other id returns false.
		switch(petExpItemID){
		case PET_EXP_ITEM_ID.BASEBALLS:
			if(this.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_CATCHER)){
				return true;
			}
			break;
		case PET_EXP_ITEM_ID.BOUQUET:	//꽃다발
			if(this.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_FLORIST)){
				return true;
			}
			break;
		}
		return false;
	}


	//캐릭터 도구
	public bool getIsGetReward(ITEM_ID itemID){
		// Each tool reward is tied to a character, map or skin unlock; glove needs boxer skin 3
		// and helmet needs pizza skin 2. Any item not listed returns false.
		switch(itemID){
		case ITEM_ID.SOCCERBALL:
			if(this.getIsUnlockCharacter(CHAR_ID.CHAR_SOCCER)){
				return true;
			}
			break;
		case ITEM_ID.EARTHWORM:
			if(this.getIsUnlockCharacter(CHAR_ID.CHAR_FISHERMAN)){
				return true;
			}
			break;
		case ITEM_ID.MOUSE:
			if(this.getIsUnlockCharacter(CHAR_ID.CHAR_PROGAMER)){
				return true;
			}
			break;
		case ITEM_ID.JOYSTICK:
			if(this.getIsUnlockMap(MAP_ID.MAP_ARCADE)){
				return true;
			}
			break;
		case ITEM_ID.GLOVE:
			if(this.getIsUnlockSkin(CHAR_ID.CHAR_BOXER, 3)){
				return true;
			}
			break;
		case ITEM_ID.HELMET:
			if(this.getIsUnlockSkin(CHAR_ID.CHAR_PIZZA, 2)){
				return true;
			}
			break;
		case ITEM_ID.KNUCKLE:
			if(this.getIsUnlockCharacter(CHAR_ID.CHAR_FIGHTER)){
				return true;
			}
			break;
		case ITEM_ID.JUGGLING:
			if(this.getIsUnlockCharacter(CHAR_ID.CHAR_JUGGLER)){
				return true;
			}
			break;
		}
		return false;
	}

	public bool getIsUnlockCharacter(CHAR_ID charID){
		bool result = false;
		// Meeting the live condition unlocks the character even when charDictionary does not hold
		// true for it yet.
		result = this.getIsUnlockCharacterCondition(charID);

		// A stored true flag keeps the character unlocked even if its condition is no longer met.
		if(Singleton<UserData>.Instance.charDictionary[charID]){
			result = true;
		}

		return result;
	}

	public int getPetMaxMedal(){
		int medalCount = 0;
		
		// Walks pet ids 0 to 94 by casting, skipping the EMPTY, NON and MAX markers.
		for(int i=0; i<95; i++)
		{
			GameData.PET_ID tempPetID = (GameData.PET_ID)i;
			
			if(tempPetID == GameData.PET_ID.PET_EMPTY || tempPetID == GameData.PET_ID.PET_NON || tempPetID == GameData.PET_ID.PET_MAX){
				continue;
			}
			
			if(Singleton<GameData>.Instance.PetPath[tempPetID].isActive){
				// The rice cake pet and any pet that is locked or inactive never add a medal.
				if(tempPetID != GameData.PET_ID.PET_RICECAKE && Singleton<GameData>.Instance.getIsUnlockPet(tempPetID)){
					List<int> evolutionPath = Singleton<GameData>.Instance.getPetEvolutionCount(tempPetID);
					
					int petCount = Singleton<UserData>.Instance.getPetInfo(tempPetID).count;
					int petEvolution = 1;
					// Spends the pet count against each evolution step in turn. Steps [2,5] with
					// count 8 leave 6, then 1, giving evolution 3, above 2, so a medal is earned;
					// count 6 stops at evolution 2 and earns none.
					for(int k=0; k<evolutionPath.Count; k++){
						if(petCount >= evolutionPath[k]){
							petCount -= evolutionPath[k];
							petEvolution += 1;
						}else{
							break;
						}
					}

					// An empty evolution path gives 1 > 0, so such a pet counts as fully evolved.
					if(petEvolution > evolutionPath.Count){	//최대 진화시 메달
						medalCount += 1;
					}
				}
			}
		}

		return medalCount;
	}

	//////////스킨 체크
	public bool getIsUnlockCharacterSkinCondition(CHAR_ID charID, int skinIndex){
		CharacterSkinUnlockInfo skinPath = this.getCharacterSkinUnlockInfo(charID, skinIndex);
		// Only TEAM-type skin unlocks are checked, and they compare against TeamScore. Every other
		// type returns false.
		if(skinPath.unlockType == SKIN_UNLOCK_TYPE.TEAM){
			//팀점수
			if(Singleton<UserData>.Instance.TeamScore >= skinPath.unlockCondition){
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Chooses the check from CharacterPath[charID].unlockType. Every comparison is inclusive, so
	/// reaching the threshold is enough, and an unlock type with no case stays locked.
	/// </summary>
	public bool getIsUnlockCharacterCondition(CHAR_ID charID){
		//최고점수 체크
		int bestCount = Singleton<UserData>.Instance.BestScore;	//생존 최고 기록
		int totalCount = Singleton<UserData>.Instance.TotalScore;	//생존 토탈 기록
		
		//해금 조건 : false 잠겨져 있음
		bool unlockType = false;
		switch(this.CharacterPath[charID].unlockType){
		case UNLOCK_TYPE.BEST:
			// BEST and TOTAL compare against BestCount and TotalCount; the other types use
			// ConditionCount.
			if(bestCount >= this.CharacterPath[charID].BestCount){
				unlockType = true;
			}
			break;
		case UNLOCK_TYPE.HARD:
			if(Singleton<UserData>.Instance.HardScore >= this.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}
			break;
		case UNLOCK_TYPE.BATTLE:
			if(Singleton<UserData>.Instance.BattleScore >= this.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}
			break;
		case UNLOCK_TYPE.RELAY:
			if(Singleton<UserData>.Instance.relayBest >= this.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}
			break;
		case UNLOCK_TYPE.TOTAL:
			if(totalCount >= this.CharacterPath[charID].TotalCount){
				unlockType = true;
			}
			break;
		case UNLOCK_TYPE.PET:
			// The pet rule is handled by _isUnlockPetCondition, which needs every listed pet above
			// its level.
			unlockType = _isUnlockPetCondition(charID);
			break;
		case UNLOCK_TYPE.DAY:
			if(charID == CHAR_ID.CHAR_KUNGFU){
				// Kungfu also unlocks after 7 or more attendances, even when its own counter is
				// short. DAY, WEEK and GAMEOVER leave every other character locked.
				if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_KUNGFU] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount || Singleton<UserData>.Instance.attendCount >= 7){
					unlockType = true;
				}
			}
			
			break;
		case UNLOCK_TYPE.WEEK:
			if(charID == CHAR_ID.CHAR_MAGICIAN){
				if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_MAGICAN] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount ){
					unlockType = true;
				}
			}
			break;
		case UNLOCK_TYPE.GAMEOVER:
			if(charID == CHAR_ID.CHAR_SPECIAL){
				if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_SPECIAL] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount ){
					unlockType = true;
				}
			}
			break;
		case UNLOCK_TYPE.MEDAL_SILVER:{
				// The medal cases count characters that hold at least that medal, as returned by
				// getCharacterBestMedalCount.
				int tempMedalCount = this.getCharacterBestMedalCount(GameData.MEDAL_TYPE.SILVER);
				if(tempMedalCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}
			}
			break;
		case UNLOCK_TYPE.MEDAL_GOLD:{
				int tempMedalCount = this.getCharacterBestMedalCount(GameData.MEDAL_TYPE.GOLD);
				if(tempMedalCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}		
			}
			break;
		case UNLOCK_TYPE.MEDAL_DIAMOND:{
				int tempMedalCount = this.getCharacterBestMedalCount(GameData.MEDAL_TYPE.DIAMOND);
				if(tempMedalCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}
			}
			break;
		case UNLOCK_TYPE.MEDAL_RAINBOW:{
				int tempMedalCount = this.getCharacterBestMedalCount(GameData.MEDAL_TYPE.RAINBOW);
				if(tempMedalCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}
			}	
			break;
		case UNLOCK_TYPE.MEDAL_EMPEROR:{
				int tempMedalCount = this.getCharacterBestMedalCount(GameData.MEDAL_TYPE.EMPEROR);
				if(tempMedalCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}
			}	
			break;
		case UNLOCK_TYPE.ELEVATOR:{
				int tempElevatorCount = Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.ELEVATOR_COUNT];
				if(tempElevatorCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}
			}	
			break;
		case UNLOCK_TYPE.MAP:{
				//	CHAR_HUNTER, CHAR_WOLFGIRL , CHAR_SORCERER	JUNGLE
				//	CHAR_CYBORG ,CHAR_ALIEN, CHAR_SPACECOP    SPACECITY
				//			CHAR_PRINCESS , CHAR_KNIGHT , CHAR_WIZARD TOWER
				//     CHAR_WITCH, CHAR_TROUBADO  CHAR_SWORDMAN TREE
				//      CHAR_TOMBOY, CHAR_CUPID, CHAR_SANTA CANDY

				//	    CHAR_MUMMY, CHAR_ZOMBIE CEMETERY
				// CHAR_XIAN, CHAR_CHINESEFAIRY CHINA
				//	CHAR_LITTLESNOWMAN WINTER
				//	CHAR_MERCHANT DESERT
				switch(charID){
					// Characters from the same map share one progress counter and differ only in
					// their own ConditionCount; a character not listed here stays locked.
					case CHAR_ID.CHAR_HUNTER:
					case CHAR_ID.CHAR_WOLFGIRL:
					case CHAR_ID.CHAR_SORCERER:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_JUNGLE] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_CYBORG:
					case CHAR_ID.CHAR_ALIEN:
					case CHAR_ID.CHAR_SPACECOP:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_SPACECITY] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_PRINCESS:
					case CHAR_ID.CHAR_KNIGHT:
					case CHAR_ID.CHAR_WIZARD:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_TOWER] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_WITCH:
					case CHAR_ID.CHAR_TROUBADO:
					case CHAR_ID.CHAR_SWORDMAN:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_TREE] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_TOMBOY:
					case CHAR_ID.CHAR_CUPID:
					case CHAR_ID.CHAR_SANTA:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_CANDY] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_MUMMY:
					case CHAR_ID.CHAR_ZOMBIE:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_CEMETERY] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_XIAN:
					case CHAR_ID.CHAR_CHINESEFAIRY:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_CHINA] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_LITTLESNOWMAN:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_WINTER] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_MERCHANT:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_DESERT] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
					case CHAR_ID.CHAR_LIFEGUARD:
						if(Singleton<UserData>.Instance.conditionDictionary[CHAR_CONDITION.CONDITION_BEACH] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
							unlockType = true;
						}
						break;
				}
			}
			break;
		case UNLOCK_TYPE.TIME:
				// Time is lower-is-better: with a threshold of 60, a TimeScore of 45 unlocks while
				// 0 never does.
				if(Singleton<UserData>.Instance.TimeScore != 0 && Singleton<UserData>.Instance.TimeScore <= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}		
			break;
		case UNLOCK_TYPE.WAVE:	
				if(Singleton<UserData>.Instance.WaveScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}		
			break;
		case UNLOCK_TYPE.THIEF:
				if(Singleton<UserData>.Instance.ThiefScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}		
			break;
		case UNLOCK_TYPE.MEGAVOLT:
				if(Singleton<UserData>.Instance.VoltScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}		
				break;
		case UNLOCK_TYPE.PVP:
			// PVP reads the win count held by GPGSManager instead of UserData.
			if(GPGSManager.getInstance().playerInfo.winCount >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}		
			break;
		case UNLOCK_TYPE.STAGE_STAR:
				if(Singleton<GameData>.Instance.getStageModeStar() >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}		
				break;
		case UNLOCK_TYPE.TORCH:				
				if(Singleton<UserData>.Instance.TorchScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}						
				break;
		case UNLOCK_TYPE.GLASS:				
				if(Singleton<UserData>.Instance.GlassScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}						
				break;
		case UNLOCK_TYPE.SPURT:				
				if(Singleton<UserData>.Instance.SpurtScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}						
				break;
		case UNLOCK_TYPE.TEAM:				
				if(Singleton<UserData>.Instance.TeamScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}						
				break;

		case UNLOCK_TYPE.DUNGEON:				
				if(Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.DUNGEON_COMPLETION) >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}						
				break;
		case UNLOCK_TYPE.ZOMBIE:				
				if(Singleton<UserData>.Instance.ZombieScore >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}						
				break;
		case UNLOCK_TYPE.BONUS_PLAY:
			if(Singleton<UserData>.Instance.getStatus(STATUS_ID.BONUS_PLAY) >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}					
			break;
		case UNLOCK_TYPE.PET_TOTAL:	//펫 총합 만들기
			
			if(Singleton<UserData>.Instance.getStatus(STATUS_ID.PET_TOTAL) >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}	
			
			break;
		case UNLOCK_TYPE.REVIVE:	//부활 복주머니
			
			// A missing revive counter leaves the character locked instead of failing in the
			// lookup.
			if(Singleton<UserData>.Instance.integerDictionary.ContainsKey(INTEGER_ID.REVIVEALGEL_COUNT)){
				if(Singleton<UserData>.Instance.integerDictionary[INTEGER_ID.REVIVEALGEL_COUNT] >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
					unlockType = true;
				}
			}
			break;
		case UNLOCK_TYPE.CHAR_TITLE:	//획득한 캐릭터 타이틀 갯수
			// Title, furniture and the other counter-based cases use the same inclusive comparison
			// against ConditionCount.
			if(Singleton<UserData>.Instance.getCharacterTitleCount() >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}	
			break;
		case UNLOCK_TYPE.FURNITURE:	
			if(Singleton<UserData>.Instance.getBuyFurnitureCount() >= Singleton<GameData>.Instance.CharacterPath[charID].ConditionCount){
				unlockType = true;
			}	
			break;
		}
		
		return unlockType;
	}

	private bool _isUnlockPetCondition(CHAR_ID charID){
		// Starts unlocked and turns false as soon as any listed pet fails.
		bool result = true;

		Dictionary<GameData.PET_ID, int> tempPetCondition = this.CharacterPath[charID].getPetCondition();
		
		foreach( KeyValuePair<GameData.PET_ID, int> element in tempPetCondition){
			// The pet's level must be strictly above the listed value. With {pet: 3}, level 4
			// passes and level 3 fails, and an empty condition list unlocks at once.
			if(Singleton<UserData>.Instance.getPetLevel(element.Key) <= element.Value){
				result = false;
			}
		}
		
		if(result){
			return true;
		}
		return false;
	}

}

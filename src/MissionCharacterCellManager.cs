/*
 * Shows one character-specific mission in a reusable cell. initMissionCharacterCell hides every
 * optional element, maps the mission type to a title sprite or a staircase sprite, and decides
 * whether the numeric condition appears. updateCharacterCell then draws the gauge and picks the
 * complete marker, the active reward or the inactive reward. Claiming pays a fixed 1000 coins,
 * marks the character's mission complete in UserData and asks the owner to rebuild the list.
 * Tapping the cell opens the shop for that character unless the mission is complete.
 */
using System;
using UnityEngine;

public class MissionCharacterCellManager : MonoBehaviour
{
	public GameObject icon;
	public GameObject text;
	public GameObject reward;
	public GameObject rewardLabel;
	public GameObject rewardOff;
	public GameObject complete;
	public GameObject stairs;
	
	public UILabel conditionLabel;
	public UILabel guageLabel;
	public UISprite guageBar;

	private UserData.CharacterMissionData _characterMissionData;
	private GameData.CHAR_ID _charID;
	/// <summary>
	/// Set from the mission data in updateCharacterCell. Once true, it blocks both the reward claim
	/// and the shop navigation.
	/// </summary>
	private bool _isComplete;
	private Action<GameData.CHAR_ID> _moveCharacterShop;
	private Action _updateMissionCharacter;

	public void initMissionCharacterCell(GameData.CHAR_ID charID, UserData.CharacterMissionData missionData, Action<GameData.CHAR_ID> moveCharacterShop, Action updateMissionCharacter)
	{
		this._charID = charID;
		this._characterMissionData = missionData;
		this._moveCharacterShop = moveCharacterShop;
		this._updateMissionCharacter = updateMissionCharacter;
		
		// Hides everything first because cells are reused for different characters, so only what
		// the switch chooses below reappears.
		this.complete.SetActive(false);
		this.text.SetActive(false);
		this.stairs.SetActive(false);
		this.reward.SetActive(false);
		this.rewardOff.SetActive(false);
		this.conditionLabel.enabled = false;
		this.icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
		string spriteName = string.Empty;
		string staircaseName = string.Empty;
		// Only the best and set-score types keep the condition label. Totals, staircases,
		// TRANSFORM and PVP_WIN hide it.
		bool isShowCondition = true;
		// A type not listed here leaves both names empty, so neither the title nor the stairs
		// sprite appears.
		switch (missionData.characterMissionType)
		{
		case GameData.CHARACTER_MISSION_TYPE.BEST:
			spriteName = "ui_mission_text_best";
			break;
		case GameData.CHARACTER_MISSION_TYPE.HARD_BEST:
			spriteName = "ui_mission_text_hardbest";
			break;
		case GameData.CHARACTER_MISSION_TYPE.RELAY_BEST:
			spriteName = "ui_mission_text_relaylevel";
			break;
		case GameData.CHARACTER_MISSION_TYPE.TIME_BEST:
			spriteName = "ui_mission_text_besttime";
			break;
		case GameData.CHARACTER_MISSION_TYPE.VOLT_BEST:
			spriteName = "ui_mission_text_voltbest";
			break;
		case GameData.CHARACTER_MISSION_TYPE.WAVE_BEST:
			spriteName = "ui_mission_text_wavebest";
			break;
		case GameData.CHARACTER_MISSION_TYPE.CANDY_TOTAL:
			staircaseName = "Staircase_candy";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.CEMETERY_TOTAL:
			staircaseName = "Staircase_cemetery";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.CHINA_TOTAL:
			staircaseName = "Staircase_china";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.JUNGLE_TOTAL:
			staircaseName = "Staircase_jungle";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.TREE_TOTAL:
			staircaseName = "Staircase_beanstalk";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.TOWER_TOTAL:
			staircaseName = "Staircase_tower";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.SPACE_TOTAL:
			staircaseName = "Staircase_future";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.TOTAL:
			spriteName = "ui_mission_text_total";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.HARD_TOTAL:
			spriteName = "ui_mission_text_hardtotal";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.RELAY_TOTAL:
			spriteName = "ui_mission_text_relaytotal";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.THIEF_TOTAL:
			spriteName = "ui_mission_text_thieftotal";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.TIME_TOTAL:
			spriteName = "ui_mission_text_timetotal";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.VOLT_TOTAL:
			spriteName = "ui_mission_text_volttotal";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.WAVE_TOTAL:
			spriteName = "ui_mission_text_wavetotal";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.SET_SCORE:
			spriteName = "ui_mission_text_infinitescore";
			break;
		case GameData.CHARACTER_MISSION_TYPE.SET_HARD_SCORE:
			spriteName = "ui_mission_text_hardscore";
			break;
		case GameData.CHARACTER_MISSION_TYPE.SET_TIME_SCORE:
			spriteName = "ui_mission_text_timescore";
			break;
		case GameData.CHARACTER_MISSION_TYPE.SET_VOLT_SCORE:
			spriteName = "ui_mission_text_voltscore";
			break;
		case GameData.CHARACTER_MISSION_TYPE.SET_WAVE_SCORE:
			spriteName = "ui_mission_text_wavescore";
			break;
		case GameData.CHARACTER_MISSION_TYPE.TRANSFORM:
			spriteName = "ui_mission_text_transform";
			isShowCondition = false;
			break;
		case GameData.CHARACTER_MISSION_TYPE.PVP_WIN:
			spriteName = "ui_mission_text_pvpwin";
			isShowCondition = false;
			break;
		}
		// The title sprite takes precedence over the stairs sprite, although no case sets both.
		if (spriteName != string.Empty)
		{
			this.text.SetActive(true);
			this.text.GetComponent<UISprite>().spriteName = spriteName;
		}
		else if (staircaseName != string.Empty)
		{
			this.stairs.SetActive(true);
			this.stairs.GetComponent<UISprite>().spriteName = staircaseName;
		}
		if (isShowCondition)
		{
			this.conditionLabel.enabled = true;
		}
		// The fixed text matches the 1000 coins that onSelectGetReward pays.
		this.rewardLabel.GetComponent<UILabel>().text = "1000";
		this.icon.GetComponent<UISprite>().spriteName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.iconName;
		this.updateCharacterCell(missionData);
	}

	/// <summary>
	/// Only activates objects and never hides them. It relies on initMissionCharacterCell having
	/// hidden them first. Progress is clamped, so 7 of 5 shows "5/5" with a full bar.
	/// </summary>
	public void updateCharacterCell(UserData.CharacterMissionData missionData)
	{
		int nowCount = missionData.nowCount;
		int achieveCount = missionData.achieveCount;
		if (nowCount >= achieveCount)
		{
			nowCount = achieveCount;
		}
		this.conditionLabel.text = missionData.condition.ToString();
		string gaugeText = nowCount.ToString() + "/" + achieveCount.ToString();
		this.guageLabel.text = gaugeText;
		this.guageBar.fillAmount = (float)nowCount / (float)achieveCount;
		// Priority is completed, then target reached, then in progress. A completed cell shows the
		// dimmed reward beside the complete marker.
		if (missionData.isComplete)
		{
			this.complete.SetActive(true);
			this._isComplete = true;
			this.rewardOff.SetActive(true);
		}
		else if (nowCount >= achieveCount)
		{
			this.reward.SetActive(true);
		}
		else
		{
			this.rewardOff.SetActive(true);
		}
	}

	/// <summary>
	/// Adds 1000 coins, saves the count and refreshes the coin display, then marks this character's
	/// mission complete and refreshes the stored mission list.
	/// </summary>
	public void onSelectGetReward()
	{
		if (this._isComplete)
		{
			return;
		}
		Singleton<UserData>.Instance.coinCount += 1000;
		Singleton<UserData>.Instance.updateCoinCount(true);
		Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
		Singleton<UserData>.Instance.setCharacterMissionDataIsComplete(this._charID, true);
		Singleton<UserData>.Instance.updateCharacterMissionDataList();
		// In MissionCharacterManager this callback is its cell refill, which skips completed
		// missions, so this cell's slot goes to the next incomplete one.
		this._updateMissionCharacter();
	}

	/// <summary>
	/// Sends the stored character ID to the shop callback. Completed cells ignore the tap.
	/// </summary>
	public void onSelectCharacter()
	{
		if (this._isComplete)
		{
			return;
		}
		this._moveCharacterShop(this._charID);
	}
}

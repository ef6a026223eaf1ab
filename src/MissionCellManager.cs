/*
 * Draws one row of the mission list and handles claiming its reward. The player's progress comes
 * from UserData and the mission table from GameData, and together they fill the row's sprites,
 * labels and progress gauge. initMissionCell stores the mission type and two refresh callbacks,
 * then draws the row; every other method depends on that stored type. onSelectRewardButton pays
 * gems, advances or resets the saved progress, plays a one-shot gem effect, calls both callbacks
 * and redraws. CHAR_TOTAL repeats its single table entry with a random owned character, while the
 * other types step through their table one level at a time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MissionCellManager : MonoBehaviour
{
	public GameObject effectGemPrefab;
	public UISprite cellBg;
	public UILabel levelLabel;
	public UISprite charIconSprite;
	public UISprite conditionSprite;
	public UISprite gaugeBar;
	public UILabel gaugeLabel;
	public UILabel rewardLabel;
	public UILabel conditionLabel;
	public GameObject gaugeComplete;
	public GameObject rewardButton;
	public GameObject missionLock;

	/// <summary>
	/// Set only through _checkIsActiveRewardButton, by way of _rewardButtonOn or _rewardButtonOff.
	/// While it is false, onSelectRewardButton ignores taps.
	/// </summary>
	private bool _isActiveRewardButton;
	private GameData.MISSION_TYPE _missionType;
	/// <summary>
	/// Holds the gem effect while it plays. A non-null value stops a second effect from spawning
	/// until _completeEffectAnimation destroys this one.
	/// </summary>
	private GameObject _effectGem;
	/// <summary>
	/// Both callbacks come from the owner and run after each successful reward claim: first the
	/// mission-new refresh, then the gem label refresh.
	/// </summary>
	private Action _updateGemLabel;
	private Action _updateMissionNew;

	private void Start()
	{
	}

	/// <summary>
	/// Must run before onSelectRewardButton, which calls both stored callbacks without checking
	/// them.
	/// </summary>
	public void initMissionCell(GameData.MISSION_TYPE missionType, Action updateMissionNew, Action updateGemLabel)
	{		
		this._missionType = missionType;
		this._updateMissionNew = updateMissionNew;
		this._updateGemLabel = updateGemLabel;
		this.updateMissionCell();
	}

	/// <summary>
	/// Redraws the whole row from the current UserData and GameData state. onSelectRewardButton
	/// calls it again after every claim.
	/// </summary>
	public void updateMissionCell()
	{
      
        // CHAR_TOTAL has no levels. It always uses entry 0 of its table, shows the stored
        // character's icon and hides the level label.
        if (this._missionType == GameData.MISSION_TYPE.CHAR_TOTAL)
        {
            this.cellBg.spriteName = "ui_mission_bar2";
            this.levelLabel.enabled = false;

            GameData.CHAR_ID cID = Singleton<UserData>.Instance.missionTotalCharacterID;
            GameData.MissionInfo now = Singleton<GameData>.Instance.MissionPath[GameData.MISSION_TYPE.CHAR_TOTAL][0];
            string spriteName = string.Empty;

            this.conditionLabel.transform.localPosition = new Vector3(-5f, -5f, 0f);
            spriteName = "ui_mission_text_total";

            int condition = now.condition;
            int count = now.count;

            UserData.MissionData missionData = Singleton<UserData>.Instance.getMissionData(this._missionType);
            int level = missionData.level;
            int nowCount = missionData.count;

            this.conditionSprite.spriteName = spriteName;
            this.conditionLabel.text = condition.ToString();
            this.charIconSprite.spriteName = Singleton<GameData>.Instance.CharacterPath[cID].aniName.iconName;

            // Clamps the shown progress to the target. For example, a count of 12 against a target
            // of 10 displays "10/10" with a full gauge.
            if (nowCount > count)
            {
                nowCount = count;
            }
            this.gaugeLabel.text = nowCount.ToString() + "/" + count.ToString();
            this.rewardLabel.text = now.rewardCount.ToString();
            // After clamping, the ratio stays between 0 and 1 for a positive target. For example,
            // 3 of 10 gives 0.3.
            float fillAmount = (float)nowCount / (float)count;
            this.gaugeBar.fillAmount = fillAmount;

            this._checkIsActiveRewardButton(this._missionType, nowCount, count);
        }
        else
        {
            this.cellBg.spriteName = "ui_mission_bar1";
            this.charIconSprite.enabled = false;

            UserData.MissionData missionData = Singleton<UserData>.Instance.getMissionData(this._missionType);
            int level = missionData.level;
            int nowCount = missionData.count;
            // level is the zero-based index of the current step and maxLevel is the number of
            // steps in the table. Once level reaches maxLevel, every step has been cleared.
            int maxLevel = Singleton<GameData>.Instance.MissionPath[this._missionType].Count;

            // Completed state: the gauge text gives way to the complete marker, the level label
            // shows the step count, and the reward button is hidden.
            if (level >= maxLevel)
            {
                this.gaugeLabel.enabled = false;
                this.gaugeComplete.SetActive(true);
                this.levelLabel.text = maxLevel.ToString();
                this.conditionLabel.enabled = false;
                this.rewardButton.SetActive(false);
            }
            else
            {
                GameData.MissionInfo now = Singleton<GameData>.Instance.MissionPath[this._missionType][level];
                int condition = now.condition;
                int count = now.count;

                // The shown level is one-based, so stored level 0 displays "1".
                this.levelLabel.text = (level + 1).ToString();

                string conditionValue = condition.ToString();
                string spriteName = string.Empty;

                if (this._missionType == GameData.MISSION_TYPE.BEST)
                {
                    spriteName = "ui_mission_text_best";
                    this.conditionLabel.transform.localPosition = new Vector3(-8f, -5f, 0f);
                }
                else if (this._missionType == GameData.MISSION_TYPE.TOTAL)
                {
                    spriteName = "ui_mission_text_total";
                    this.conditionLabel.transform.localPosition = new Vector3(-5f, -5f, 0f);
                }
                else if (this._missionType == GameData.MISSION_TYPE.PVP_WIN)
                {
                    spriteName = "ui_mission_text_pvpwin";
                    this.conditionLabel.transform.localPosition = new Vector3(0f, -5f, 0f);
                }
                else if (this._missionType == GameData.MISSION_TYPE.MODE)
                {
                    // Looks up the same table entry as now, again indexed by the player's current
                    // MODE level, to read which game mode the step belongs to.
                    GameData.MissionInfo modeMissionInfo = Singleton<GameData>.Instance.MissionPath[GameData.MISSION_TYPE.MODE][Singleton<UserData>.Instance.getMissionData(this._missionType).level];
                    if (modeMissionInfo.modeID == GameData.MODE_ID.TIME_ATTACK)
                    {
                        spriteName = "ui_mission_text_besttime";
                        // For TIME_ATTACK, the condition is divided by 100 and shown with two
                        // decimals. For example, 4550 displays as "45.50".
                        float timeValue = (float)condition / 100f;
                        conditionValue = string.Format("{0:F2}", timeValue);
                    }
                    else if (modeMissionInfo.modeID == GameData.MODE_ID.WAVE)
                    {
                        spriteName = "ui_mission_text_wavebest";
                    }
                    else if (modeMissionInfo.modeID == GameData.MODE_ID.MEGAVOLT)
                    {
                        spriteName = "ui_mission_text_voltbest";
                    }
                    this.conditionLabel.transform.localPosition = new Vector3(5f, -5f, 0f);
                }

                // When no branch picked a sprite, for instance a MODE step with a different mode
                // ID, the condition sprite keeps whatever it showed before.
                if (spriteName != string.Empty)
                {
                    this.conditionSprite.spriteName = spriteName;
                }	
                this.conditionLabel.text = conditionValue;

                if (nowCount > count)
                {
                    nowCount = count;
                }
                this.gaugeLabel.text = nowCount.ToString() + "/" + count.ToString();
                this.rewardLabel.text = now.rewardCount.ToString();
                float fillAmount = (float)nowCount / (float)count;
                this.gaugeBar.fillAmount = fillAmount;

                this._checkIsActiveRewardButton(this._missionType, nowCount, count);
            }
        }

		// Runs after both branches, so MODE rows also get the lock overlay in their completed
		// state. The overlay is hidden only when the UNLOCK_MODE flag is set.
		if (this._missionType == GameData.MISSION_TYPE.MODE) {
			if (Singleton<UserData>.Instance.iconDictionary [GameData.ICON_ID.UNLOCK_MODE]) {
				this.missionLock.SetActive (false);
			} else {
				this.missionLock.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Stores the flag and swaps the button to its lit sprite. The flag and the sprite always
	/// change together.
	/// </summary>
	private void _rewardButtonOn()
	{
		this._isActiveRewardButton = true;
		this.rewardButton.GetComponent<UISprite>().spriteName = "ui_mission_bar_button";
	}

	/// <summary>
	/// The dimmed counterpart of _rewardButtonOn.
	/// </summary>
	private void _rewardButtonOff()
	{
		this._isActiveRewardButton = false;
		this.rewardButton.GetComponent<UISprite>().spriteName = "ui_mission_bar_button_off";
	}

	/// <summary>
	/// Turns the button on when progress has reached the target. Both callers clamp nowCount to the
	/// target first, so in practice this fires on equality.
	/// </summary>
	private void _checkIsActiveRewardButton(GameData.MISSION_TYPE missionType, int nowCount, int maxCount)
	{
		if (nowCount >= maxCount)
		{
			this._rewardButtonOn();
		}
		else
		{
			this._rewardButtonOff();
		}
	}

	/// <summary>
	/// Returns the same value as maxLevel in updateMissionCell: the number of table steps for the
	/// given type.
	/// </summary>
	private int _getMissionMaxLevel(GameData.MISSION_TYPE missionType)
	{
		return Singleton<GameData>.Instance.MissionPath[missionType].Count;
	}

	/// <summary>
	/// Chooses uniformly among characters the player owns (dictionary value true) that GameData
	/// does not mark invisible. The integer overload of Random.Range excludes its upper bound, so
	/// the index lands in 0..Count-1.
	/// </summary>
	private GameData.CHAR_ID _getHaveRandomCharacter()
	{
		List<GameData.CHAR_ID> list = new List<GameData.CHAR_ID>();
		foreach (KeyValuePair<GameData.CHAR_ID, bool> current in Singleton<UserData>.Instance.charDictionary)
		{
			if (current.Value && !Singleton<GameData>.Instance.getIsInvisibleCharacter(current.Key))
			{
				list.Add(current.Key);
			}
		}
		int index = UnityEngine.Random.Range(0, list.Count);
		return list[index];
	}

	/// <summary>
	/// Works only while the button is active. CHAR_TOTAL pays entry 0's reward, records the gain in
	/// the GET_GEM statistic, picks and saves a new random character, and resets progress to level
	/// 0, count 0 so the same step repeats. Every other type pays the current level's reward, moves
	/// to the next level with a zero count, and reports the cleared zero-based level to analytics.
	/// </summary>
	public void onSelectRewardButton()
	{
		if (this._isActiveRewardButton)
		{
            
            UserData.MissionData missionData = Singleton<UserData>.Instance.getMissionData(this._missionType);
            if (this._missionType == GameData.MISSION_TYPE.CHAR_TOTAL)
            {
                GameData.MissionInfo missionInfo = Singleton<GameData>.Instance.MissionPath[this._missionType][0];
                int rewardCount = missionInfo.rewardCount;
                Singleton<UserData>.Instance.gemCount += rewardCount;
				Singleton<UserData>.Instance.addIntegerCount (GameData.INTEGER_ID.GET_GEM, rewardCount, false);
                Singleton<UserData>.Instance.updateGemCount(true);
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
                Singleton<UserData>.Instance.missionTotalCharacterID = this._getHaveRandomCharacter();
                // The new character ID is stored as its integer value in string form, then
                // updateSaveData writes it out.
                Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_TOTAL_CHAR_ID, Convert.ToInt32(Singleton<UserData>.Instance.missionTotalCharacterID).ToString());
                Singleton<SaveData>.Instance.updateSaveData();
                Singleton<UserData>.Instance.updateMissionData(this._missionType, 0, 0);
            }
            else
            {
                GameData.MissionInfo missionInfo = Singleton<GameData>.Instance.MissionPath[this._missionType][missionData.level];
                int rewardCount = missionInfo.rewardCount;
                Singleton<UserData>.Instance.gemCount += rewardCount;
                Singleton<UserData>.Instance.updateGemCount(true);
                Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
                int level = missionData.level;
                int next = missionData.level + 1;
                // For example, claiming at level 2 stores level 3 with count 0. If the table has
                // three steps, the redraw below shows the completed state.
                Singleton<UserData>.Instance.updateMissionData(this._missionType, next, 0);
                AnalyticsEventManager.getInstance().sendMissionLevelClear(this._missionType, level);
            }

			// Only one effect plays at a time. A second claim during the animation still pays, but
			// spawns no new effect.
			if(_effectGem == null)
			{
				GameObject effect = (GameObject)Instantiate(effectGemPrefab);
				// The effect is parented to the reward button, so the zero local position centres
				// it on the button.
				effect.transform.parent = rewardButton.transform;
				effect.transform.localPosition = new Vector3(0f, 0f, 0f);
				effect.transform.localScale = new Vector3(80f,80f,1f);
				// When the clip finishes, _completeEffectAnimation destroys the effect and clears
				// the field.
				effect.GetComponent<tk2dSpriteAnimator>().AnimationCompleted = new Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip>(this._completeEffectAnimation);
				effect.GetComponent<tk2dSpriteAnimator>().Play("effect_get_gem");
				_effectGem = effect;
			}
            // Runs after the mission data update, so the completeness check and both callbacks see
            // the new level and count.
            Singleton<UserData>.Instance.checkIsCompleteMission();
            this._updateMissionNew();
            this._updateGemLabel();
            Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().playBuySound();
            // The redraw picks up the reset count, which turns the button off until the next
            // target is reached.
            this.updateMissionCell();
		}
	}
	
	/// <summary>
	/// Ignores its parameters. Clearing the field lets the next claim spawn a fresh effect.
	/// </summary>
	private void _completeEffectAnimation( tk2dSpriteAnimator anim, tk2dSpriteAnimationClip clip)
	{
		Destroy(_effectGem);
		_effectGem = null;
	}
}

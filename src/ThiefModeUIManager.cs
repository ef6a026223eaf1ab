using UnityEngine;

/// <summary>
/// Shows the stage to play and its coin reward until the first step.
/// </summary>
public class ThiefModeUIManager : MonoBehaviour {

	public GameObject stageInfoBg;
	public UILabel stageLabel;
	public UILabel rewardLabel;

	/// <summary>
	/// ThiefScore is the stage number to play, counted from 1; the reward is the one the result
	/// pays for catching the thief on this stage.
	/// </summary>
	public void initThiefModeUI() {
		stageInfoBg.SetActive(true);
		stageLabel.text = Singleton<UserData>.Instance.ThiefScore.ToString();
		rewardLabel.text = "cx" + GameLevelData.getInstance().getThiefModeReward(Singleton<UserData>.Instance.ThiefScore);
	}

	public void hideThiefModeInfoPanel() {
		stageInfoBg.SetActive(false);
	}
}

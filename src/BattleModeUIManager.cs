/*
 * Drives a stage-mode battle display: it fills a stage info panel from the stage table and slides
 * a player icon and an enemy icon along a horizontal track according to stairs climbed.
 * initBattleIcon puts both icons at the track start. updateStageModeBattle is called repeatedly
 * and moves the icons at most about every 0.1 seconds, going through updateBattleIcon.
 */
using UnityEngine;

public class BattleModeUIManager : MonoBehaviour {
	
	public GameObject stageInfoBg;
	public UISprite battleIcon;
	public UILabel battleLabel;
	public UILabel conditionLabel;
	public GameObject battlePanel;

	public GameObject playerIcon;
	public GameObject enemyIcon;
	private float _stageModeUpdateTime;
	/// <summary>
	/// Left end of the icon track in local x. An icon with zero stairs sits here.
	/// </summary>
	private readonly float _startIconPositionX = -40;
	/// <summary>
	/// Right end of the track. An icon reaches it when its stairs equal GameData.stageCondition.
	/// </summary>
	private readonly float _goalIconPositionX = 32.5f;

	private void Start () {
	}
	
	public void initBattleModeUI () {
		gameObject.SetActive(true);
	}

	public void initStageMode () {
		// Uses the saved BattleScore as the stage index, so the panel shows the stage the player
		// has reached.
		_updateStageUI(Singleton<UserData>.Instance.BattleScore);
	}

	public void updateStageModeBattle () {
		Singleton<GameData>.Instance.characterEffectDelay += Time.deltaTime;
		// Throttles icon updates to about ten per second. The timer adds deltaTime after the
		// check, so the first update waits until enough time has built up.
		if (_stageModeUpdateTime >= 0.1f) {
			updateBattleIcon(Singleton<GameData>.Instance.StaircaseCount, Singleton<GameData>.Instance.GameManager.BattleEnemyPlayer.GetComponent<BattlePlayerMove>().stairsCount);
			_stageModeUpdateTime = 0;
		}
		_stageModeUpdateTime += Time.deltaTime;
	}

	private void _updateStageUI (int stage) {
		GameData.StageModeInfo stageModeInfo = Singleton<GameData>.Instance.getStageMode(stage);
		stageInfoBg.SetActive(true);

		battleIcon.spriteName = Singleton<GameData>.Instance.CharacterPath[stageModeInfo.charID].aniName.iconName;
		// Shows the stage number as one more than the given stage index, so a stage of 0
		// displays stage 1.
		battleLabel.text = (stage + 1).ToString();
		conditionLabel.text = stageModeInfo.condition1.ToString();
	}

	public void initStageCell (int stage) {
		_updateStageUI(stage);
	}

	public void initBattleIcon () {
		playerIcon.transform.localPosition = new Vector3(_startIconPositionX, 0, 0);
		enemyIcon.transform.localPosition = new Vector3(_startIconPositionX, 0, 0);
	}

	public void updateBattleIcon (int playerStairs, int enemyStairs) {
		// The fraction climbed is not clamped, so stairs above stageCondition push an icon past
		// the goal x.
		float playerScore = (float)playerStairs / (float)Singleton<GameData>.Instance.stageCondition;
		float enemyScore = (float)enemyStairs / (float)Singleton<GameData>.Instance.stageCondition;
		
		// The track length is 72.5. With 20 of 40 stairs, the icon goes to -40 + 72.5 * 0.5 =
		// -3.75.
		float moveDistanceX = _goalIconPositionX - _startIconPositionX;
		float playerMoveDistanceX = _startIconPositionX + (moveDistanceX * playerScore);
		float enemyMoveDistanceX = _startIconPositionX + (moveDistanceX * enemyScore);
		playerIcon.transform.localPosition = new Vector3(playerMoveDistanceX, 0, 0);
		enemyIcon.transform.localPosition = new Vector3(enemyMoveDistanceX, 0, 0);
	}
}

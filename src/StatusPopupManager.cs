/*
 * Builds the status tab when the popup opens and lets the player switch between it and the two
 * ranking tabs. _initStatusCells lays out one cell per record in a three-column grid and adds up
 * the points of every cell's rating, and StatusData turns that sum into the level and title shown
 * above the grid. Each cell calls back into _onSelectCell, which opens the record's rating table
 * over this popup. The tab buttons only swap panels and sprites; the status cells are not rebuilt
 * when their tab comes back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Status popup. The status tab rates every record (medals, pet crowns, totals, PvP wins, the
/// random collection and each mode's best) with 0..7 stars, adds up the points of those stars and
/// shows the status level and title they reach; a record cell opens its rating table
/// (StatusInfoPopupManager). The best and total tabs show the per-character rankings
/// (StatusBestPopupManager).
/// </summary>
public class StatusPopupManager : MonoBehaviour, IPopupUI {

	/// <summary>
	/// Cells appear in this order: MEDAL and PET first, then the scored records in the order
	/// getStatusScoreList adds them, which follows the rest of this enum.
	/// </summary>
	public enum STATUS_TYPE {
		MEDAL,
		PET,
		TOTAL,
		BEST,
		PVP,
		RANDOM,
		MODE_TIME,
		MODE_WAVE,
		MODE_THIEF,
		MODE_VOLT,
		MODE_HARD,
		MODE_RELAY,
		MODE_BATTLE,
		MODE_STAGE,
		MODE_TORCH,
		MODE_TEAM,
		MODE_GLASS,
		MODE_SPURT
	}

	/// <summary>
	/// STATUS shows statusPanel; BEST and TOTAL share bestPanel and differ only in the ranking type
	/// passed to it.
	/// </summary>
	public enum STATUS_TAP {
		STATUS,
		BEST,
		TOTAL
	}

	public GameObject cellPrefab;
	public GameObject collectionScrollView;
	public GameObject collectionGrid;
	public GameObject collectionCell;

	public GameObject statusPanel;
	public GameObject bestPanel;

	public GameObject statusTapButton;
	public GameObject bestTapButton;
	public GameObject totalTapButton;

	public UILabel titleTextLabel;
	public UILabel titleLabel;
	public UILabel levelLabel;
	public UILabel pointLabel;

	/// <summary>
	/// The cells _addCell built. Its Count is the grid index of the next cell, and _initStatusCells
	/// destroys and clears them before building again, so a rebuild never stacks a second set.
	/// </summary>
	private List<GameObject> _cellList = new List<GameObject>();

	/// <summary>
	/// While the popup is active it stays in popupUIList; OnDisable takes it out again, checking
	/// Contains first.
	/// </summary>
	void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}

	void OnDisable() {
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	/// <summary>
	/// Records rated by a score, with that score: mode bests as the mode select shows them (time
	/// in hundredths, stage as stars won), PvP as wins and random as characters collected.
	/// </summary>
	public static List<KeyValuePair<STATUS_TYPE, int>> getStatusScoreList() {
		// The order of the entries here is the order of the cells after the medal and pet ones.
		List<KeyValuePair<STATUS_TYPE, int>> statusScoreList = new List<KeyValuePair<STATUS_TYPE, int>>();

		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.TOTAL, Singleton<UserData>.Instance.TotalScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.BEST, Singleton<UserData>.Instance.BestScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.PVP, GPGSManager.getInstance().playerInfo.winCount));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.RANDOM, Singleton<UserData>.Instance.randomCharacterList.Count));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_TIME, Singleton<UserData>.Instance.TimeScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_WAVE, Singleton<UserData>.Instance.WaveScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_THIEF, Singleton<UserData>.Instance.ThiefScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_VOLT, Singleton<UserData>.Instance.VoltScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_HARD, Singleton<UserData>.Instance.HardScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_RELAY, Singleton<UserData>.Instance.relayBest));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_BATTLE, Singleton<UserData>.Instance.BattleScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_STAGE, Singleton<GameData>.Instance.getStageModeStar()));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_TORCH, Singleton<UserData>.Instance.TorchScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_TEAM, Singleton<UserData>.Instance.TeamScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_GLASS, Singleton<UserData>.Instance.GlassScore));
		statusScoreList.Add(new KeyValuePair<STATUS_TYPE, int>(STATUS_TYPE.MODE_SPURT, Singleton<UserData>.Instance.SpurtScore));

		return statusScoreList;
	}

	/// <summary>
	/// Counts the characters holding each of the five medal grades, and StatusData turns the five
	/// counts into one level.
	/// </summary>
	private int _getMedalLevel() {
		int silverCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.SILVER);
		int goldCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.GOLD);
		int diamondCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.DIAMOND);
		int rainbowCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.RAINBOW);
		int emperorCount = StatusData.getInstance().getCharacterMedalCount(GameData.MEDAL_TYPE.EMPEROR);

		return StatusData.getInstance().getStatusConditionMedalLevel(silverCount, goldCount, diamondCount, rainbowCount, emperorCount);
	}

	private int _getPetLevel() {
		// Pets are rated by the highest pet medal held.
		return StatusData.getInstance().getStatusConditionLevel(STATUS_TYPE.PET, Singleton<GameData>.Instance.getPetMaxMedal());
	}

	public void initStatusPopup(STATUS_TAP statusTap, Action onCloseStatusPopup) {
		// Opening the status screen clears the main menu's "new" mark for it.
		Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.IS_NEW_STATUS, true, true);

		titleTextLabel.text = Singleton<LanguageMgr>.Instance.getStatusTitleText();

		// Cells are built before the tab is chosen, so the level, point and title labels are
		// filled even when the popup opens on a ranking tab.
		_initStatusCells();

		_activeTap(statusTap);
	}

	private void _initStatusCells() {
		// Destroys the cells of an earlier build before making new ones.
		for(int i = 0; i < _cellList.Count; i++) {
			Destroy(_cellList[i]);
		}
		_cellList.Clear();

		// The sum of the points of every cell's level, medal and pet included.
		int statusPoint = 0;

		// Medal and pet cells are rated without a score.
		StatusPopupCellManager medalCell = _addCell(STATUS_TYPE.MEDAL);
		int medalLevel = _getMedalLevel();
		// A score of 0 is shown because the level is set directly below, not derived from a score.
		medalCell.updateStatusScore(0);
		medalCell.updateStatusLevel(medalLevel);
		// The cell is marked as maxed once its level reaches StatusData.MAX_STATUS_LEVEL.
		medalCell.setMax(medalLevel >= StatusData.MAX_STATUS_LEVEL);
		statusPoint += StatusData.getInstance().getStatusPoint(STATUS_TYPE.MEDAL, medalLevel);

		StatusPopupCellManager petCell = _addCell(STATUS_TYPE.PET);
		int petLevel = _getPetLevel();
		petCell.updateStatusScore(0);
		petCell.updateStatusLevel(petLevel);
		petCell.setMax(petLevel >= StatusData.MAX_STATUS_LEVEL);
		statusPoint += StatusData.getInstance().getStatusPoint(STATUS_TYPE.PET, petLevel);

		List<KeyValuePair<STATUS_TYPE, int>> statusScoreList = getStatusScoreList();
		for(int i = 0; i < statusScoreList.Count; i++) {
			StatusPopupCellManager cell = _addCell(statusScoreList[i].Key);
			// The points use the cell's statusLevel, read right after the score is passed to it,
			// so this call has to come first.
			cell.updateStatusScore(statusScoreList[i].Value);

			statusPoint += StatusData.getInstance().getStatusPoint(statusScoreList[i].Key, cell.statusLevel);
		}

		// Status levels run 0..17 and titles 1..18, so a new player is already "level 0" with
		// the first title.
		int statusLevel = StatusData.getInstance().getStatusLevel(statusPoint);

		pointLabel.text = statusPoint.ToString();
		levelLabel.text = statusLevel.ToString();
		titleLabel.text = Singleton<LanguageMgr>.Instance.getStatusTitle(statusLevel + 1);

		// Once all cells are placed, the scroll view goes back to the top and the grid lays its
		// children out again.
		collectionScrollView.GetComponent<UIScrollView>().ResetPosition();
		collectionGrid.GetComponent<UIGrid>().Reposition();
	}

	private StatusPopupCellManager _addCell(STATUS_TYPE statusType) {
		// The index is the count before this cell is added. With 2 unscored and 16 scored records
		// there are 18 cells, so six rows; index 4, for example, is column 1, row 1, placed at (0,
		// -150).
		int index = _cellList.Count;

		GameObject cell = Instantiate(cellPrefab) as GameObject;
		cell.transform.parent = collectionCell.transform;
		cell.transform.localScale = new Vector3(1f, 1f, 1f);

		// Three columns 180 apart, rows 150 apart.
		cell.transform.localPosition = new Vector3(-180f + (index % 3) * 180f, -(index / 3) * 150f, 0f);

		_cellList.Add(cell);

		StatusPopupCellManager cellManager = cell.GetComponent<StatusPopupCellManager>();
		// Every cell reports a press through _onSelectCell with its own type.
		cellManager.initStatusPopupCell(statusType, _onSelectCell);

		return cellManager;
	}

	private void _onSelectCell(STATUS_TYPE statusType) {
		// The info popup is parented under the sprite manager, centred at the origin with scale 1,
		// so it sits over this popup instead of inside its grid.
		GameObject statusInfoPopup = (GameObject)Instantiate(Singleton<GameData>.Instance.spriteMgr.getPrefab("UI/statusInfoUIPrefab"));
		statusInfoPopup.transform.parent = Singleton<GameData>.Instance.spriteMgr.transform;
		statusInfoPopup.transform.localPosition = new Vector3(0f, 0f, 0f);
		statusInfoPopup.transform.localScale = new Vector3(1f, 1f, 1f);

		// Its play button leaves for the mode select, closing this popup first.
		statusInfoPopup.GetComponent<StatusInfoPopupManager>().initStatusInfoPopup(statusType, onSelectClose);
	}

	private void _activeTap(STATUS_TAP statusTap) {
		// Only the panel of the chosen tab stays active; BEST and TOTAL both keep bestPanel on.
		statusPanel.SetActive(statusTap == STATUS_TAP.STATUS);
		bestPanel.SetActive(statusTap != STATUS_TAP.STATUS);

		statusTapButton.GetComponent<UISprite>().spriteName = (statusTap == STATUS_TAP.STATUS) ? "ui_status_tap_status_on" : "ui_status_tap_status_off";
		bestTapButton.GetComponent<UISprite>().spriteName = (statusTap == STATUS_TAP.BEST) ? "ui_status_tap_best_on" : "ui_status_tap_best_off";
		totalTapButton.GetComponent<UISprite>().spriteName = (statusTap == STATUS_TAP.TOTAL) ? "ui_status_tap_total_on" : "ui_status_tap_total_off";

		// Only the ranking tabs are refreshed here, each time one is chosen; the status cells keep
		// what _initStatusCells built.
		if(statusTap == STATUS_TAP.BEST) {
			bestPanel.GetComponent<StatusBestPopupManager>().initStatusBestPopup(StatusBestPopupManager.STATUS_BEST_TYPE.BEST);
		}
		else if(statusTap == STATUS_TAP.TOTAL) {
			bestPanel.GetComponent<StatusBestPopupManager>().initStatusBestPopup(StatusBestPopupManager.STATUS_BEST_TYPE.TOTAL);
		}
	}

	public void onSelectStatusTap() {
		_activeTap(STATUS_TAP.STATUS);
	}

	public void onSelectBestTap() {
		_activeTap(STATUS_TAP.BEST);
	}

	public void onSelectTotalTap() {
		_activeTap(STATUS_TAP.TOTAL);
	}

	public void onSelectClose() {
		// Destroying the popup disables it, and OnDisable then takes it off popupUIList.
		Destroy(gameObject);
	}
}

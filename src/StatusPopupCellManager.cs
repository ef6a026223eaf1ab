/*
 * Drives one cell in the status list. initStatusPopupCell sets the icon, category and tap callback
 * and clears the max marker. updateStatusScore then shows the score (hidden for medal and pet),
 * derives the level from StatusData, and sets the star sprite and the max marker. A tap passes the
 * cell's category back through the callback.
 */
using UnityEngine;

public class StatusPopupCellManager : MonoBehaviour {

	public UISprite iconSprite;
	public UISprite starSprite;
	public GameObject max;
	public UILabel scoreLabel;
	
	private int _statusLevel;
	private StatusPopupManager.STATUS_TYPE _statusType;
	
	public int statusLevel {
		get {
			return _statusLevel;
		}
	}

	private System.Action<StatusPopupManager.STATUS_TYPE> _onSelectCell;

	public void initStatusPopupCell(StatusPopupManager.STATUS_TYPE statusType, System.Action<StatusPopupManager.STATUS_TYPE> onSelectCell) {
		// Clears the max marker on init because updateStatusScore only ever turns it on.
		setMax(false);
		
		iconSprite.spriteName = "ui_status_icon_" + StatusData.getInstance().getStatusIconName(statusType);
		
		_statusType = statusType;
		
		_onSelectCell = onSelectCell;
	}
	
	public void updateStatusLevel(int level) {
		
		starSprite.spriteName = StatusData.getInstance().getStatusStarFileName(level);
		
		_statusLevel = level;
	}
	
	public void setActiveStatusScore(bool isActive) {
		if(isActive) {
			scoreLabel.enabled = true;
		}
		else {
			scoreLabel.enabled = false;
		}
	}
	
	public void setMax(bool isMax) {
		if(isMax) {
			max.SetActive(true);
		}
		else {
			max.SetActive(false);
		}
	}
	
	public void updateStatusScore(int score) {
		// Medal and pet cells hide their score label and keep whatever level was set through
		// updateStatusLevel.
		if(_statusType == StatusPopupManager.STATUS_TYPE.MEDAL || _statusType == StatusPopupManager.STATUS_TYPE.PET) {
			
			setActiveStatusScore(false);
		}
		else {
			
			setActiveStatusScore(true);

			if(_statusType == StatusPopupManager.STATUS_TYPE.MODE_TIME) {
				// Time scores are in hundredths, so 1234 shows as "12.34".
				scoreLabel.text = (score / 100f).ToString();
			}
			else {
				scoreLabel.text = score.ToString();
			}
			
			int level = StatusData.getInstance().getStatusConditionLevel(_statusType, score);
			
			updateStatusLevel(level);
			
			// The max marker appears once the derived level reaches StatusData.MAX_STATUS_LEVEL.
			if(level >= StatusData.MAX_STATUS_LEVEL) {
				setMax(true);
			}
		}
	}
	
	public void onSelectCell() {
		// initStatusPopupCell must run first, because the callback is null until then.
		_onSelectCell(_statusType);
	}
}

/*
 * Shows a popup with three spinning reels that reveal a score of up to three digits, then shows
 * the score as a label and destroys itself. initRandomSlotUI splits the score into digits and
 * starts a chain of timed Invoke calls: the reels spin after 0.5 s and stop one by one at 2, 2.5
 * and 3 s after that. The label appears 0.5 s later, and the popup closes 2 s after that. On close
 * it runs the supplied callback. While the reels run, Update bobs the result background up and
 * down. While enabled, the object is registered in GameData.popupUIList.
 */
using UnityEngine;

public class RandomSlotUIManager : MonoBehaviour, IPopupUI {

	public UISprite titleSprite;

	public UISprite modeSprite;
	public GameObject score;

	public UILabel scoreLabel;

	public UISprite resultDescriptionText;
	public GameObject slotResultBg;

	public GameObject slot1;
	public GameObject slot2;
	public GameObject slot3;

	private int _randomScore;
	private int _score1;
	private int _score2;
	private int _score3;
	private float _nowTime;
	/// <summary>
	/// Eight y offsets that Update steps through every 0.2 s to bob the result background.
	/// </summary>
	private float[] _resultPositionList = new float[]{-125, -135, -125, -115, -105, -95, -105, -115};
	private int _resultPositionIndex;
	private System.Action _completeSlotResult;

	private bool _isActiveSlot;

	private void OnEnable() {
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	private void OnDisable() {
		// Checks the singleton before removing, because OnDisable can run while objects are being
		// torn down.
		if (Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this) == true) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	private void Update () {
		if (_isActiveSlot == true) {
			if (_nowTime > 0.2f) {
				slotResultBg.transform.localPosition = new Vector3(0, _resultPositionList[_resultPositionIndex], 0);
				// 7 is the last index of the eight-entry list, so the bobbing loops back to the
				// first offset.
				if (_resultPositionIndex < 7) {
					_resultPositionIndex++;
				} else {
					_resultPositionIndex = 0;
				}
				_nowTime = 0;
			}
			_nowTime += Time.deltaTime;
		}
	}

	public void initRandomSlotUI (int randomScore, System.Action completeSlotResult) {
		_isActiveSlot = true;
		_completeSlotResult = completeSlotResult;

		_randomScore = randomScore;
		_resultPositionIndex = 0;
		// Splits the score into hundreds, tens and ones, for example 427 into 4, 2 and 7. Only
		// scores from 0 to 999 give one digit per reel.
		_score1 = randomScore / 100;
		_score2 = (randomScore % 100) / 10;
		_score3 = randomScore % 10;

		if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN) {
			modeSprite.spriteName = "ui_randommission_text1_kr";
			resultDescriptionText.spriteName = "ui_randommission_text2_kr";
		} else {
			modeSprite.spriteName = "ui_randommission_text1_en";
			resultDescriptionText.spriteName = "ui_randommission_text2_en";
		}

		score.SetActive(true);
		scoreLabel.gameObject.SetActive(false);
		slot1.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_idle");
		slot2.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_idle");
		slot3.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_idle");
		
		// Invoke looks methods up by name string, so renaming any method in this chain breaks the
		// timing without a compile error.
		Invoke("_startSlot", 0.5f);
	}

	private void _startSlot () {
		slot1.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_ing");
		slot2.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_ing");
		slot3.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_ing");
		Invoke("_stopSlot1", 2f);
		Invoke("_stopSlot2", 2.5f);
		Invoke("_stopSlot3", 3f);
	}

	private void _stopSlot1 () {
		slot1.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_" + _score1.ToString());
	}

	private void _stopSlot2 () {
		slot2.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_" + _score2.ToString());
	}

	private void _stopSlot3 () {
		slot3.GetComponent<tk2dSpriteAnimator>().Play("charmission_num_" + _score3.ToString());
		
		// Only the last reel schedules completion, so the result shows 0.5 s after all three have
		// stopped.
		Invoke("_completeRandomSlot", 0.5f);
	}

	private void _completeRandomSlot () {
		_isActiveSlot = false;
		// Stops the bobbing and parks the background at -115, one of the cycled offsets.
		slotResultBg.transform.localPosition = new Vector3(0, -115, 0);
		score.SetActive(false);
		scoreLabel.gameObject.SetActive(true);
		scoreLabel.text = _randomScore.ToString();
		Invoke("_closeSlot", 2f);
	}

	private void _closeSlot () {
		// Destroy takes effect at the end of the frame, so the callback on the next line still
		// runs.
		Destroy(this.gameObject);
		_completeSlotResult();
	}

	// IPopupUI
	public void onSelectClose () {
	}
}

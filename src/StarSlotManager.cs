/*
 * Runs a reward slot machine with one vertical column of icons. initStarSlot lays out the column
 * from a fixed reward sequence, and Update scrolls it down, wrapping icons from the bottom back to
 * the top. Stopping moves through phases held in flags. onSelectStopButton arms _isStartStopSlot,
 * _checkStartStopSlot switches to deceleration, and _findNeedSlot picks the icon just below zero
 * and starts the final slide. _showRewardPopup then runs one second later. initStarSlot must run
 * before Update has anything to move, and it must supply the callback that _showRewardPopup calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class StarSlotManager : MonoBehaviour, IPopupUI {

	public GameObject iconPrefab;
	public GameObject iconPanel;
	public GameObject slotEffect;
	public GameObject stopButton;

	/// <summary>
	/// Base icon height in panel units; initStarSlot scales it by 1.5, so rows are 288 apart.
	/// </summary>
	public readonly float SLOT_ICON_SIZE = 192f;

	private string _slotOnAniName = "ui_slot_lemp_on";
	private string _slotCompleteAniName = "ui_slot_lemp_end";

	/// <summary>
	/// Set in initStarSlot but not read anywhere in this class.
	/// </summary>
	private int _maxType;

	private List<GameObject> _iconList = new List<GameObject>();
	
	/// <summary>
	/// Scroll speed in panel units per second. It starts at 7000, drops by 2500 per second while
	/// decelerating, and is set to 1000 for the final alignment slide.
	/// </summary>
	private float _slotSpeed;
	/// <summary>
	/// Wrap target and wrap threshold: an icon at or below _maxBottomPositionY is moved to
	/// _maxTopPositionY plus its overshoot.
	/// </summary>
	private float _maxTopPositionY;
	private float _maxBottomPositionY;

	/// <summary>
	/// Phase flags, in the order they turn on: stop requested, decelerating, final slide to the
	/// chosen icon, finished. Once _isCompleteStopSlot is set, Update does nothing.
	/// </summary>
	private bool _isStartStopSlot;
	private bool _isSelectStopSlot;

	private bool _isStopSlot;

	private bool _isCompleteStopSlot;
	
	/// <summary>
	/// Remaining vertical offset of the chosen icon during the final slide. It starts negative and
	/// is counted up toward zero.
	/// </summary>
	private float _movePositionY;

	private SLOT_TYPE _rewardType;

	private Action _completeGetReward;
	
	public enum SLOT_TYPE {
		COIN_SMALL,				// 코인 400개
		COIN_NORMAL,			// 코인 800개
		COIN_BIG,				// 코인 1200개
		GEM_SMALL,				// 젬 20개
		GEM_NORMAL,				// 젬 40개
		GEM_BIG,				// 젬 80개
		COIN_BUFFx2,			// 코인 2배
		PET_BUFFx2,				// 펫 2배
		PET_BUFFx3,				// 펫 3배
		PET_BUFFx4,				// 펫 4배
		PET_BUFFx5,				// 펫 5배
		CRYSTAL_SMALL,			// 크리스탈 10
		CRYSTAL_NORMAL,			// 크리스탈 20
		CRYSTAL_BIG,			// 크리스탈 50
		MAX_TYPE,				// 최대 개수
	}

	
	private void OnEnable() {
		// Registers this popup in the shared popup list while enabled; OnDisable removes it.
		Singleton<GameData>.Instance.popupUIList.Add(this);
	}
	
	private void OnDisable() {
		// Checks that the singleton still exists before touching its list, so disabling does not
		// dereference a missing instance.
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains(this)) {
			Singleton<GameData>.Instance.popupUIList.Remove(this);
		}
	}

	public void initStarSlot(Action completeGetReward) {

		_completeGetReward = completeGetReward;

		// Passing true draws from sequences 1 to 4 in _getSlotList.
		List<SLOT_TYPE> slotList = _getSlotList(true);

		_maxType = (int)SLOT_TYPE.MAX_TYPE;

		float iconIntervalSize = 1.5f;

		float iconSize = SLOT_ICON_SIZE * iconIntervalSize;

		_maxTopPositionY = iconSize * 3.5f;

		float iconCenterHeight = iconSize * 3f;

		// The ratio 36864 / 82944 is under 1, so CeilToInt gives 1 and the column holds 5 icons.
		int maxIconCount = Mathf.CeilToInt((SLOT_ICON_SIZE * SLOT_ICON_SIZE) / (iconSize * iconSize)) + 4;
		
		// With 5 icons and rows of 288, this gives -576. The top is 3.5 × 288 = 1008, so the icons
		// start at 1008, 720, 432, 144 and -144.
		_maxBottomPositionY = -(iconSize * (maxIconCount - 3));

		_isStartStopSlot = false;
		_isSelectStopSlot = false;
		
		int count = 0;

		for(int i = 0; i < maxIconCount; i ++) {

			GameObject preIcon = Instantiate(iconPrefab) as GameObject;

			preIcon.transform.SetParent(iconPanel.transform);
			
			preIcon.transform.localScale = new Vector3(1f, 1f, 1f);

			preIcon.transform.localPosition = new Vector3(0f, _maxTopPositionY - (i * iconSize), 0f);
			
			// count cycles through the sequence. With 5 icons and sequences of 9 to 12 entries,
			// only the first 5 entries get used.
			preIcon.GetComponent<StarSlotIconManager>().initIcon(slotList[count]);
			
			_iconList.Add(preIcon);

			count ++;
			
			if(count >= slotList.Count) {
				count = 0;
			}
		}
		
		_slotSpeed = 7000f;
		
		// Both animations are registered up front so that _checkStartStopSlot can later switch to
		// the completion animation by name.
		slotEffect.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _slotOnAniName, 30, 0.025f, false);
		slotEffect.GetComponent<AnimationManager>().setAnimation(AnimationManager.SPRITE_TYPE.NGUI, _slotCompleteAniName, 20, 0.025f, false);
		
		slotEffect.GetComponent<AnimationManager>().playAnimationLoop(_slotOnAniName);
	}
	
	/// <summary>
	/// Returns reward types picked by one of ten hard-coded index sequences. Random.Range with ints
	/// excludes the upper bound, so isFirst picks sequence 1 to 4 and otherwise 5 to 10.
	/// </summary>
	private List<SLOT_TYPE> _getSlotList(bool isFirst) {

		List<SLOT_TYPE> slotList = new List<SLOT_TYPE>();
		
		List<SLOT_TYPE> resultSlotList = new List<SLOT_TYPE>();

		int slotNumber = 1;

		// This order differs from the enum order, and the sequence values index this list, not the
		// enum. For example, 7 selects CRYSTAL_SMALL and 10 selects COIN_BUFFx2.
		slotList.Add(SLOT_TYPE.COIN_SMALL);
		slotList.Add(SLOT_TYPE.COIN_NORMAL);
		slotList.Add(SLOT_TYPE.COIN_BIG);
		slotList.Add(SLOT_TYPE.GEM_SMALL);
		slotList.Add(SLOT_TYPE.GEM_NORMAL);
		slotList.Add(SLOT_TYPE.GEM_BIG);
		slotList.Add(SLOT_TYPE.CRYSTAL_SMALL);
		slotList.Add(SLOT_TYPE.CRYSTAL_NORMAL);
		slotList.Add(SLOT_TYPE.CRYSTAL_BIG);
		slotList.Add(SLOT_TYPE.COIN_BUFFx2);
		slotList.Add(SLOT_TYPE.PET_BUFFx2);
		slotList.Add(SLOT_TYPE.PET_BUFFx3);
		slotList.Add(SLOT_TYPE.PET_BUFFx4);
		slotList.Add(SLOT_TYPE.PET_BUFFx5);

		int[] randomArray = new int[0];

		if(isFirst) {
			slotNumber = UnityEngine.Random.Range(1, 5);
		}
		else {
			slotNumber = UnityEngine.Random.Range(5, 11);
		}

		switch(slotNumber) {
			case 1:
				randomArray = new int[] {1, 8, 12, 4, 7, 10, 9, 11,  7};
				break;
			case 2:
				randomArray = new int[] {8, 4, 11, 7, 10, 1, 7, 12, 8, 2};
				break;
			case 3:
				randomArray = new int[] {11, 7, 1, 10, 8, 4, 13, 7, 5, 8};
				break;
			case 4:
				randomArray = new int[] {7, 11, 10, 7, 1, 4, 8, 13, 7, 10};
				break;
			case 5:
				randomArray = new int[] {4, 1, 10, 2, 11, 7, 5, 3, 7, 12, 8, 10};
				break;
			case 6:
				randomArray = new int[] {8, 4, 2, 12, 10, 6, 14, 1, 7, 13, 10, 5};
				break;
			case 7:
				randomArray = new int[] {1, 10, 4, 2, 12, 10, 1, 11, 7, 3, 4};
				break;
			case 8:
				randomArray = new int[] {5, 1, 11, 6, 10, 5, 7, 12, 4, 7, 1};
				break;
			case 9:
				randomArray = new int[] {10, 8, 11, 7, 1, 9, 4, 1, 8, 10, 8};
				break;
			case 10:
				randomArray = new int[] {1, 6, 10, 4, 3, 9, 14, 7, 3, 6, 9, 14};
				break;
		}

		for(int i = 0; i < randomArray.Length; i ++) {
			// Sequence values are 1-based positions in slotList, so 1 maps to slotList[0] and 14
			// maps to slotList[13].
			resultSlotList.Add(slotList[randomArray[i] - 1]);
		}

		return resultSlotList;
	}
	
	/// <summary>
	/// Maps the stopped reward type to an item type and amount. Any type without a case, such as
	/// MAX_TYPE, falls back to 100 gold.
	/// </summary>
	private void _showRewardPopup() {
		
		GameData.MYSTERY_ITEM_TYPE itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
		int itemCount = 100;
		
		switch(_rewardType) {
			case SLOT_TYPE.COIN_SMALL:
				itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
				itemCount = 400;
				break;
			case SLOT_TYPE.COIN_NORMAL:
				itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
				itemCount = 800;
				break;
			case SLOT_TYPE.COIN_BIG:
				itemType = GameData.MYSTERY_ITEM_TYPE.GOLD;
				itemCount = 1200;
				break;
			case SLOT_TYPE.GEM_SMALL:
				itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
				itemCount = 20;
				break;
			case SLOT_TYPE.GEM_NORMAL:
				itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
				itemCount = 40;
				break;
			case SLOT_TYPE.GEM_BIG:
				itemType = GameData.MYSTERY_ITEM_TYPE.GEM;
				itemCount = 80;
				break;
			case SLOT_TYPE.CRYSTAL_SMALL:
				itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
				itemCount = 10;
				break;
			case SLOT_TYPE.CRYSTAL_NORMAL:
				itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
				itemCount = 20;
				break;
			case SLOT_TYPE.CRYSTAL_BIG:
				itemType = GameData.MYSTERY_ITEM_TYPE.CRYSTAL;
				itemCount = 50;
				break;
			case SLOT_TYPE.COIN_BUFFx2:
				itemType = GameData.MYSTERY_ITEM_TYPE.COIN_BUFF;
				itemCount = 2;
				break;
			case SLOT_TYPE.PET_BUFFx2:
				itemType = GameData.MYSTERY_ITEM_TYPE.PET_BUFF;
				itemCount = 2;
				break;
			case SLOT_TYPE.PET_BUFFx3:
				itemType = GameData.MYSTERY_ITEM_TYPE.PET_BUFF;
				itemCount = 3;
				break;
			case SLOT_TYPE.PET_BUFFx4:
				itemType = GameData.MYSTERY_ITEM_TYPE.PET_BUFF;
				itemCount = 4;
				break;
			case SLOT_TYPE.PET_BUFFx5:
				itemType = GameData.MYSTERY_ITEM_TYPE.PET_BUFF;
				itemCount = 5;
				break;
		}

		// The callback runs first, then Destroy is queued, which Unity performs at the end of the
		// frame. The reward panel is therefore still shown from this call.
		_completeGetReward();
		
		_destroyStarSlot();

		Singleton<GameData>.Instance.spriteMgr.showRewardPanel(itemType, null, 0, null, null, itemCount, null);
	}

	private void _destroyStarSlot() {
		Destroy(gameObject);
	}

	private void Update() {

		// After the popup has been scheduled, the column stays frozen and nothing is scheduled
		// twice.
		if(_isCompleteStopSlot) {
			return;
		}
		
		if(_isStopSlot) {

			// Final slide: all icons move up by the same step each frame.
			float length = _slotSpeed * Time.deltaTime;
			
			_movePositionY += length;
			
			// When the offset reaches or passes zero, the step becomes the negated overshoot, the
			// offset is pinned at zero, and the popup is invoked once after one second.
			if(_movePositionY >= 0f) {
				
				length = -_movePositionY;
				
				_movePositionY = 0f;

				Invoke("_showRewardPopup", 1f);

				_isCompleteStopSlot = true;
			}

			for(int i = 0; i < _iconList.Count; i ++) {
				
				_iconList[i].transform.localPosition += new Vector3(0f, length, 0f);
			}
		}
		else {
			if(_isSelectStopSlot) {
				// At 7000 units per second and 2500 per second squared, deceleration lasts 2.8
				// seconds before _findNeedSlot runs.
				_slotSpeed -= 2500f * Time.deltaTime;
				
				if(_slotSpeed <= 0f) {
					
					_slotSpeed = 0f;
					
					_findNeedSlot();
				}
			}
			else if(_isStartStopSlot) {
				
				_checkStartStopSlot();
			}
			
			// Re-checked because _findNeedSlot may have switched to the final slide in this same
			// frame; that frame then skips the downward move.
			if(!_isStopSlot) {
				for(int i = 0; i < _iconList.Count; i ++) {

					_iconList[i].transform.localPosition += new Vector3(0f, -(_slotSpeed * Time.deltaTime), 0f);
					
					if(_iconList[i].transform.localPosition.y <= _maxBottomPositionY) {
						
						// buf is the overshoot past the bottom and is zero or negative, so spacing
						// is kept. For example, y = -590 gives buf = -14 and a new y of 994.
						float buf = _iconList[i].transform.localPosition.y - _maxBottomPositionY;
						
						_iconList[i].transform.localPosition = new Vector3(0f, _maxTopPositionY + buf, 0f);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Starts deceleration once any icon lies within ±_slotSpeed of zero. At 7000, every icon
	/// position in the -576 to 1008 range qualifies, so this happens on the first frame after the
	/// button press.
	/// </summary>
	private void _checkStartStopSlot() {
		
		for(int i = 0; i < _iconList.Count; i ++) {
			
			float buf = _iconList[i].transform.localPosition.y;
			
			if(buf <= _slotSpeed && buf >= -_slotSpeed) {

				slotEffect.GetComponent<AnimationManager>().playAnimationLoop(_slotCompleteAniName);
				
				_isSelectStopSlot = true;

				break;
			}
		}
	}

	
	/// <summary>
	/// Picks the icon with the highest position below zero. Icons at 100, -40 and -300 select -40.
	/// A value of 0 in nowPositionY means none has been found yet, and if no icon is below zero,
	/// index 0 is used.
	/// </summary>
	private void _findNeedSlot() {
		
		float nowPositionY = 0f;
		
		int slotNumber = 0;
		
		for(int i = 0; i < _iconList.Count; i ++) {
			
			float buf = _iconList[i].transform.localPosition.y;
			
			if(buf < 0f) {
				
				if(nowPositionY == 0f) {
					nowPositionY = buf;
					
					slotNumber = i;
				}
				else {
					if(nowPositionY < buf) {
						nowPositionY = buf;
						
						slotNumber = i;
					}
				}
			}
		}

		_movePositionY = _iconList[slotNumber].transform.localPosition.y;
		_rewardType = _iconList[slotNumber].GetComponent<StarSlotIconManager>().type;

		_isStopSlot = true;
		// The slide speed is set here, after the decelerated speed has reached zero.
		_slotSpeed = 1000f;
	}

	public void onSelectStopButton() {
		// Repeat presses are ignored once a stop has been requested.
		if(_isStartStopSlot) {
			return;
		}

		_isStartStopSlot = true;
	}

	public void onSelectClose() {
	}
}

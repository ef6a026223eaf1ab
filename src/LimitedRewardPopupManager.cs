/*
 * Runs a popup where the player spends a limited-event currency on one of several reward cells.
 * initLimitedRewardPopup must run first: it stores the lists and the close callback, lays out one
 * cell per reward in a three-column grid, swaps special rewards into completed cells and leaves
 * the get button off. Picking a cell through the _onSelectCell callback turns the button on only
 * when the stored balance covers that cell's price. onSelectReward then copies the cell's type,
 * price and id into fields, and _completeOpenAnimation deducts the price, closes this popup and
 * asks the sprite manager to show the unlock popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LimitedRewardPopupManager : MonoBehaviour, IPopupUI
{
    // Inspector
    public GameObject 			cellPrefab;
    public GameObject 			title;
    public UILabel				itemLabel;
    public GameObject 			getButton;
    
    public GameObject 			gateIcon;
    public GameObject 			gateAnimation;
    
    // gate
    private string				_gateOpenAniName 		= "ui_limitedreward_open";
    private string				_gateCloseAniName 		= "ui_limitedreward_close";
    
    // sound
    public AudioClip     		soundLimitedReward;
    
	// logic
	private bool				_isActiveReward 		= false;
	/// <summary>
	/// Called once from onSelectClose with _isRewardPopup, so the caller learns whether the popup
	/// closed because a reward was granted.
	/// </summary>
	private System.Action<bool>	_completeClosePopup;
	private int 				_selectedCellIndex;
	/// <summary>
	/// Reset to false at init and set to true only in _completeOpenAnimation just before closing.
	/// </summary>
	private bool 				_isRewardPopup			= false;
	private LimitedPopupManager.LIMITED_TYPE _itemType;		// 리워드 받을때 임시 저장변수
	private int 				_itemPrice;					// 리워드 받을때 임시 저장변수
	private int 				_rewardID;					// 리워드 받을때 임시 저장변수
	/// <summary>
	/// While true, cell selection, reward claiming and closing all return early.
	/// </summary>
	private bool 				_isActiveAnimation 		= false;	
	
	// data
	private List<LimitedPopupManager.LimitedRewardInfo>		_rewardList = new List<LimitedPopupManager.LimitedRewardInfo>();
	private List<LimitedPopupManager.LimitedRewardInfo>		_specialRewardList = new List<LimitedPopupManager.LimitedRewardInfo>();
	
	private List<LimitedRewardPopupCellManager> _cellList 		= new List<LimitedRewardPopupCellManager>();
	
	void OnEnable()
    {
        // Registers in the shared popup list while enabled; OnDisable removes it, guarding against
        // a missing GameData instance.
        Singleton<GameData>.Instance.popupUIList.Add( this );
    }
	
    void OnDisable()
    {
		if(Singleton<GameData>.Instance != null && Singleton<GameData>.Instance.popupUIList.Contains( this ))	Singleton<GameData>.Instance.popupUIList.Remove( this );
    }
	
	// gate 애니메이션 이미지 등록
    private void _initGateAnimation()
    {
		// Each sequence is registered only if the AnimationManager does not already know its name,
		// so repeated initialisation does not register it twice.
		if(!gateAnimation.GetComponent<AnimationManager>().existAnimationName(_gateOpenAniName))	gateAnimation.GetComponent<AnimationManager>().setAnimation( AnimationManager.SPRITE_TYPE.NGUI, _gateOpenAniName, 8, 0.25f, false);
		if(!gateAnimation.GetComponent<AnimationManager>().existAnimationName(_gateCloseAniName))	gateAnimation.GetComponent<AnimationManager>().setAnimation( AnimationManager.SPRITE_TYPE.NGUI, _gateCloseAniName, 3, 0.2f, false);
		gateAnimation.GetComponent<UISprite>().spriteName = "ui_limitedreward_open1";
    }
    
    // initialize
    public void initLimitedRewardPopup(List<LimitedPopupManager.LimitedRewardInfo> rewardList, List<LimitedPopupManager.LimitedRewardInfo> specialRewardList, System.Action<bool> completeClosePopup)
    {
        _completeClosePopup 				= completeClosePopup;
        
        _updateItemLabel();	// 보유 재화 등록
        
        _isRewardPopup						= false;
        _rewardList							= rewardList;
        _specialRewardList					= specialRewardList;
        
        getButton.SetActive(true);
        
        _initGateAnimation();
        
        // UI 설정
        if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
		{
			title.GetComponent<UISprite>().spriteName 					= "ui_limitedreward_title_kr";
			getButton.GetComponent<UISprite>().spriteName 				= "ui_limitedreward_button_get_kr";
		}
		else
		{
			title.GetComponent<UISprite>().spriteName 					= "ui_limitedreward_title_en";
			getButton.GetComponent<UISprite>().spriteName 				= "ui_limitedreward_button_get_en";
		}
        
        for(int i=0; i<_rewardList.Count; i++)
        {
            GameObject cell              					= Instantiate(cellPrefab) as GameObject;
            cell.transform.parent        					= this.transform;
            cell.transform.localScale    					= new Vector3(5f, 5f, 1);
            // Three columns 190 apart and rows 245 apart; for i = 4 the column is 4%3 = 1, giving
            // x = 0, and the row is 4/3 = 1, giving y = 15 - 245 = -230.
            cell.transform.localPosition 					= new Vector3(-190f + (i%3*190f), 15-(i/3*245f), 0);
            cell.GetComponent<LimitedRewardPopupCellManager>().initLimitedRewardPopupCell(i, _rewardList[i].limitedType, _rewardList[i].rewardID, _rewardList[i].price, _onSelectCell);
            _cellList.Add(cell.GetComponent<LimitedRewardPopupCellManager>());
        }
		
		// 입문 특전 체크
		for(int i=0; i<_specialRewardList.Count; i++)
        {
            for(int j=0; j<_cellList.Count; j++)
            {
                // Only a cell of the same type that reports isComplete is updated, and the break
                // limits each special entry to the first such cell.
                if(_cellList[j].limitedType == _specialRewardList[i].limitedType && (_cellList[j].isComplete==true))
                {
                    // 아이콘 변경
                    _cellList[j].updateCell(_specialRewardList[i].rewardID, _specialRewardList[i].price, true);
                   	break;
                }
            }
        }
        
        // The button starts in its off look and _isActiveReward false, so onSelectReward does
        // nothing until a cell is selected.
        _setActiveRewardButton(false);
    }
    
    // 선택 리워드 버튼 활성화/비활성화
    private void _setActiveRewardButton(bool isActive)
    {
        // active
        if(isActive == true)
        {
            // ui 변경
			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				getButton.GetComponent<UISprite>().spriteName = "ui_limitedreward_button_get_kr";
			}
			else
			{
				getButton.GetComponent<UISprite>().spriteName = "ui_limitedreward_button_get_en";
			}
        }
        // non active
        else
        {
			// ui 변경
			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
			{
				getButton.GetComponent<UISprite>().spriteName = "ui_limitedreward_button_get_kr_off";
			}
			else
			{
                getButton.GetComponent<UISprite>().spriteName = "ui_limitedreward_button_get_en_off";
			}
        }
        
        // onSelectReward reads this flag, so it must match the sprite set above.
        _isActiveReward 										= isActive;
    }
    
    // 리워드 오픈 애니메이션 실행
    private void _runOpenAnimation()
    {
        _isActiveAnimation 										= true;
        
        // 버튼 비활성화
        getButton.SetActive(false);
        
		// 애니메이션 활성화
		gateAnimation.GetComponent<AnimationManager>().playAnimation(_gateOpenAniName, true, _completeOpenAnimation);
        
        // 사운드 실행
        Singleton<GameData>.Instance.GameManager.playAudioClip( soundLimitedReward );
    }
    
    // 리워드 오픈 애니메이션 완료
    private void _completeOpenAnimation()
    {
        // 리워드 재화 삭감
        int currentItem											= Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT);
        // No balance check happens here; the only check is the price comparison in _onSelectCell
        // that enables the button.
        currentItem												-= _itemPrice;
        Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT, currentItem);
        
        // 얻은 캐릭터 id에 따라 분할
        UnlockRewardPopupManager.UNLOCK_REWARD_TYPE? unlockRewardType = null;
        // Stays empty for a character id other than the two listed, and an empty id skips the
        // analytics call below.
        string getRewardBIId									= string.Empty;
        switch(_itemType)
        {
            case LimitedPopupManager.LIMITED_TYPE.character:
                unlockRewardType								= UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.CHARACTER;
                switch((GameData.CHAR_ID)_rewardID)
                {
                    case GameData.CHAR_ID.CHAR_SCHOOLNURSE: {getRewardBIId = "character_schoolnurse"; break; }
                    case GameData.CHAR_ID.CHAR_ATHLETICTEACHER: {getRewardBIId = "character_athleticteacher"; break; }
                }
                break;
            case LimitedPopupManager.LIMITED_TYPE.pet:
                unlockRewardType								= UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.PET;
                getRewardBIId									= "pet_globe";
                break;
            case LimitedPopupManager.LIMITED_TYPE.background:
                unlockRewardType									= UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.MAP;
                getRewardBIId									= "map_classroom";
                break;
			case LimitedPopupManager.LIMITED_TYPE.stairsskin:
                unlockRewardType                                = UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.STAIRS;
                getRewardBIId									= "stairs_bag";
                break;
			case LimitedPopupManager.LIMITED_TYPE.buttonskin:
                unlockRewardType								= UnlockRewardPopupManager.UNLOCK_REWARD_TYPE.BUTTON;
                getRewardBIId									= "button_blackboard";
                break;
        }

        // 리워드 연출 팝업 보이기
        if(unlockRewardType != null)
        {
            _isRewardPopup										= true;
            _isActiveAnimation 									= false;		// put off the lock
			// The lock must be cleared first, because onSelectClose returns without closing while
			// _isActiveAnimation is true.
			onSelectClose();
			
            // Runs after this popup's close callback has already fired, with the reward id saved
            // in onSelectReward.
            Singleton<GameData>.Instance.spriteMgr.showUnlockRewardPopup((UnlockRewardPopupManager.UNLOCK_REWARD_TYPE)unlockRewardType, _rewardID);
			
			// BI Analytics 2019.01.25
			if(getRewardBIId != string.Empty)	AnalyticsEventManager.getInstance().sendLimitedReward(getRewardBIId);
        }
    }
    

    // 리워드 닫기 애니메이션 실행 (사용안함)
    private void _runCloseAnimation()
    {
        gateAnimation.GetComponent<AnimationManager>().playAnimation(_gateCloseAniName, true, _completeCloseAnimation);
    }
    
    private void _completeCloseAnimation()
    {
        getButton.SetActive(true);
        _isActiveAnimation 										= false;
    }

    // 리워드 선택
    public void onSelectReward()
    {
        // Requires a selected, affordable cell and no running animation.
        if(_isActiveReward==false || _isActiveAnimation==true)	return;
        
        // _selectedCellIndex is valid here because _isActiveReward only becomes true after
        // _onSelectCell has stored an index.
        LimitedRewardPopupCellManager cell                      = _cellList[_selectedCellIndex].GetComponent<LimitedRewardPopupCellManager>();
        _itemType                                               = cell.limitedType;
        _itemPrice                                              = cell.price;
        _rewardID                                               = cell.rewardID;
	    
	    _completeOpenAnimation();
    }
    
    
    // cell 선택
    private void _onSelectCell(int cellIndex)
    {
        // Selection is frozen while the gate animation runs.
        if(_isActiveAnimation)	return;
        
        for(int i=0; i<_cellList.Count; i++)
        {
            if(i==cellIndex)
            {
                _selectedCellIndex                              = cellIndex;
                _cellList[i].GetComponent<LimitedRewardPopupCellManager>().updateSelectCell(true);
                
                // 버튼 처리
                int itemPrice					= _cellList[i].GetComponent<LimitedRewardPopupCellManager>().price;
                int itemCount				    = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT);
                
                // Equality is enough: with a balance of 5, a price of 5 enables the button and a
                // price of 7 disables it.
                if(itemCount >= itemPrice)	{_setActiveRewardButton(true); }
                else						{_setActiveRewardButton(false); }
            }
            else
            {
                _cellList[i].GetComponent<LimitedRewardPopupCellManager>().updateSelectCell(false);
            }
        }
    }
    
    // 재화보유량 갱신
    private void _updateItemLabel()
    {
        itemLabel.text                                          = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT).ToString();
    }
    
    
    // 리워드 팝업 닫기
    public void onSelectClose()
    {
        if(_isActiveAnimation)	return;
        
        // Unity destroys the object at the end of the frame, so the callback on the next line
        // still runs.
        Destroy(this.gameObject);
        _completeClosePopup(_isRewardPopup);
    }
}

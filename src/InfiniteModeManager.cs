/*
 * Drives the item buttons shown before a NORMAL-mode run: a coin-priced elevator that can be
 * offered through a video ad instead, a second elevator checked against gems, an extra gauge and
 * double pet experience. updateInfiniteMode empties the shared GameData.useGameItemList and
 * decides which elevator panels appear from BestScore, coins, mode and map. The touch handlers
 * then toggle entries in that list, mirror them on the "On" buttons, record them through
 * UserData.updateOnOff, or open the coin or gem shop when the balance is short. The two elevators
 * exclude each other: switching one on switches the other off.
 */
using System.Collections.Generic;
using UnityEngine;

public class InfiniteModeManager : MonoBehaviour
{
    public UILabel gemCountLabel;         // Gem 수
    public GameObject dashPanel;
    public GameObject dashButtonOn;
    public UILabel dashLabel;
    public GameObject dashVideoText;
    public GameObject dashButtonLock;     // Lock 버튼
    public GameObject dashHighPanel;
    public GameObject dashHighButtonOn;
    public UILabel dashHighLabel;
    public GameObject dashHighButtonLock; // Lock 버튼
    public GameObject addGaugeButtonOn;
    public UILabel addGaugeLabel;
    public GameObject petExpButtonOn;
    public UILabel petExpLabel;

    /// <summary>
    /// While true, onElevatorButtonTouch returns without toggling anything; the next field does the
    /// same for onElevatorHighButtonTouch.
    /// </summary>
    private bool _isLockDashButton = false;
    private bool _isLockDashHighButton = false;

    void Start()
    {
        
    }

    #region 엘리베이터 ( elevator )
    // 광고 다 받고 났을 때
    void _isCompleteLoadVideo(bool isComplete) {
        // Callback that updateInfiniteMode stores in GameData.completeLoadVideo when coins are
        // short; isComplete is the answer from the ad check. When it is true, the panel shows the
        // video sprite with a language-specific caption and isActiveElevatorVideoAd is raised.
        // When it is false, the panel falls back to the same price-or-free display that
        // updateInfiniteMode builds when coins suffice, so the two blocks should be kept alike.
        if (isComplete)
        {
            dashPanel.SetActive(true);
            dashPanel.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator_video";
            dashLabel.enabled = false;
            dashVideoText.SetActive(true);
            Singleton<GameData>.Instance.isActiveElevatorVideoAd = true; // 활성화

            // 언어
            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                dashVideoText.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator_text_kr";
            }
            else
            {
                dashVideoText.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator_text_en";
            }
        }
        else
        {
            dashLabel.text = Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR].price.ToString();
            dashPanel.SetActive(true);

            // With NEXT_ELEVATOR on, the price label is hidden and the free sprite is shown; the
            // same flag lets onElevatorButtonTouch enable the elevator without enough coins.
            if (Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.NEXT_ELEVATOR])
            {
                dashLabel.enabled = false;
                dashPanel.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator_free";
            }
            else
            {
                dashLabel.enabled = true;
                dashPanel.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator";
            }
        }
    }

    /// <summary>
    /// Because the list is cleared and both panels are hidden first, items from a previous call do
    /// not stay selected unless they are toggled again.
    /// </summary>
    public void updateInfiniteMode()
    {
        Singleton<GameData>.Instance.useGameItemList.Clear();
        dashPanel.SetActive(false);
        dashHighPanel.SetActive(false);
        dashLabel.enabled = true;
        Singleton<GameData>.Instance.isActiveElevatorVideoAd = false;

        // Elevators are offered only in NORMAL mode on a map other than MAP_BONUS; elsewhere both
        // panels stay hidden.
        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.NORMAL && Singleton<GameData>.Instance.SelectMap != GameData.MAP_ID.MAP_BONUS)
        {
            // 엘베 광고 붙여주기
            if (Singleton<UserData>.Instance.BestScore >= Singleton<GameData>.Instance.ELEVATOR_MIN_CONDITION)
            {
                dashVideoText.SetActive(false);
                // 코인이 부족할 때
                if (Singleton<UserData>.Instance.coinCount < Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR].price)
                {
                    Singleton<GameData>.Instance.loadVideoType = GameData.VIDEO_TYPE.elevator;
                    Singleton<GameData>.Instance.completeLoadVideo = _isCompleteLoadVideo;
                    AndroidPluginManager.GetInstance().AndroidGetIsLoadedVideoAd();
                }
                else
                {
                    dashLabel.text = Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR].price.ToString();
                    // This is the position used when only the coin elevator is shown; the
                    // gem-elevator block below moves the panel left to x -109.
                    dashPanel.transform.localPosition = new Vector3(-20, 35, 0);
                    dashPanel.SetActive(true);

                    if (Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.NEXT_ELEVATOR])
                    {
                        dashLabel.enabled = false;
                        dashPanel.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator_free";
                    }
                    else
                    {
                        dashLabel.enabled = true;
                        dashPanel.GetComponent<UISprite>().spriteName = "ui_gameitem_elevator";
                    }
                }
                // The counter rises on every pass that reaches the coin-elevator offer, whichever
                // of the ad or price paths was taken.
                Singleton<GameData>.Instance.elevatorVideoAdSequence = (Singleton<GameData>.Instance.elevatorVideoAdSequence + 1);
            }
            // 보석 엘리베이터 붙여주기
            if (Singleton<UserData>.Instance.BestScore >= Singleton<GameData>.Instance.ELEVATOR_HIGH_MIN_CONDITION)
            {
                dashPanel.transform.localPosition = new Vector3(-109, 35, 0);
                dashHighLabel.text = Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR_HIGH].price.ToString();
                dashHighPanel.SetActive(true);
                dashHighPanel.transform.localPosition = new Vector3(65, 35, 0);
            }
        }
    }
    // 추가 게이지 아이템
    private void _onAddGaugeItemWithSave()
    {
        // 추가 게이지 아이템 획득 확인
        _onAddGaugeItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ADD_GAUGE, true, true);
    }

    /// <summary>
    /// Adds ADD_GAUGE only once, since the Contains check prevents duplicates. It then fills both
    /// gauge bars to 1 and enables the second bar.
    /// </summary>
    private void _onAddGaugeItem()
    {
        addGaugeButtonOn.SetActive(true);

        if (!Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.ADD_GAUGE))
        {
            Singleton<GameData>.Instance.useGameItemList.Add(GameData.GAME_ITEM.ADD_GAUGE);
        }

        // 게이지를 채워줌
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GuageBar.fillAmount = 1.0f;
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GuageBar2.fillAmount = 1.0f;
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GuageBar2.enabled = true;

        
    }

    private void _offAddGaugeItemWithSave()
    {
        // 추가 게이지 아이템 해제 확인
        _offAddGaugeItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ADD_GAUGE, false, true);
    }

    /// <summary>
    /// Reverses _onAddGaugeItem. List.Remove does nothing if the entry is absent. The fill values
    /// here should stay paired with those in _onAddGaugeItem.
    /// </summary>
    private void _offAddGaugeItem()
    {
        addGaugeButtonOn.SetActive(false);
        Singleton<GameData>.Instance.useGameItemList.Remove(GameData.GAME_ITEM.ADD_GAUGE);

        // 게이지 최대치 가운데로
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GuageBar.fillAmount = 0.5f;
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().GuageBar2.enabled = false;
    }

    /// <summary>
    /// An active item is switched off with no balance check. An inactive one is switched on only if
    /// its price is at most gemCount; for example, a price of 30 with 25 gems opens the gem shop
    /// instead. Only the comparison is made here, and gemCount is not changed in this class.
    /// </summary>
    public void onAddGaugeButtonTouch()
    {
        // 이미 활성화 되어 있는 경우 비활성화 상태로 변경, 활성화 상태가 아닌 경우 활성화
        if (Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.ADD_GAUGE))
        {
            _offAddGaugeItemWithSave();
        }
        else if (Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ADD_GAUGE].price <= Singleton<UserData>.Instance.gemCount)
        {
            _onAddGaugeItemWithSave();
        }
        else
        {
            _showGemShop();
        }
    }

    // Double Pet Exp 아이템
    private void _onDoublePetExpItemWithSave()
    {
        // Double Pet Exp 아이템 획득 확인
        _onDoublePetExpItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.PET_EXP, true, true);
    }

    /// <summary>
    /// Same pattern as the gauge item but with no gauge side effects: the button is turned on and
    /// PET_EXP is added to the list once.
    /// </summary>
    private void _onDoublePetExpItem()
    {
        petExpButtonOn.SetActive(true);

        if (!Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.PET_EXP))
        {
            Singleton<GameData>.Instance.useGameItemList.Add(GameData.GAME_ITEM.PET_EXP);
        }
    }

    private void _offDoublePetExpItemWithSave()
    {
        // Double Pet Exp 아이템 해제 확인
        _offDoublePetExpItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.PET_EXP, false, true);
    }

    private void _offDoublePetExpItem()
    {
        petExpButtonOn.SetActive(false);
        Singleton<GameData>.Instance.useGameItemList.Remove(GameData.GAME_ITEM.PET_EXP);
    }

    public void onDoublePetExpButtonTouch()
    {
        // 이미 활성화 되어 있는 경우 비활성화 상태로 변경, 활성화 상태가 아닌 경우 활성화
        if (Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.PET_EXP))
        {
            _offDoublePetExpItemWithSave();
        }
        else if (Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.PET_EXP].price <= Singleton<UserData>.Instance.gemCount)
        {
            _onDoublePetExpItemWithSave();
        }
        else
        {
            _showGemShop();
        }
    }

    // 엘리베이터 아이템
    private void _onElevatorItem()
    {
        dashButtonOn.SetActive(true);

        if (!Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.ELEVATOR))
        {
            Singleton<GameData>.Instance.useGameItemList.Add(GameData.GAME_ITEM.ELEVATOR);
        }
    }

    /// <summary>
    /// The WithSave wrappers add the UserData.updateOnOff write for the item's ONOFF_ID. The plain
    /// versions change only the button and useGameItemList.
    /// </summary>
    private void _onElevatorItemWithSave()
    {
        // 엘리베이터 아이템 획득 확인
        _onElevatorItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ELEVATOR, true, true);
    }

    private void _offElevatorItem()
    {
        dashButtonOn.SetActive(false);
        Singleton<GameData>.Instance.useGameItemList.Remove(GameData.GAME_ITEM.ELEVATOR);
    }

    private void _offElevatorItemWithSave()
    {
        // 엘리베이터 아이템 해제 확인
        _offElevatorItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ELEVATOR, false, true);
    }

    /// <summary>
    /// Switching on is allowed when coins cover the price or when NEXT_ELEVATOR is set. For
    /// example, a price of 100 with 40 coins still succeeds if that flag is on; otherwise the coin
    /// shop opens.
    /// </summary>
    public void onElevatorButtonTouch()
    {
        if (_isLockDashButton)
        {
            return;
        }

        // 이미 활성화 되어 있는 경우 비활성화 상태로 변경, 활성화 상태가 아닌 경우 활성화
        if (Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.ELEVATOR))
        {
            _offElevatorItemWithSave();
        }
        else if (Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR].price <= Singleton<UserData>.Instance.coinCount
            || Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.NEXT_ELEVATOR])
        {
            _onElevatorItemWithSave();
            // Enabling this elevator always saves the gem elevator as off, even if it was not on.
            _offElevatorHighItemWithSave();
        }
        else
        {
            _showCoinShop();
        }
    }

    // 보석 엘리베이터 아이템
    private void _onElevatorHighItem()
    {
        dashHighButtonOn.SetActive(true);

        if (!Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.ELEVATOR_HIGH))
        {
            Singleton<GameData>.Instance.useGameItemList.Add(GameData.GAME_ITEM.ELEVATOR_HIGH);
        }
    }

    private void _onElevatorHighItemWithSave()
    {
        // 보석 엘리베이터 아이템 획득 확인
        _onElevatorHighItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ELEVATOR_HIGH, true, true);
    }

    private void _offElevatorHighItem()
    {
        dashHighButtonOn.SetActive(false);
        Singleton<GameData>.Instance.useGameItemList.Remove(GameData.GAME_ITEM.ELEVATOR_HIGH);
    }

    private void _offElevatorHighItemWithSave()
    {
        // 보석 엘리베이터 아이템 해제 확인
        _offElevatorHighItem();

        // 설정 저장
        Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.ELEVATOR_HIGH, false, true);
    }

    public void onElevatorHighButtonTouch()
    {
        if (_isLockDashHighButton)
        {
            return;
        }

        // 이미 활성화 되어 있는 경우 비활성화 상태로 변경, 활성화 상태가 아닌 경우 활성화
        if (Singleton<GameData>.Instance.useGameItemList.Contains(GameData.GAME_ITEM.ELEVATOR_HIGH))
        {
            _offElevatorHighItemWithSave();
        }
        else if (Singleton<GameData>.Instance.gameItemInfoDic[GameData.GAME_ITEM.ELEVATOR_HIGH].price <= Singleton<UserData>.Instance.gemCount)
        {
            _onElevatorHighItemWithSave();
            // This mirrors the coin elevator: enabling the gem elevator saves the coin elevator as
            // off.
            _offElevatorItemWithSave();
        }
        else
        {
            _showGemShop();
        }
    }
    #endregion // ( elevator )

    
    #region 보석상점
    /// <summary>
    /// A coin shortfall for the elevator leads here; the other items open the gem shop. Both only
    /// forward to GameData.
    /// </summary>
    private void _showCoinShop()
    {
        Singleton<GameData>.Instance.showCoinShop();
    }

    // 보석상점
    private void _showGemShop()
    {
        Singleton<GameData>.Instance.showGemShop();
    }

    // 보석 상점 팝업이 터치됐을 때
    public void onShowGemShopPopupTouch()
    {
        // This public wrapper lets a touch outside this class open the same gem shop.
        _showGemShop();
    }
    #endregion // 보석상점
    
}

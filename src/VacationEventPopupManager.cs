/*
 * Runs a vacation event exchange in which collected event items buy one of four rewards. A coin
 * pack costs 10 items for 500 coins, limited to 20 purchases, and a gem pack costs 20 items for 90
 * gems, limited to 10. A pet costs 100 and a character costs 150; each is sold out once already
 * unlocked. Selecting a reward highlights it and enables the buy button only when the player has
 * enough items and stock is left. Buying deducts items, grants the reward or hands it off,
 * refreshes the sold-out marks and the button, and closes the popup once GameData reports
 * everything sold out.
 */
using UnityEngine;

public class VacationEventPopupManager : MonoBehaviour {

    /// <summary>
    /// Identifies the selected reward; onSelectBuyButton branches on it.
    /// </summary>
    public enum EVENT_REWARD {
        COIN,
        GEM,
        PET,
        CHARACTER
    }

    public UILabel itemLabel;

    public UILabel coinRewardLabel;

    public UILabel coinConditionLabel;

    public GameObject coinSelect;

    public GameObject coinSoldOut;

    public UILabel coinAmountLabel;

    public UILabel gemRewardLabel;

    public UILabel gemConditionLabel;

    public GameObject gemSelect;

    public GameObject gemSoldOut;

    public UILabel gemAmountLabel;

    public UILabel petConditionLabel;

    public GameObject petSelect;

    public GameObject petSoldOut;

    public UILabel characterConditionLabel;

    public GameObject characterSelect;

    public GameObject characterSoldOut;

    public GameObject buyButton;

    /// <summary>
    /// Purchase limits for coin and gem packs, compared against the purchase counters kept in
    /// UserData's integer dictionary.
    /// </summary>
    public static readonly int COIN_REWARD_AMOUNT = 20;

    public static readonly int GEM_REWARD_AMOUNT = 10;

    /// <summary>
    /// Guards onSelectBuyButton; only _activeBuyButton changes it.
    /// </summary>
    private bool _isActiveBuyButton;

    /// <summary>
    /// Stays at its default, COIN, until a select method runs. The buy button is locked until then,
    /// so this default is never bought.
    /// </summary>
    private EVENT_REWARD _selectedEventReward;

    /// <summary>
    /// Amounts granted per coin and gem purchase.
    /// </summary>
    private readonly int COIN_REWARD = 500;

    private readonly int GEM_REWARD = 90;

    /// <summary>
    /// Event items that each reward costs.
    /// </summary>
    private readonly int COIN_CONDITION_COUNT = 10;

    private readonly int GEM_CONDITION_COUNT = 20;

    private readonly int PET_CONDITION_COUNT = 100;

    private readonly int CHARACTER_CONDITION_COUNT = 150;

    /// <summary>
    /// Call after creation. Clears the highlights, shows the item count and the fixed prices, marks
    /// sold-out rewards, and locks the buy button until a reward is selected.
    /// </summary>
    public void initVacationPopup() {
        _initButton();
        _udpateEventItemLabel();

        coinRewardLabel.text = COIN_REWARD.ToString();
        gemRewardLabel.text = GEM_REWARD.ToString();
        coinConditionLabel.text = COIN_CONDITION_COUNT.ToString();
        gemConditionLabel.text = GEM_CONDITION_COUNT.ToString();
        petConditionLabel.text = PET_CONDITION_COUNT.ToString();
        characterConditionLabel.text = CHARACTER_CONDITION_COUNT.ToString();

        _updateSoldOut();
        _activeBuyButton(false);
    }

    /// <summary>
    /// Hides every sold-out mark, shows the ones _isSoldOut reports, and rewrites the remaining
    /// coin and gem counts.
    /// </summary>
    private void _updateSoldOut() {
        coinSoldOut.SetActive(false);
        gemSoldOut.SetActive(false);
        petSoldOut.SetActive(false);
        characterSoldOut.SetActive(false);

        bool isActivePet = false;
        bool isActiveCharacter = false;

        if (_isSoldOut(EVENT_REWARD.COIN)) {
            coinSoldOut.SetActive(true);
        }

        if (_isSoldOut(EVENT_REWARD.GEM)) {
            gemSoldOut.SetActive(true);
        }

        if (_isSoldOut(EVENT_REWARD.PET)) {
            petSoldOut.SetActive(true);
            isActivePet = true;
        }
        if (_isSoldOut(EVENT_REWARD.CHARACTER)) {
            characterSoldOut.SetActive(true);
            isActiveCharacter = true;
        }

        // Remaining stock is the limit minus purchases; after 3 coin purchases this shows 17.
        int nowCoinAmount = COIN_REWARD_AMOUNT - Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_COIN];
        string coinAmountText = "남은수량 : " + nowCoinAmount.ToString();
        coinAmountLabel.text = coinAmountText;

        int nowGemAmount = GEM_REWARD_AMOUNT - Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_GEM];
        string gemAmountText = "남은 수량 : " + nowGemAmount.ToString();
        gemAmountLabel.text = gemAmountText;
    }

    public void closePopup() {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Reads the in-memory count only; _updateEventItemCount handles saving.
    /// </summary>
    private void _udpateEventItemLabel() {
        itemLabel.text = Singleton<UserData>.Instance.eventItemCount.ToString();
    }

    private void _updateEventItemCount() {
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.EVENT_ITEM_COUNT, Singleton<UserData>.Instance.eventItemCount.ToString());
        _udpateEventItemLabel();
    }

    /// <summary>
    /// Ignores taps while the button is locked. This is what stops a purchase the player cannot
    /// afford or that is out of stock.
    /// </summary>
    public void onSelectBuyButton() {
        if (!_isActiveBuyButton) {
            return;
        }

        // 코인
        if (_selectedEventReward == EVENT_REWARD.COIN) {
            // With 25 items, one coin purchase leaves 15, adds 500 coins and raises the coin
            // purchase counter by 1.
            Singleton<UserData>.Instance.eventItemCount -= COIN_CONDITION_COUNT;
            Singleton<UserData>.Instance.coinCount += COIN_REWARD;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.COIN_COUNT, Singleton<UserData>.Instance.coinCount.ToString());
            
            int coinAmount = Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_COIN] + 1;
            Singleton<UserData>.Instance.updateInteger(GameData.INTEGER_ID.EVENT_ITEM_COIN, coinAmount, false);

            // The sold-out marks are refreshed after the counter changes, so the remaining count
            // shown drops by one.
            _updateEventItemCount();
            _updateSoldOut();

            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
            // Re-checks affordability so the button locks once items or stock run out. With 15
            // items another coin pack is still allowed; with 5 it is not.
            _updateSelectCoin();

            AnalyticsEventManager.getInstance().sendVacationEvent(GameData.ANALYTICS_VACATION_EVENT.coin);
            Singleton<GameData>.Instance.GameManager.playBuySound();
            Singleton<SaveData>.Instance.updateSaveData();
        }

        // 젬
        else if (_selectedEventReward == EVENT_REWARD.GEM) {
            // Gems follow the same order: 20 items out, 90 gems in, the counter up, then the
            // labels, the button and the save.
            Singleton<UserData>.Instance.eventItemCount -= GEM_CONDITION_COUNT;
            Singleton<UserData>.Instance.gemCount += GEM_REWARD;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.GEM_COUNT, Singleton<UserData>.Instance.gemCount.ToString());

            int gemAmount = Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_GEM] + 1;
            Singleton<UserData>.Instance.updateInteger(GameData.INTEGER_ID.EVENT_ITEM_GEM, gemAmount, false);

            _updateEventItemCount();
            _updateSoldOut();

            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
            _updateSelectGem();

            AnalyticsEventManager.getInstance().sendVacationEvent(GameData.ANALYTICS_VACATION_EVENT.gem);
            Singleton<GameData>.Instance.GameManager.playBuySound();
            Singleton<SaveData>.Instance.updateSaveData();
        }

        else if (_selectedEventReward == EVENT_REWARD.PET) {
            // The pet and character branches deduct and save the item count, then pass the reward
            // to the reward panel. The sold-out check afterwards depends on the unlock state
            // GameData reports.
            Singleton<UserData>.Instance.eventItemCount -= PET_CONDITION_COUNT;
            _updateEventItemCount();
            Singleton<GameData>.Instance.GameManager.playBuySound();
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showRewardPanel(GameData.MYSTERY_ITEM_TYPE.PET, null, 0, null, GameData.PET_ID.PET_CATERPILLAR, 0);
            AnalyticsEventManager.getInstance().sendVacationEvent(GameData.ANALYTICS_VACATION_EVENT.pet);

            _updateSoldOut();
            _updateSelectPet();
        }

        else if (_selectedEventReward == EVENT_REWARD.CHARACTER) {
            Singleton<UserData>.Instance.eventItemCount -= CHARACTER_CONDITION_COUNT;
            _updateEventItemCount();
            Singleton<GameData>.Instance.GameManager.playBuySound();
            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().showRewardPanel(GameData.MYSTERY_ITEM_TYPE.CHARACTER, GameData.CHAR_ID.CHAR_INSECTCOLLECTOR, 0, null, null, 0);
            AnalyticsEventManager.getInstance().sendVacationEvent(GameData.ANALYTICS_VACATION_EVENT.character);

            _updateSoldOut();
            _updateSelectCharacter();
        }

        // Runs after any purchase and closes the popup once GameData reports no reward left.
        if (Singleton<GameData>.Instance.isAllSoldOutVacationEvent()) {
            this.closePopup();
        }
    }

    private void _initButton() {
        coinSelect.SetActive(false);
        gemSelect.SetActive(false);
        petSelect.SetActive(false);
        characterSelect.SetActive(false);
    }

    /// <summary>
    /// Keeps the button sprite and the _isActiveBuyButton flag in step.
    /// </summary>
    private void _activeBuyButton(bool isActive) {
        if (isActive) {
            buyButton.GetComponent<UISprite>().spriteName = "ui_button_select";
        } else {
            buyButton.GetComponent<UISprite>().spriteName = "ui_button_select_lock";
        }

        _isActiveBuyButton = isActive;
    }

    /// <summary>
    /// Returns false only while stock remains: coin or gem below its purchase limit, or pet or
    /// character not yet unlocked. Every other case, including an unmatched value, counts as sold
    /// out.
    /// </summary>
    private bool _isSoldOut(EVENT_REWARD eventReward) {
        if (eventReward == EVENT_REWARD.COIN) {
            if (Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_COIN] < COIN_REWARD_AMOUNT) {
                return false;
            }
        } else if (eventReward == EVENT_REWARD.GEM) {
            if (Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_GEM] < GEM_REWARD_AMOUNT) {
                return false;
            }
        } else if (eventReward == EVENT_REWARD.PET) {
            if (!Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_CATERPILLAR)) {
                return false;
            }
        } else if (eventReward == EVENT_REWARD.CHARACTER) {
            if (!Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_INSECTCOLLECTOR)) {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Enabled only with at least COIN_CONDITION_COUNT items and stock left. The other three
    /// _updateSelect methods apply the same rule with their own cost.
    /// </summary>
    private void _updateSelectCoin() {        
        if (Singleton<UserData>.Instance.eventItemCount >= COIN_CONDITION_COUNT && !_isSoldOut(EVENT_REWARD.COIN)) {
            _activeBuyButton(true);
        } else {
            _activeBuyButton(false);
        }
    }

    private void _updateSelectGem() {
        if (Singleton<UserData>.Instance.eventItemCount >= GEM_CONDITION_COUNT && !_isSoldOut(EVENT_REWARD.GEM)) {
            _activeBuyButton(true);
        } else {
            _activeBuyButton(false);
        }
    }

    private void _updateSelectPet() {
        if (Singleton<UserData>.Instance.eventItemCount >= PET_CONDITION_COUNT && !_isSoldOut(EVENT_REWARD.PET)) {
            _activeBuyButton(true);
        } else {
            _activeBuyButton(false);
        }
    }

    private void _updateSelectCharacter() {
        if (Singleton<UserData>.Instance.eventItemCount >= CHARACTER_CONDITION_COUNT && !_isSoldOut(EVENT_REWARD.CHARACTER)) {
            _activeBuyButton(true);
        } else {
            _activeBuyButton(false);
        }
    }

    /// <summary>
    /// Clears all highlights before showing this one, so only one reward is highlighted at a time.
    /// The other select methods work the same way.
    /// </summary>
    public void selectCoin() {
        _initButton();

        coinSelect.SetActive(true);        
        _updateSelectCoin();
        _selectedEventReward = EVENT_REWARD.COIN;
    }

    public void selectGem() {
        _initButton();

        gemSelect.SetActive(true);
        _updateSelectGem();
        _selectedEventReward = EVENT_REWARD.GEM;
    }

    public void selectPet() {
        _initButton();

        petSelect.SetActive(true);
        _updateSelectPet();
        _selectedEventReward = EVENT_REWARD.PET;
    }

    public void selectCharacter() {
        _initButton();

        characterSelect.SetActive(true);
        _updateSelectCharacter();
        _selectedEventReward = EVENT_REWARD.CHARACTER;
    }
}

/*
 * Shows a popup between rounds that draws one entry from a saved, shuffled reward queue, applies
 * that reward to the user data at once, and sets the character, text and icon to match.
 * showNextPopup must be called first: it stores two callbacks that onSelectNextButton and
 * onCloseInterstitial run later, and onClose clears them and hides the object. _getNextReward
 * refills the queue from _addNextReward when it is empty, skips entries that can't be granted
 * right now, and saves what remains. The reward-button and close paths start or reset the tweens
 * on either the weekly item or the generic reward icon, depending on the stored entry.
 */
using UnityEngine;
using System.Collections.Generic;

public class NextPopupManager : MonoBehaviour
{
    /// <summary>
    /// Pairs a character id with a skin index. Skin 0 means the base character's animation data is
    /// used, and any other value selects that entry of the character's skinList.
    /// </summary>
    public struct CharInfo
    {
        public GameData.CHAR_ID charID;
        public int skinIndex;

        public CharInfo(GameData.CHAR_ID _charID, int _skinIndex)
        {
            charID = _charID;
            skinIndex = _skinIndex;
        }
    }

    public GameObject nextPopupBgPanel;
    public GameObject character;

    public GameObject bonusText;
    public GameObject descriptionCell;
    public UILabel descriptionLabel;
    public GameObject okButton;
    public GameObject getReward;

    public GameObject rewardItem;

    public GameObject weeklyItemReward;
    public GameObject weeklyItemIcon;
    public GameObject weeklyItemLabel;

    /// <summary>
    /// True from showNextPopup until onClose. onCloseInterstitial runs the completion callback only
    /// while this is set.
    /// </summary>
    bool _isActiveNextPopup = false;
    /// <summary>
    /// Makes the ad callback run at most once per opening. showNextPopup resets it to false.
    /// </summary>
    bool _isShowAd = false;


    /// <summary>
    /// Both callbacks are supplied by showNextPopup and nulled by onClose.
    /// </summary>
    System.Action _showPopupAd;
    System.Action _completeClosePopup;



    /// <summary>
    /// The reward drawn by the last showNextPopup. It decides which tween group
    /// onSelectRewardButton and onCloseInterstitial work on.
    /// </summary>
    GameData.NEXT_POPUP_REWARD _nextPopup;

	//==============================
	//GET
	//==============================
	public bool isActiveNextPopup{
		get {return _isActiveNextPopup;}
	}


	//[ START FUNCTIONS ]=============================================
	void Start(){
	}
	//[ START FUNCTIONS ]=============================================

    bool _getIsActiveBonus()
    {
        // Returns true only when every bonus flag is already set, and also returns true for an
        // empty dictionary. _getNextReward uses this to skip BONUS when nothing would be gained.
        foreach (KeyValuePair<GameData.BONUS_TYPE, bool> Kv in Singleton<UserData>.Instance.bonusDictionary)
        {
            if (!Kv.Value)
            {
                return false;
            }
        }

        return true;
    }

    void _addNextReward()
    {
        // Builds a weighted pool and appends it in random order to the saved queue. For US English
        // with score >= 200000 the pool has 2 TIP, 8 KIDDING, 2 COIN and one each of BONUS, GEM,
        // WEEKLY_ITEM and ELEVATOR (16 entries). For 50000–199999 it has 2 TIP, 8 KIDDING and 3
        // COIN plus the four singles (17). Below 50000 it has 3 TIP, 6 KIDDING and 3 COIN plus the
        // singles (16). Other languages get 5 TIP, 5 COIN and the singles (14), with no KIDDING.
        // No pool contains COINx2 or PETx2.
        List<GameData.NEXT_POPUP_REWARD> tempRewardList = new List<GameData.NEXT_POPUP_REWARD>();
		int totalScore = Singleton<UserData>.Instance.TotalScore;
		if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ENGLISH_US){
			if(totalScore >= 200000){
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.BONUS);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.GEM);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.ELEVATOR);
			}else if(totalScore >= 50000){
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.BONUS);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.GEM);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.ELEVATOR);
			}else{
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.KIDDING);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);

	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.BONUS);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.GEM);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM);
	            tempRewardList.Add(GameData.NEXT_POPUP_REWARD.ELEVATOR);
			}
		}else{
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.TIP);

	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.COIN);

	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.BONUS);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.GEM);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM);
	        tempRewardList.Add(GameData.NEXT_POPUP_REWARD.ELEVATOR);
		}


        while (tempRewardList.Count > 0)
        {
            // Random.Range with int arguments excludes the upper bound, so the index is always in
            // [0, Count). Picking an index and then removing it gives a uniform shuffle of the
            // pool.
            int randomIndex = Random.Range(0, tempRewardList.Count);
            Singleton<UserData>.Instance.nextPopupRewardList.Add(tempRewardList[randomIndex]);
            tempRewardList.RemoveAt(randomIndex);
        }
    }

    GameData.NEXT_POPUP_REWARD _getNextReward()
    {
        // Pops the front of the queue until it finds an acceptable entry, refilling the queue
        // whenever it runs empty. Skipped entries are consumed, not put back. Every refill pool
        // contains TIP, which is always accepted, so the loop ends within one refill at most.
        GameData.NEXT_POPUP_REWARD nextPopup = GameData.NEXT_POPUP_REWARD.TIP;
        bool isFinish = false;
        while (!isFinish)
        {
            if (Singleton<UserData>.Instance.nextPopupRewardList.Count == 0)
            {
                _addNextReward();
            }

            nextPopup = Singleton<UserData>.Instance.nextPopupRewardList[0];
            Singleton<UserData>.Instance.nextPopupRewardList.RemoveAt(0);


            // An empty branch means the entry is skipped: isFinish stays false and the loop pops
            // the next one. BONUS is skipped when all bonus flags are set, and ELEVATOR is skipped
            // when NEXT_ELEVATOR is already on or the best score is below ELEVATOR_MIN_CONDITION.
            if (nextPopup == GameData.NEXT_POPUP_REWARD.BONUS && _getIsActiveBonus())
            {
            }
            else if (nextPopup == GameData.NEXT_POPUP_REWARD.ELEVATOR && 
                     (  Singleton<UserData>.Instance.onOffDictionary[GameData.ONOFF_ID.NEXT_ELEVATOR] ||
                        Singleton<UserData>.Instance.BestScore < Singleton<GameData>.Instance.ELEVATOR_MIN_CONDITION
                     ))
            {
            }
            else if (nextPopup == GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM)
            {
                // WEEKLY_ITEM is accepted only while the weekly mission is not yet cleared;
                // otherwise it is dropped like the skips above.
                if (!Singleton<UserData>.Instance.getIsClearWeeklyMission())
                {
                    isFinish = true;
                }
            }else{
                isFinish = true;
            }
        }



        // The queue is saved after the pops, so drawn and skipped entries are not offered again
        // after a restart.
        Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.NEXT_POPUP_REWARD_LIST, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.nextPopupRewardList));
        Singleton<SaveData>.Instance.updateSaveData();

        return nextPopup;
    }

    /// <summary>
    /// Maps each kidding type to the character and skin shown with its text. Any value not listed
    /// falls back to the salesman with skin 0.
    /// </summary>
    CharInfo _getKiddingCharacterName(GameData.KIDDING_TYPE kiddingType){
		switch(kiddingType){
		case GameData.KIDDING_TYPE.KIDDING_1:
			return new CharInfo(GameData.CHAR_ID.CHAR_SALESMAN, 1);
		case GameData.KIDDING_TYPE.KIDDING_2:
			return new CharInfo(GameData.CHAR_ID.CHAR_SHERIFF, 0);
		case GameData.KIDDING_TYPE.KIDDING_3:
			return new CharInfo(GameData.CHAR_ID.CHAR_BOXER, 0);
		case GameData.KIDDING_TYPE.KIDDING_4:
			return new CharInfo(GameData.CHAR_ID.CHAR_BOXER, 2);
		case GameData.KIDDING_TYPE.KIDDING_5:
			return new CharInfo(GameData.CHAR_ID.CHAR_VAMPIRE, 0);
		case GameData.KIDDING_TYPE.KIDDING_6:
			return new CharInfo(GameData.CHAR_ID.CHAR_TAEKWONDO, 0);
		case GameData.KIDDING_TYPE.KIDDING_7:
			return new CharInfo(GameData.CHAR_ID.CHAR_BUNNY, 0);
		case GameData.KIDDING_TYPE.KIDDING_8:
			return new CharInfo(GameData.CHAR_ID.CHAR_FOOTBALL, 0);
		case GameData.KIDDING_TYPE.KIDDING_9:
			return new CharInfo(GameData.CHAR_ID.CHAR_MUAYTHAI, 0);
		case GameData.KIDDING_TYPE.KIDDING_10:
			return new CharInfo(GameData.CHAR_ID.CHAR_FRANKENSTEIN, 0);
		case GameData.KIDDING_TYPE.KIDDING_11:
			return new CharInfo(GameData.CHAR_ID.CHAR_NUTCRACKER, 0);
		case GameData.KIDDING_TYPE.KIDDING_12:
			return new CharInfo(GameData.CHAR_ID.CHAR_RUNNER, 0);
		case GameData.KIDDING_TYPE.KIDDING_13:
			return new CharInfo(GameData.CHAR_ID.CHAR_SPACE, 0);
		case GameData.KIDDING_TYPE.KIDDING_14:
			return new CharInfo(GameData.CHAR_ID.CHAR_SPECIAL, 0);
		case GameData.KIDDING_TYPE.KIDDING_15:
			return new CharInfo(GameData.CHAR_ID.CHAR_SORCERER, 0);
		case GameData.KIDDING_TYPE.KIDDING_16:
			return new CharInfo(GameData.CHAR_ID.CHAR_CYBORG, 0);
		case GameData.KIDDING_TYPE.KIDDING_17:
			return new CharInfo(GameData.CHAR_ID.CHAR_ALIEN, 0);
		case GameData.KIDDING_TYPE.KIDDING_18:
			return new CharInfo(GameData.CHAR_ID.CHAR_SWORDMAN, 0);
		case GameData.KIDDING_TYPE.KIDDING_19:
			return new CharInfo(GameData.CHAR_ID.CHAR_CUPID, 0);
		case GameData.KIDDING_TYPE.KIDDING_20:
			return new CharInfo(GameData.CHAR_ID.CHAR_SANTA, 0);
		case GameData.KIDDING_TYPE.KIDDING_21:
			return new CharInfo(GameData.CHAR_ID.CHAR_MUMMY, 0);
		case GameData.KIDDING_TYPE.KIDDING_22:
			return new CharInfo(GameData.CHAR_ID.CHAR_ZOMBIE, 0);
		case GameData.KIDDING_TYPE.KIDDING_23:
			return new CharInfo(GameData.CHAR_ID.CHAR_XIAN, 0);
		case GameData.KIDDING_TYPE.KIDDING_24:
			return new CharInfo(GameData.CHAR_ID.CHAR_CHINESEFAIRY, 0);
		case GameData.KIDDING_TYPE.KIDDING_25:
			return new CharInfo(GameData.CHAR_ID.CHAR_GLADIATOR, 0);
		case GameData.KIDDING_TYPE.KIDDING_26:
			return new CharInfo(GameData.CHAR_ID.CHAR_CAPOEIRA, 0);
		case GameData.KIDDING_TYPE.KIDDING_27:
			return new CharInfo(GameData.CHAR_ID.CHAR_CHEF, 0);
		case GameData.KIDDING_TYPE.KIDDING_28:
			return new CharInfo(GameData.CHAR_ID.CHAR_ROCKER, 0);
		case GameData.KIDDING_TYPE.KIDDING_29:
			return new CharInfo(GameData.CHAR_ID.CHAR_BODYBUILDER, 0);
		case GameData.KIDDING_TYPE.KIDDING_30:
			return new CharInfo(GameData.CHAR_ID.CHAR_MOUNTAINEER, 0);
		case GameData.KIDDING_TYPE.KIDDING_31:
			return new CharInfo(GameData.CHAR_ID.CHAR_LUMBERJACK, 0);
		case GameData.KIDDING_TYPE.KIDDING_32:
			return new CharInfo(GameData.CHAR_ID.CHAR_WRESTLERS, 0);
		case GameData.KIDDING_TYPE.KIDDING_33:
            return new CharInfo(GameData.CHAR_ID.CHAR_CONDUCTING, 0);
		case GameData.KIDDING_TYPE.KIDDING_34:
            return new CharInfo(GameData.CHAR_ID.CHAR_SNOWMAN, 0);
		case GameData.KIDDING_TYPE.KIDDING_35:
            return new CharInfo(GameData.CHAR_ID.CHAR_MINER, 0);
		case GameData.KIDDING_TYPE.KIDDING_36:
			return new CharInfo(GameData.CHAR_ID.CHAR_PHARAOH, 0);
		case GameData.KIDDING_TYPE.KIDDING_37:
			return new CharInfo(GameData.CHAR_ID.CHAR_WEIGHTLIFTING, 0);
		case GameData.KIDDING_TYPE.KIDDING_38:
            return new CharInfo(GameData.CHAR_ID.CHAR_ICEHOCKEY, 0);
		case GameData.KIDDING_TYPE.KIDDING_39:
            return new CharInfo(GameData.CHAR_ID.CHAR_KARATE, 0);
		case GameData.KIDDING_TYPE.KIDDING_40:
            return new CharInfo(GameData.CHAR_ID.CHAR_WELDER, 0);
		case GameData.KIDDING_TYPE.KIDDING_41:
            return new CharInfo(GameData.CHAR_ID.CHAR_WINEMAKER, 0);
		case GameData.KIDDING_TYPE.KIDDING_42:
            return new CharInfo(GameData.CHAR_ID.CHAR_OFFICER, 0);
		case GameData.KIDDING_TYPE.KIDDING_43:
            return new CharInfo(GameData.CHAR_ID.CHAR_SHERIFF, 1);
		default:
			return new CharInfo(GameData.CHAR_ID.CHAR_SALESMAN, 0);
		}
    }

    /// <summary>
    /// Opens the popup, draws and applies one reward, then builds the matching layout. The reward
    /// is granted here, before the player presses any button.
    /// </summary>
    public void showNextPopup(System.Action showPopupAd, System.Action completeClosePopup){
        gameObject.SetActive(true);
        // The panel starts at zero x/y scale and the TweenScale grows it in. onClose resets that
        // tween so the next opening plays it again.
        nextPopupBgPanel.transform.localScale = new Vector3(0f, 0f, 1f);
        nextPopupBgPanel.GetComponent<TweenScale>().PlayForward();

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().stopBGM();

        // Per-opening state is reset before the draw, so callbacks from an earlier opening are
        // replaced.
        _isShowAd = false;
        _isActiveNextPopup = true;
        _showPopupAd = showPopupAd;
        _completeClosePopup = completeClosePopup;

        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().unlockOpenSound();
            
        // Drawing removes the entry from the saved queue even if the popup is later closed without
        // taking the reward.
        GameData.NEXT_POPUP_REWARD nextPopup = _getNextReward();

        _nextPopup = nextPopup;


        string descriptionString = string.Empty;

        // These defaults are the tip layout, which the final else branch also sets explicitly.
        GameData.CHAR_ID charID = GameData.CHAR_ID.CHAR_SALESWOMAN;
        int skinIndex = 0;
        string animationName = "saleswoman_idle";
        string bonusString = string.Empty;
        string iconString = string.Empty;

        // When true, the popup uses two steps: the get-reward button shows first, and
        // onSelectRewardButton reveals the OK button.
        bool isSelectButton = false;
        if (nextPopup == GameData.NEXT_POPUP_REWARD.COIN)
        {

            // Coins are credited immediately, and the same amount is passed to the description
            // text.
            int coinValue = 100;
            isSelectButton = true;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.COIN, coinValue);

            Singleton<UserData>.Instance.coinCount += coinValue;

            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_COIN, coinValue, false);
            Singleton<UserData>.Instance.updateCoinCount(true);


            charID = GameData.CHAR_ID.CHAR_RAPPER;
            skinIndex = 1;
            animationName = "luxury_idle";
            iconString = "ui_next_coin";

            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateCoin();
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.GEM)
        {
            int gemValue = 10;
            isSelectButton = true;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.GEM, gemValue);

            Singleton<UserData>.Instance.gemCount += gemValue;

            Singleton<UserData>.Instance.addIntegerCount(GameData.INTEGER_ID.GET_GEM, gemValue, false);
            Singleton<UserData>.Instance.updateGemCount(true);


            charID = GameData.CHAR_ID.CHAR_BILLIONAIRE;
            animationName = "billionaire_idle";
            iconString = "ui_next_gem";

            Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().updateGem();
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.KIDDING)
		{
            // The kidding index is advanced before use, so the entry shown is the saved index plus
            // one, wrapping to 0. For US English it cycles 0..42 (for example, 41 -> 42, then 42
            // -> 0); for other languages it cycles 0..13. The result is cast straight to
            // KIDDING_TYPE.
            int kiddingIndex = Singleton<UserData>.Instance.kiddingIndex;

			if(Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_ENGLISH_US){
				if(kiddingIndex < 42){
					kiddingIndex += 1;
				}else{
					kiddingIndex = 0;
				}
			}else{
				if (kiddingIndex < 13)
	            {
	                kiddingIndex += 1;
	            }
	            else
	            {
	                kiddingIndex = 0;
	            }
			}

            GameData.KIDDING_TYPE kiddingType = (GameData.KIDDING_TYPE)kiddingIndex;

            CharInfo charInfo = _getKiddingCharacterName(kiddingType);

            charID = charInfo.charID;
            skinIndex = charInfo.skinIndex;

            // Uses the same skin rule as CharInfo: the base idle animation for skin 0, otherwise
            // skinList[skinIndex].
            if (skinIndex == 0)
            {
                animationName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.aniIdle;
            }
            else
            {
                animationName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.aniIdle;
            }

            descriptionString = Singleton<LanguageMgr>.Instance.getKiddingText(kiddingType);


            // Saving the new index makes the next kidding popup continue the cycle across
            // sessions.
            Singleton<UserData>.Instance.kiddingIndex = kiddingIndex;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.KIDDING_INDEX, Singleton<UserData>.Instance.kiddingIndex.ToString());
            Singleton<SaveData>.Instance.updateSaveData();
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.COINx2)
        {
            isSelectButton = true;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.COINx2, 5);


            charID = GameData.CHAR_ID.CHAR_WIZARD;
            animationName = "wizard_idle";
            iconString = "ui_next_coinx2";

            // Turns the coin buff on and stamps its start with Time.time. The description is given
            // the value 5.
            Singleton<GameData>.Instance.buffCoin.isOn = true;
            Singleton<GameData>.Instance.buffCoin.startTime = Time.time;
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.PETx2)
        {
            isSelectButton = true;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.PETx2, 5);


            charID = GameData.CHAR_ID.CHAR_ELF;
            animationName = "elf_idle";
            iconString = "ui_next_petx2";

            Singleton<GameData>.Instance.buffPet.isOn = true;
            Singleton<GameData>.Instance.buffPet.startTime = Time.time;
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.BONUS)
        {
            isSelectButton = true;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.BONUS, 0);

            // Sets all five letter flags and saves them. While they all stay set, _getNextReward
            // skips further BONUS entries.
            Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.B] = true;
            Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.O] = true;
            Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.N] = true;
            Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.U] = true;
            Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.S] = true;

            charID = GameData.CHAR_ID.CHAR_ZEUS;
            skinIndex = 1;
            animationName = "battle_idle";
            iconString = "ui_next_bonus";


            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.BONUS_ITEM, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.bonusDictionary));
            Singleton<SaveData>.Instance.updateSaveData();
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM)
        {
            isSelectButton = true;

            // Adds 3 weekly items and saves the count. No iconString is set, because this reward
            // uses the separate weeklyItemReward object later.
            int weeklyItemValue = 3;

            Singleton<UserData>.Instance.weeklyItemCount += weeklyItemValue;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM, weeklyItemValue);

            charID = GameData.CHAR_ID.CHAR_EXPLORER;
            animationName = "explorer_idle";

            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.MISSION_WEEKLY_ITEM_COUNT, Singleton<UserData>.Instance.weeklyItemCount.ToString());
            Singleton<SaveData>.Instance.updateSaveData();
        }
        else if (nextPopup == GameData.NEXT_POPUP_REWARD.ELEVATOR)
        {
            isSelectButton = true;

            descriptionString = Singleton<LanguageMgr>.Instance.getNextRewardText(GameData.NEXT_POPUP_REWARD.ELEVATOR, 0);

            charID = GameData.CHAR_ID.CHAR_MADSCIENTIST;
            animationName = "madscientist_idle";
            iconString = "ui_next_elevator";

            // Turning NEXT_ELEVATOR on makes _getNextReward skip ELEVATOR entries for as long as
            // the flag stays on.
            Singleton<UserData>.Instance.updateOnOff(GameData.ONOFF_ID.NEXT_ELEVATOR, true, true);
        }
        else
        {
            // The fallback branch, reached for TIP and for any value not matched above. Unlike
            // kidding, the current tip is shown first and the index advances afterwards, cycling
            // 0..16 (16 -> 0).
            int tipIndex = Singleton<UserData>.Instance.tipIndex;

            descriptionString = Singleton<LanguageMgr>.Instance.getTipText((GameData.TIP_TYPE)tipIndex);


            // Giving the tip a bonus sprite keeps bonusText visible in the OK-only layout.
            bonusString = "ui_next_tip_text";

            if (tipIndex < 16)
            {
                tipIndex++;
            }
            else
            {
                tipIndex = 0;
            }
            charID = GameData.CHAR_ID.CHAR_SALESWOMAN;
            animationName = "saleswoman_idle";


            Singleton<UserData>.Instance.tipIndex = tipIndex;
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.TIP_INDEX, Singleton<UserData>.Instance.tipIndex.ToString());
            Singleton<SaveData>.Instance.updateSaveData();
        }



        // The same objects are reused on every opening, so visibility is reset here before the
        // branches decide it.
        weeklyItemReward.SetActive(false);
        rewardItem.SetActive(true);
        bonusText.SetActive(true);
        if (isSelectButton)
        {
            okButton.SetActive(false);
            getReward.SetActive(true);

            descriptionCell.GetComponent<UISprite>().spriteName = "ui_next_cell2";

            // Every reward layout overwrites bonusString, including the tip value if one was set.
            bonusString = "ui_next_bonus_text";

            if(nextPopup == GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM)
            {
                rewardItem.SetActive(false);
                weeklyItemReward.SetActive(true);

                List<UserData.WeeklyMissionData> tempWeeklyMissionData = Singleton<UserData>.Instance.getWeeklyMissionData();

                // Takes the icon from the last element of the weekly mission data, so it expects
                // that list to be non-empty.
                UserData.WeeklyMissionData tempData = tempWeeklyMissionData[tempWeeklyMissionData.Count - 1];

                weeklyItemIcon.GetComponent<UISprite>().spriteName = "ui_weekly_icon_" + Singleton<GameData>.Instance.getWeeklyItemName(tempData.characterType);
            }
            else if (iconString != string.Empty)
            {
                rewardItem.GetComponent<UISprite>().spriteName = iconString;
            }
        }
        else
        {
            okButton.SetActive(true);
            getReward.SetActive(false);
            descriptionCell.GetComponent<UISprite>().spriteName = "ui_next_cell1";
            // The kidding path leaves bonusString empty, so its bonus text is hidden; the tip path
            // keeps it.
            if(bonusString == string.Empty)
            {
                bonusText.SetActive(false);
            }
        }
		descriptionLabel.text = descriptionString;


        // The character is initialised first, then given the animation library chosen by the skin
        // rule, and only then told to play the idle clip chosen above.
        character.GetComponent<CharacterAnimationManager>().initCharacter(charID, skinIndex, false, string.Empty);

        string aniName = string.Empty;
        if (skinIndex == 0)
        {
            aniName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.name;
        }
        else
        {
            aniName = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinIndex].aniName.name;
        }

        character.GetComponent<CharacterAnimationManager>().setAnimationLibrary(aniName);
        character.GetComponent<tk2dSpriteAnimator>().Play(animationName);

        // Assigned even when bonusText was hidden, so the sprite name is always current for the
        // next time it is shown.
        bonusText.GetComponent<UISprite>().spriteName = bonusString;

    }

    /// <summary>
    /// Runs the completion callback and then onClose only while the popup is active and a callback
    /// is stored. With a null callback the popup stays open. The reward visuals are reset either
    /// way.
    /// </summary>
    public void onCloseInterstitial(){
        if(_isActiveNextPopup){
            if(_completeClosePopup != null){
                _completeClosePopup.Invoke();

				onClose();
            }
        }

        // Restores the get-reward sprite that onSelectRewardButton disabled.
        getReward.GetComponent<UISprite>().enabled = true;

        // Resets the same tween group that onSelectRewardButton enabled, putting it back at the
        // origin with its starting alpha so the next opening begins from rest.
        if(_nextPopup == GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM)
        {
            weeklyItemReward.GetComponent<TweenPosition>().enabled = false;
            weeklyItemReward.GetComponent<TweenPosition>().ResetToBeginning();
            weeklyItemReward.transform.localPosition = new Vector3(0, 0, 0);

            weeklyItemReward.GetComponent<TweenAlpha>().enabled = false;
            weeklyItemReward.GetComponent<TweenAlpha>().ResetToBeginning();
            weeklyItemLabel.GetComponent<TweenAlpha>().enabled = false;
            weeklyItemLabel.GetComponent<TweenAlpha>().ResetToBeginning();
        }
        else
        {
            rewardItem.GetComponent<TweenPosition>().enabled = false;
            rewardItem.GetComponent<TweenPosition>().ResetToBeginning();
            rewardItem.transform.localPosition = new Vector3(0, 0, 0);

            rewardItem.GetComponent<TweenAlpha>().enabled = false;
            rewardItem.GetComponent<TweenAlpha>().ResetToBeginning();
        }
    }

	/// <summary>
	/// Reveals the OK button and hides the get-reward sprite without deactivating its object.
	/// Enabling the tween components starts the reward's move and fade.
	/// </summary>
	public void onSelectRewardButton(){
        okButton.SetActive(true);
        getReward.GetComponent<UISprite>().enabled = false;
        if(_nextPopup == GameData.NEXT_POPUP_REWARD.WEEKLY_ITEM)
        {
            weeklyItemReward.GetComponent<TweenPosition>().enabled = true;
            weeklyItemReward.GetComponent<TweenAlpha>().enabled = true;
            weeklyItemLabel.GetComponent<TweenAlpha>().enabled = true;
        }
        else
        {
            rewardItem.GetComponent<TweenPosition>().enabled = true;
            rewardItem.GetComponent<TweenAlpha>().enabled = true;
        }
	}
	/// <summary>
	/// Invokes the ad callback at most once per opening, then closes the popup through
	/// onCloseInterstitial.
	/// </summary>
	public void onSelectNextButton(){
		if(_showPopupAd != null && !_isShowAd)
		{
			_showPopupAd.Invoke();

			_isShowAd = true;
		}
		
		onCloseInterstitial();
	}

    /// <summary>
    /// Clears the active flag and both callbacks, rewinds the scale tween for the next opening, and
    /// hides the popup.
    /// </summary>
    public void onClose(){
        _isActiveNextPopup = false;
        _showPopupAd = null;
        _completeClosePopup = null;

        nextPopupBgPanel.GetComponent<TweenScale>().ResetToBeginning();

        gameObject.SetActive(false);

        // Frees assets left unreferenced once the popup is hidden.
        Resources.UnloadUnusedAssets();
    }
}

/*
 * Turns game events and player-state snapshots into category, action and label strings and passes
 * them to the Android plugin through _sendEvent. A single shared instance is created lazily by
 * getInstance. Most public methods fix the category and action as literals and build the label
 * from an enum member name, a raw number, or a range text picked by a chain of descending
 * thresholds, so 137 owned characters is reported as "130+". Several methods read totals from the
 * UserData and GameData singletons at call time instead of taking them as arguments.
 * sendUnityAccessDate posts a Unity Analytics custom event with raw values instead, and
 * sendAnalyticsFirstBuy also updates and saves a purchase counter.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;

public class AnalyticsEventManager {
    /// <summary>
    /// Holds the one shared instance; it stays null until the first getInstance call creates it.
    /// </summary>
    static private AnalyticsEventManager _analyticsEventManager = null;
    /// <summary>
    /// Builds the instance on the first call and returns that same object on every later call. No
    /// constructor is declared, so C# supplies a public parameterless one; callers share one object
    /// only by going through this accessor.
    /// </summary>
    static public AnalyticsEventManager getInstance(){
        if (_analyticsEventManager == null){
            _analyticsEventManager = new AnalyticsEventManager();
        }
        return _analyticsEventManager;
    }

    /// <summary>
    /// The label is the enum member name produced by ToString, so renaming a STAIRS_ID member
    /// changes the text that gets reported.
    /// </summary>
    public void sendBuyStairsSkin(GameData.STAIRS_ID stairsID){
        string category = "stairs";
        string action = "skin";
        string label = stairsID.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Uses the same action "skin" as the stairs skin event; the category alone tells the two
    /// purchases apart.
    /// </summary>
    public void sendBuyButtonSkin(GameData.BUTTON_SKIN_ID buttonSkinID){
        string category = "button";
        string action = "skin";
        string label = buttonSkinID.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// The emoticon purchase is reported under category "emoticon", which sendUseEmoticon shares;
    /// the action separates buying from using.
    /// </summary>
    public void sendBuyEmoticon(GameData.EMOTICON_ID emoticonID){
        string category = "emoticon";
        string action = "buy";
        string label = emoticonID.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Writes "used" or "unused" as the label instead of bool.ToString, so this event's labels
    /// differ in form from sendRandomMissionSuccess.
    /// </summary>
    public void sendUseEmoticon(bool isUse){
        string category = "emoticon";
        string action = "play_use";
        string label = string.Empty;
        if (isUse){
            label = "used";
        }
        else{
            label = "unused";
        }
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// bool.ToString gives the capitalised texts "True" or "False", and that text becomes the
    /// label.
    /// </summary>
    public void sendRandomMissionSuccess(bool isClear){
        string category = "randommission";
        string action = "success";
        string label = isClear.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// One event per mode played, labelled with the MODE_ID member name.
    /// </summary>
    public void sendModePlay(GameData.MODE_ID modeID){
        string category = "mode";
        string action = "play";
        string label = modeID.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The character's enum name goes into the action slot and the caller's key is passed through
    /// unchanged as the label, so the events group by character first.
    /// </summary>
    public void sendCharacterTitle(GameData.CHAR_ID charID, string key){
        string category = "chartitle";
        string action = charID.ToString();
        string label = key;
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Rounds the coin amount down to a multiple of 100 by integer division followed by
    /// multiplication: 1234 gives 1200 and 99 gives 0. C# integer division truncates toward zero,
    /// so -150 gives -100. The access date becomes the action as plain digits.
    /// </summary>
    public void sendGetCoin(int accessDate, int coinCount){
        string category = "get_coin";
        string action = accessDate.ToString();
        string label = (coinCount / 100 * 100).ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Same rounding as sendGetCoin but with a step of 10: 57 gives 50 and 9 gives 0.
    /// </summary>
    public void sendGetGem(int accessDate, int gemCount){
        string category = "get_gem";
        string action = accessDate.ToString();
        string label = (gemCount / 10 * 10).ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Reports a cleared dungeon by its DUNGEON_ID member name.
    /// </summary>
    public void sendDungeonClear(GameData.DUNGEON_ID dungeonID){
        string category = "dungeon";
        string action = "clear";
        string label = dungeonID.ToString();
        
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Same layout as sendCharacterTitle: the furniture enum name is the action and the caller's
    /// key is the label as given.
    /// </summary>
    public void sendBuyFurniture(GameData.FURNITURE_ID furnitureID, string key){
        string category = "furniture";
        string action = furnitureID.ToString();
        string label = key;
        
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Shares category "pvp" with sendPvpPlayCount and sendPvpSelectCharacter; the action keeps the
    /// three apart.
    /// </summary>
    public void sendPvpTier(GameData.PVP_TIER pvpTier){
        string category = "pvp";
        string action = "tier";
        string label = pvpTier.ToString();
        
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// The label is the member name of the vacation event enum.
    /// </summary>
    public void sendVacationEvent(GameData.ANALYTICS_VACATION_EVENT vacationEvent){
        string category = "event";
        string action = "vacation_event";
        string label = vacationEvent.ToString();
        
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Sends the access date as the action and the owned character count, read from UserData at
    /// call time, as a ten-wide range text from _getCharacterAmountText.
    /// </summary>
    public void sendAccessDate(int date){
        string category = "accessdate";
        string action = date.ToString();
        string label = string.Empty;
        int characterAmount = Singleton<UserData>.Instance.getHaveCharacterAmount();
        label = _getCharacterAmountText(characterAmount);
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Shares its category and label enum with sendReviewMovePage, so the "show" and "move_page"
    /// counts for one review type can be compared.
    /// </summary>
    public void sendReviewShow(GameData.ANALYTICS_REVIEW reviewType){
        string category = "review";
        string action = "show";
        string label = reviewType.ToString();
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Counterpart of sendReviewShow, recorded when the review page is moved to.
    /// </summary>
    public void sendReviewMovePage(GameData.ANALYTICS_REVIEW reviewType){
        string category = "review";
        string action = "move_page";
        string label = reviewType.ToString();
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Rounds down to tens and labels the range: 37 gives 30 and the label "30+". Any value from 0
    /// to 9 gives count 0 and the label "10-". Truncation toward zero also sends -5 to "10-", and
    /// -15 becomes -10, which is labelled "-10+".
    /// </summary>
    public void sendReviveCount(int reviveCount){
        string category = "revive";
        string action = "count";
        string label = string.Empty;
        int count = (reviveCount / 10) * 10;
        if (count == 0){
            label = "10-";
        }
        else{
            label = count.ToString() + "+";
        }
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Same bucketing as sendReviveCount applied to the elevator count: 23 gives "20+" and 4 gives
    /// "10-".
    /// </summary>
    public void sendElevatorCount(int elevatorCount){
        string category = "elevator";
        string action = "count";
        string label = string.Empty;
        int count = (elevatorCount / 10) * 10;
        
        if (count == 0){
            label = "10-";
        }
        else{
            label = count.ToString() + "+";
        }
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends the raw play count as text with no bucketing, unlike sendPlayCount.
    /// </summary>
    public void sendPvpPlayCount(int playCount){
        string category = "pvp";
        string action = "play_count";
        string label = playCount.ToString();
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The share type's enum member name is the label.
    /// </summary>
    public void sendShare(GameData.ANALYTICS_SHARE share){
        string category = "share";
        string action = "type";
        string label = share.ToString();
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Counts owned characters, those with a true value in UserData.charDictionary, that GameData
    /// does not mark invisible and whose CharacterPath entry has GOLD unlock type and BUTTON
    /// special type. The ownership check comes before the CharacterPath lookup, so unowned
    /// characters are never looked up. Both special-button senders use this count.
    /// </summary>
    private int _getSpecialButtonAmount(){
        int specialButtonAmount = 0;
        foreach (KeyValuePair<GameData.CHAR_ID, bool> data in Singleton<UserData>.Instance.charDictionary){
            if (!Singleton<GameData>.Instance.getIsInvisibleCharacter(data.Key)){
                if (data.Value){
                    GameData.CharacterAniInfo charInfo = Singleton<GameData>.Instance.CharacterPath[data.Key];
                    if (charInfo.unlockType == GameData.UNLOCK_TYPE.GOLD && charInfo.specialType == GameData.CHAR_SPECIAL_TYPE.BUTTON){
                        specialButtonAmount++;
                    }
                }
            }
        }
        
        return specialButtonAmount;
    }
    
    /// <summary>
    /// Reports the special-button character count as a raw number under its own category.
    /// </summary>
    public void sendSpecialButtonCharacterAmount(){
        string category = "special_button";
        string action = "amount";
        string label = string.Empty;
        label = _getSpecialButtonAmount().ToString();
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends the same count as sendSpecialButtonCharacterAmount, filed under the item gacha
    /// category, so the number can be read next to gacha events.
    /// </summary>
    public void sendItemGachaSpecialButtonAmount(){
        string category = "item_gacha";
        string action = "special_button";
        string label = string.Empty;
        label = _getSpecialButtonAmount().ToString();
        
        _sendEvent(category, action, label);
    }

    private string _getCoinCountText(int coins){
        string countText = string.Empty;
        if (coins >= 1000000){
        }
        else if (coins >= 500000){
        }
        else if (coins >= 200000){
        }
        else if (coins >= 100000){
        }
        else if (coins >= 50000){
        }
        
        return countText;
    }

    /// <summary>
    /// Maps a character count to a ten-wide floor bucket, testing from the highest threshold down.
    /// Each branch relies on every higher test having failed, so the order matters: 137 fails 140
    /// and matches 130, giving "130+". 200 or more gives "200+", and anything under 10, negatives
    /// included, gives "10-".
    /// </summary>
    private string _getCharacterAmountText(int characters){
        string characterText = string.Empty;
        if (characters >= 200){
            characterText = "200+";
        }
        else if (characters >= 190){
            characterText = "190+";
        }
        else if (characters >= 180){
            characterText = "180+";
        }
        else if (characters >= 170){
            characterText = "170+";
        }
        else if (characters >= 160){
            characterText = "160+";
        }
        else if (characters >= 150){
            characterText = "150+";
        }
        else if (characters >= 140){
            characterText = "140+";
        }
        else if (characters >= 130){
            characterText = "130+";
        }
        else if (characters >= 120){
            characterText = "120+";
        }
        else if (characters >= 110){
            characterText = "110+";
        }
        else if (characters >= 100){
            characterText = "100+";
        }
        else if (characters >= 90){
            characterText = "90+";
        }
        else if (characters >= 80){
            characterText = "80+";
        }
        else if (characters >= 70){
            characterText = "70+";
        }
        else if (characters >= 60){
            characterText = "60+";
        }
        else if (characters >= 50){
            characterText = "50+";
        }
        else if (characters >= 40){
            characterText = "40+";
        }
        else if (characters >= 30){
            characterText = "30+";
        }
        else if (characters >= 20){
            characterText = "20+";
        }
        else if (characters >= 10){
            characterText = "10+";        
        }
        else{
            characterText = "10-";
        }
        
        return characterText;
    }
    
    /// <summary>
    /// Skips _sendEvent and posts through UnityEngine.Analytics.CustomEvent. The event name is
    /// "accessdate" and its parameters are the raw date, the coin count and the owned character
    /// count, none of them bucketed.
    /// </summary>
    public void sendUnityAccessDate(int date){
        int coinCount = Singleton<UserData>.Instance.coinCount;
        int characterCount = Singleton<UserData>.Instance.getHaveCharacterAmount ();
        string category = "accessdate";
        // The dictionary keys become the custom event's parameter names, and the int values are
        // boxed into object.
        Dictionary<string, object> parm = new Dictionary<string, object>();
        parm.Add("date", date);
        parm.Add("coins", coinCount);
        parm.Add("characters", characterCount);
        Analytics.CustomEvent (category, parm);
    }
    
    /// <summary>
    /// Reports whether the gold pig character is owned, as "own" or "not_own".
    /// </summary>
    public void sendOwnGoldPig(bool isHave){
        string category = "own_character";
        string action = "goldpig";
        string label = string.Empty;
        if (isHave){
            label = "own";
        }
        else{
            label = "not_own";
        }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The touch type's enum member name is the label.
    /// </summary>
    public void sendTouchCount(GameData.ANALYTICS_TOUCH_TYPE type){
        string category = "touch";
        string action = "count";
        string label = type.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends the item level as a plain number.
    /// </summary>
    public void sendItemLevel(int level){
        string category = "item";
        string action = "level";
        string label = level.ToString();
        _sendEvent(category, action, label);
    }
    
    public void sendPetExpLevel(int level){
        string category = "item";
        string action = "level";
        string label = level.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Walks every CharacterPath entry rather than the user's charDictionary. It counts entries
    /// whose unlock type is ATTEND and that GameData reports as unlocked, then sends the count as a
    /// raw number.
    /// </summary>
    public void sendAttendCharacterAmount(){
        string category = "attendance";
        string action = "character";
        string label = string.Empty;
        int amount = 0;
        
        foreach (KeyValuePair<GameData.CHAR_ID, GameData.CharacterAniInfo> data in Singleton<GameData>.Instance.CharacterPath){
            if (data.Value.unlockType == GameData.UNLOCK_TYPE.ATTEND){
                if (Singleton<GameData>.Instance.getIsUnlockCharacter(data.Key)){
                    amount++;
                }
            }
        }
        
        label = amount.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// A type of 1 is labelled "coin" and 2 is labelled "gem"; any other value still sends the
    /// event, with an empty label.
    /// </summary>
    public void sendIllegalUser(int type){
        string category = "illegal_user";
        string action = "money";
        string label = string.Empty;
        if (type == 1){
            label = "coin";
        }
        else if (type == 2){
            label = "gem";
        }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Shares category "shop_open" with sendOpenGemShop; the action names the shop and the label
    /// says where it was opened from.
    /// </summary>
    public void sendOpenCoinShop(GameData.ANALYTICS_SHOP_OPEN shopOpen){
        string category = "shop_open";
        string action = "coin_shop";
        string label = shopOpen.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Gem shop counterpart of sendOpenCoinShop, taking the same ANALYTICS_SHOP_OPEN enum.
    /// </summary>
    public void sendOpenGemShop(GameData.ANALYTICS_SHOP_OPEN shopOpen){
        string category = "shop_open";
        string action = "gem_shop";
        string label = shopOpen.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Builds one label from two buckets, with no separator between them. The play count bucket
    /// from _getPlayCountLabel comes first, then a coin bucket that starts with "c". For example,
    /// 750 plays and 12000 coins give "700+c10,000+".
    /// </summary>
    public void sendPlayCountWithCoin(int playCount, int coinCount){
        string category = "playcount";
        string action = "count_coin";
        string label = string.Empty;
        
        // The thresholds fall from high to low and the first match wins, so 12000 coins stops at
        // the 10000 test.
        if (coinCount >= 1000000){
            label = "c1,000,000+";
        }
        else if (coinCount >= 500000){
            label = "c500,000";
        }
        else if (coinCount >= 400000){
            label = "c400,000+";
        }
        else if (coinCount >= 300000){
            label = "c300,000+";
        }
        else if (coinCount >= 200000){
            label = "c200,000+";
        }
        else if (coinCount >= 100000){
            label = "c100,000+";
        }
        else if (coinCount >= 50000){
            label = "c50,000+";
        }
        else if (coinCount >= 10000){
            label = "c10,000+";
        }
        else if (coinCount >= 5000){
            label = "c5,000+";
        }
        else{
            label = "c5,000-";
        }
        
        // Puts the play count part first and the coin part second.
        label = _getPlayCountLabel(playCount) + label;
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Returns a floor bucket for a play count, in steps of 100 from 100 to 1,000 and in coarser
    /// steps from there up to 50,000,000. 750 gives "700+", 2500 gives "1,000+" because it falls
    /// below the 5000 test, and anything under 100 gives "100-". Both sendPlayCount and
    /// sendPlayCountWithCoin use it.
    /// </summary>
    private string _getPlayCountLabel(int playCount){
        string label = string.Empty;
        if (playCount >= 50000000){
            label = "50,000,000+";
        }
        else if (playCount >= 10000000){
            label = "10,000,000+";
        }
        else if (playCount >= 5000000){
            label = "5,000,000+";
        }
        else if (playCount >= 1000000){
            label = "1,000,000+";
        }
        else if (playCount >= 500000){
            label = "500,000+";
        }
        else if (playCount >= 100000){
            label = "100,000+";
        }
        else if (playCount >= 50000){
            label = "50,000+";
        }
        else if (playCount >= 10000){
            label = "10,000+";
        }
        else if (playCount >= 5000){
            label = "5,000+";
        }
        else if (playCount >= 1000){
            label = "1,000+";
        }
        else if (playCount >= 900){
            label = "900+";
        }
        else if (playCount >= 800){
            label = "800+";
        }
        else if (playCount >= 700){
            label = "700+";
        }
        else if (playCount >= 600){
            label = "600+";
        }
        else if (playCount >= 500){
            label = "500+";
        }
        else if (playCount >= 400){
            label = "400+";
        }
        else if (playCount >= 300){
            label = "300+";
        }
        else if (playCount >= 200){
            label = "200+";
        }
        else if (playCount >= 100){
            label = "100+";
        }
        else{
            label = "100-";
        }
        
        return label;
    }
    
    /// <summary>
    /// Sends only the play count bucket, with no coin part.
    /// </summary>
    public void sendPlayCount(int playCount){
        string category = "playcount";
        string action = "count";
        string label = string.Empty;
        
        label = _getPlayCountLabel(playCount);
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Goes through every value of WEEKLY_REWARD_CHARACTER_TYPE with Enum.GetValues, maps each one
    /// to a character through getWeeklyCharacterID, and counts those GameData reports as unlocked.
    /// The raw count is the label.
    /// </summary>
    public void sendHaveWeeklyCharacters(){
        string category = "weekly_character";
        string action = "amount";
        string label = string.Empty;
        int amount = 0;
        foreach(GameData.WEEKLY_REWARD_CHARACTER_TYPE type in System.Enum.GetValues(typeof(GameData.WEEKLY_REWARD_CHARACTER_TYPE))){
            GameData.CHAR_ID charID = Singleton<GameData>.Instance.getWeeklyCharacterID(type);
            if (Singleton<GameData>.Instance.getIsUnlockCharacter(charID)){
                amount++;
            }
        }
        
        label = amount.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// The chosen PvP character's enum name is the label.
    /// </summary>
    public void sendPvpSelectCharacter(GameData.CHAR_ID charID){
        string category = "pvp";
        string action = "character";
        string label = charID.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Only COIN_SHOP gives "coin_shop"; every other ANALYTICS_OPEN_POPUP value is reported as
    /// "gem_shop".
    /// </summary>
    public void sendOpenPopup(GameData.ANALYTICS_OPEN_POPUP openPopup){
        string category = "open_popup";
        string action = "shop";
        string label = string.Empty;
        if (openPopup == GameData.ANALYTICS_OPEN_POPUP.COIN_SHOP){
            label = "coin_shop";
        }
        else{
            label = "gem_shop";
        }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The reward name from the caller is passed through unchanged as the label.
    /// </summary>
    public void sendLimitedReward(string rewardName){
        string category = "limited";
        string action = "reward";
        string label = rewardName;
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The video type's enum member name is the label.
    /// </summary>
    public void sendShowVideoAd(GameData.VIDEO_TYPE videoType){
        string category = "video";
        string action = "show_type";
        string label = videoType.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Errors go under category "error" with action "game_save", so the labels are the
    /// ANALYTICS_ERROR member names.
    /// </summary>
    public void sendError(GameData.ANALYTICS_ERROR error){
        string category = "error";
        string action = "game_save";
        string label = error.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Shares category "playservice" and action "game_save" with sendLoadGame; only the label,
    /// "save" or "load", tells them apart.
    /// </summary>
    public void sendSaveGame(){
        string category = "playservice";
        string action = "game_save";
        string label = "save";
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Login results use the same "playservice" category as save and load, labelled "success" or
    /// "error".
    /// </summary>
    public void sendGooglePlayServiceLogin(bool isSuccess){
        string category = "playservice";
        string action = "login";
        string label = string.Empty;
        if (isSuccess){
            label = "success";
        }
        else{
            label = "error";
        }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Load counterpart of sendSaveGame, labelled "load".
    /// </summary>
    public void sendLoadGame(){
        string category = "playservice";
        string action = "game_save";
        string label = "load";
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends the ad count as a plain number.
    /// </summary>
    public void sendAdCount(int adCount){
        string category = "ads";
        string action = "count";
        string label = adCount.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends the attendance date as a plain number.
    /// </summary>
    public void sendAttend(int date){
        string category = "attendance";
        string action = "date";
        string label = date.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Reports the name of the character's current look. A positive selectedSkinIndex selects that
    /// entry from skinList, while index 0 falls back to the base aniName. Both paths look the
    /// character up in CharacterPath by charID.
    /// </summary>
    public void sendSelectedCharacter(GameData.CHAR_ID charID){
        string category = "character_select";
        string action = "selected";
        string label = string.Empty;
        int skinLevel = Singleton<GameData>.Instance.CharacterPath[charID].selectedSkinIndex;
        if (skinLevel > 0){
            label = Singleton<GameData>.Instance.CharacterPath[charID].skinList[skinLevel].aniName.charName;
        }
        else{
            label = Singleton<GameData>.Instance.CharacterPath[charID].aniName.charName;
        }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The payment method picks the action, "coin" or "video", and the attempt count becomes the
    /// label, so both methods sit under one category.
    /// </summary>
    public void sendRechallenge(int count, bool isUseCoin){
        string category = "rechallenge";
        string action = string.Empty;
        if (isUseCoin){
            action = "coin";
        }
        else{
            action = "video";
        }
        string label = count.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends a fixed "get" label each time a daily mission reward is collected.
    /// </summary>
    public void sendDailyMissionReward(){
        string category = "daily_mission";
        string action = "reward";
        string label = "get";
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The sale enum name becomes the action, and the caller supplies the label directly.
    /// </summary>
    public void sendSale(GameData.ANALYTICS_SALE analyticsSale, string label){
        string category = "sale";
        string action = analyticsSale.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Joins "level" and the number with no space: level 3 gives "level3".
    /// </summary>
    public void sendWeelyMissionReward(int level){
        string category = "weekly_mission";
        string action = "reward";
        string label = "level" + level;
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// The label is the pet's petName from GameData.PetPath, not the enum member name.
    /// </summary>
    public void sendSelectedPet(GameData.PET_ID petID){
        string category = "pet_select";
        string action = "selected";
        string label = string.Empty;
        label = Singleton<GameData>.Instance.PetPath[petID].petName;
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The promotion type's enum member name is the label.
    /// </summary>
    public void sendPromotion(GameData.ANALYTICS_PROMOTION promotionType){
        string category = "promotion";
        string action = "infinitestairs";
        string label = promotionType.ToString();
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Turns the section enum into a floor-range text for the action and the revive step into a
    /// label. A value outside the listed ones leaves that string empty, and the event is still
    /// sent.
    /// </summary>
    public void sendRevive(GameData.ANALYTICS_REVIVE_SECTION section, GameData.ANALYTICS_REVIVE_TYPE type){
        string category = "revive";
        string action = string.Empty;
        
        if (section == GameData.ANALYTICS_REVIVE_SECTION.LOW){
            action = "150~400";
        }
        else if (section == GameData.ANALYTICS_REVIVE_SECTION.MIDDLE){
            action = "401~700";
        }
        else if (section == GameData.ANALYTICS_REVIVE_SECTION.HIGH){
            action = "701+";
        }
        
        
        string label = string.Empty;
        
        if (type == GameData.ANALYTICS_REVIVE_TYPE.OPEN_POPUP){
            label = "popup_open";
        }
        else if (type == GameData.ANALYTICS_REVIVE_TYPE.USE_GEM){
            label = "use_gem";
        } else if (type == GameData.ANALYTICS_REVIVE_TYPE.WATCH_VIDEO){
            label = "watch_video";
        }
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// Each mission type maps to its own action text under the shared category "mission_level",
    /// with the raw level as the label. An unlisted type sends an empty action.
    /// </summary>
    public void sendMissionLevelClear(GameData.MISSION_TYPE missionType, int level){
        string missionCategory = string.Empty;
        
        if (missionType == GameData.MISSION_TYPE.BEST){
            missionCategory = "mission_level_best";
        }
        else if (missionType == GameData.MISSION_TYPE.TOTAL){
            missionCategory = "mission_level_total";
        }
        else if (missionType == GameData.MISSION_TYPE.MODE){
            missionCategory = "mission_level_mode";
        }
        else if (missionType == GameData.MISSION_TYPE.PVP_WIN){
            missionCategory = "mission_level_pvpwin";
        }
        
        string category = "mission_level";
        string action = missionCategory;
        string label = level.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Buckets a score per mode and uses the mode name as the action. DRAGON returns before
    /// anything is sent, and a mode not named in any branch is sent with an empty label.
    /// </summary>
    public void sendNowScore(GameData.MODE_ID modeID, int score){
        string category = "score";
        string action = modeID.ToString();
        string label = string.Empty;

        if (modeID == GameData.MODE_ID.DRAGON){
            return;
        }else if (modeID == GameData.MODE_ID.NORMAL || modeID == GameData.MODE_ID.REALTIME || modeID == GameData.MODE_ID.WAVE || modeID == GameData.MODE_ID.MEGAVOLT || modeID == GameData.MODE_ID.HARD){
            // For these modes the ranges are 50 wide from 50 to 499, then 100 wide up to 999, then
            // one range from 1000 to 4999 and one for 5000 and above. For example, 475 gives
            // "450~499" and 30 gives "50-".
            if (score >= 5000){
                label = "5000+";
            }else if (score >= 1000){
                label = "1000~4999";
            }else if (score >= 900){
                label = "900~999";
            }else if (score >= 800){
                label = "800~899";
            }else if (score >= 700){
                label = "700~799";
            }else if (score >= 600){
                label = "600~699";
            }else if (score >= 500){
                label = "500~599";
            }else if (score >= 450){
                label = "450~499";
            }else if (score >= 400){
                label = "400~449";
            }else if (score >= 350){
                label = "350~399";
            }else if (score >= 300){
                label = "300~349";
            }else if (score >= 250){
                label = "250~299";
            }else if (score >= 200){
                label = "200~249";
            }else if (score >= 150){
                label = "150~199";
            }else if (score >= 100){
                label = "100~149";
            }else if (score >= 50){
                label = "50~99";
            }else{
                label = "50-";
            }

        }else if (modeID == GameData.MODE_ID.TIME_ATTACK){
            // The TIME_ATTACK labels read the score as hundredths: 2345 falls in "23.00~23.99".
            // All values from 3000 up share one label, and all values below 1800 share "18.00-".
            if (score >= 3000){
                label = "30.00+";
            }else if (score >= 2900){
                label = "29.00~29.99";
            }else if (score >= 2800){
                label = "28.00~28.99";
            }else if (score >= 2700){
                label = "27.00~27.99";
            }else if (score >= 2600){
                label = "26.00~26.99";
            }else if (score >= 2500){
                label = "25.00~25.99";
            }else if (score >= 2400){
                label = "24.00~24.99";
            }else if (score >= 2300){
                label = "23.00~23.99";
            }else if (score >= 2200){
                label = "22.00~22.99";
            }else if (score >= 2100){
                label = "21.00~21.99";
            }else if (score >= 2000){
                label = "20.00~20.99";
            }else if (score >= 1900){
                label = "19.00~19.99";
            }else if (score >= 1800){
                label = "18.00~18.99";
            }else{
                label = "18.00-";
            }
        }else if (modeID == GameData.MODE_ID.THIEF){
            // THIEF scores get one label per exact value from 5 to 19, plus "20+" above that range
            // and "5-" below it.
            if (score >= 20){
                label = "20+";
            }else if (score >= 19){
                label = "19";
            }else if (score >= 18){
                label = "18";
            }else if (score >= 17){
                label = "17";
            }else if (score >= 16){
                label = "16";
            }else if (score >= 15){
                label = "15";
            }else if (score >= 14){
                label = "14";
            }else if (score >= 13){
                label = "13";
            }else if (score >= 12){
                label = "12";
            }else if (score >= 11){
                label = "11";
            }else if (score >= 10){
                label = "10";
            }else if (score >= 9){
                label = "9";
            }else if (score >= 8){
                label = "8";
            }else if (score >= 7){
                label = "7";
            }else if (score >= 6){
                label = "6";
            }else if (score >= 5){
                label = "5";
            }else{
                label = "5-";
            }
        }
        
        _sendEvent(category, action, label);
    }
    
    public void sendGetMoney(){
        string category = "getcoin";
        string action = string.Empty;
        string label = string.Empty;
    }
    
    /// <summary>
    /// Sends the number of unlocked maps as the label and a bucket of UserData.TotalScore as the
    /// action.
    /// </summary>
    public void sendHaveMaps(){
        string category = "map_unlock";
        string action = string.Empty;
        string label = string.Empty;
        int amount = 0;
        foreach (KeyValuePair<GameData.MAP_ID, bool> data in Singleton<UserData>.Instance.mapDictionary){
            // Excludes the MAP_MAX sentinel, the bonus map and the default MAP_CITY map from the count of
            // unlocked maps.
            if (data.Key != GameData.MAP_ID.MAP_MAX && data.Key != GameData.MAP_ID.MAP_BONUS && data.Key != GameData.MAP_ID.MAP_CITY && data.Value){
                amount++;
            }
        }
        
        // The action bucket comes from TotalScore: 60000 gives "50,000~99,999" and 9000 gives
        // "10,000-".
        int score = Singleton<UserData>.Instance.TotalScore;
        string bestScoreLabel = string.Empty;
        if (score >= 100000){
            bestScoreLabel = "100,000+";
        }
        else if (score >= 50000){
            bestScoreLabel = "50,000~99,999";
        }
        else if (score >= 10000){
            bestScoreLabel = "10,000~49,999";
        }
        else{
            bestScoreLabel = "10,000-";
        }
        action = bestScoreLabel;
        label = amount.ToString();
        _sendEvent(category, action, label);
    }
    
    public void sendHavePets(){
        string category = "collection";
        string action = "pet";
        string label = string.Empty;
        int amount = 0;
        // Skips the PET_MAX and PET_NON keys. Unlock status comes from GameData.getIsUnlockPet,
        // not from the string stored in petDictionary.
        foreach (KeyValuePair<GameData.PET_ID, string> data in Singleton<UserData>.Instance.petDictionary){
            if (data.Key != GameData.PET_ID.PET_MAX && data.Key != GameData.PET_ID.PET_NON){
                if (Singleton<GameData>.Instance.getIsUnlockPet(data.Key)){
                    amount++;
                }
            }
        }
        
                // Ten-wide ranges tested from the top down: 47 pets gives "40~49" and fewer than
                // 10 gives "0~9".
                if (amount >= 100){
                    label = "100~109";
                }
                else if (amount >= 90){
                    label = "90~99";
                }
                else if (amount >= 80){
                    label = "80~89";
                }
                else if (amount >= 70){
                    label = "70~79";
                }
                else if (amount >= 60){
                    label = "60~69";
                }
                else if (amount >= 50){
                    label = "50~59";
                }
                else if (amount >= 40){
                    label = "40~49";
                }
                else if (amount >= 30){
                    label = "30~39";
                }
                else if (amount >= 20){
                    label = "20~29";
                }
                else if (amount >= 10){
                    label = "10~19";
                }
                else{
                    label = "0~9";
                }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Uses UserData.getHaveCharacterAmount for the count instead of walking charDictionary, and
    /// labels it in ten-wide ranges, so 125 gives "120~129".
    /// </summary>
    public void sendHaveCharacters(){
        string category = "collection";
        string action = "character";
        string label = string.Empty;
        int amount = Singleton<UserData>.Instance.getHaveCharacterAmount();
        
        
                if (amount >= 300){
                    label = "300~309";
                }
                else if (amount >= 290){
                    label = "290~299";
                }
                else if (amount >= 280){
                    label = "280~289";
                }
                else if (amount >= 270){
                    label = "270~279";
                }
                else if (amount >= 260){
                    label = "260~269";
                }
                else if (amount >= 250){
                    label = "250~259";
                }
                else if (amount >= 240){
                    label = "240~249";
                }
                else if (amount >= 230){
                    label = "230~239";
                }
                else if (amount >= 220){
                    label = "220~229";
                }
                else if (amount >= 210){
                    label = "210~219";
                }
                else if (amount >= 200){
                    label = "200~209";
                }
                else if (amount >= 190){
                    label = "190~199";
                }
                else if (amount >= 180){
                    label = "180~189";
                }
                else if (amount >= 170){
                    label = "170~179";
                }
                else if (amount >= 160){
                    label = "160~169";
                }
                else if (amount >= 150){
                    label = "150~159";
                }
                else if (amount >= 140){
                    label = "140~149";
                }
                else if (amount >= 130){
                    label = "130~139";
                }
                else if (amount >= 120){
                    label = "120~129";
                }
                else if (amount >= 110){
                    label = "110~119";
                }
                else if (amount >= 100){
                    label = "100~109";
                }
                else if (amount >= 90){
                    label = "90~99";
                }
                else if (amount >= 80){
                    label = "80~89";
                }
                else if (amount >= 70){
                    label = "70~79";
                }
                else if (amount >= 60){
                    label = "60~69";
                }
                else if (amount >= 50){
                    label = "50~59";
                }
                else if (amount >= 40){
                    label = "40~49";
                }
                else if (amount >= 30){
                    label = "30~39";
                }
                else if (amount >= 20){
                    label = "20~29";
                }
                else if (amount >= 10){
                    label = "10~19";
                }
                else{
                    label = "0~9";
                }
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The label is the stored SLOT_REWARD_COUNT integer, as plain digits.
    /// </summary>
    public void sendAnalyticsSlotReward(){
        string category = "slot";
        string action = "reward";
        string label = Singleton<UserData>.Instance.getIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT).ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Counts true entries in charDictionary that GameData does not mark invisible, the same filter
    /// _getSpecialButtonAmount starts with but without the gold and button test.
    /// </summary>
    public void sendAnalyticsHaveCharacters(){
        string category = "character_unlock";
        string action = "amount";
        string label = string.Empty;
        int amount = 0;
        foreach (KeyValuePair<GameData.CHAR_ID, bool> data in Singleton<UserData>.Instance.charDictionary){
            if (!Singleton<GameData>.Instance.getIsInvisibleCharacter(data.Key)){
                if (data.Value){
                    amount++;
                }
            }
        }
        
                // Ten-wide ranges: 45 gives "40~49", 100 or more gives "100+" and fewer than 10
                // gives "10-".
                if (amount >= 100){
                    label = "100+";
                }
                else if (amount >= 90){
                    label = "90~99";
                }
                else if (amount >= 80){
                    label = "80~89";
                }
                else if (amount >= 70){
                    label = "70~79";
                }
                else if (amount >= 60){
                    label = "60~69";
                }
                else if (amount >= 50){
                    label = "50~59";
                }
                else if (amount >= 40){
                    label = "40~49";
                }
                else if (amount >= 30){
                    label = "30~39";
                }
                else if (amount >= 20){
                    label = "20~29";
                }
                else if (amount >= 10){
                    label = "10~19";
                }
                else{
                    label = "10-";
                }
        
        _sendEvent(category, action, label);

    }
    
    /// <summary>
    /// Common exit for the category, action and label events: it hands all three strings to the
    /// Android plugin manager. Changing this one call changes delivery for every method that goes
    /// through it.
    /// </summary>
    private void _sendEvent(string category, string action, string label){
        AndroidPluginManager.GetInstance().AndroidSendAnalyticsEvent(category, action, label);
    }
    
    /// <summary>
    /// Same pet count as sendHavePets, but with five-wide ranges from 10 to 29: 17 gives "15~19",
    /// 30 or more gives "30+" and fewer than 10 gives "10-".
    /// </summary>
    public void sendAnalyticsHavePets(){
        string category = "pet_unlock";
        string action = "amount";
        string label = string.Empty;
        int amount = 0;
        foreach (KeyValuePair<GameData.PET_ID, string> data in Singleton<UserData>.Instance.petDictionary){
            if (data.Key != GameData.PET_ID.PET_MAX && data.Key != GameData.PET_ID.PET_NON){
                if (Singleton<GameData>.Instance.getIsUnlockPet(data.Key)){
                    amount++;
                }
            }
        }
        
                if (amount >= 30){
                    label = "30+";
                }
                else if (amount >= 25){
                    label = "25~29";
                }
                else if (amount >= 20){
                    label = "20~24";
                }
                else if (amount >= 15){
                    label = "15~19";
                }
                else if (amount >= 10){
                    label = "10~14";
                }
                else{
                    label = "10-";
                }
        
        _sendEvent(category, action, label);
    }
    
    public void sendAnalyticsHaveMaps(){
    }
    
    /// <summary>
    /// Buckets UserData.TotalScore into widening ranges: 75000 gives "50,000~99,999" and 1000000 or
    /// more gives "1,000,000+".
    /// </summary>
    public void sendAnalyticsTotalCount(){
        string category = "total";
        string action = "count";
        string label = string.Empty;
        int totalCount = Singleton<UserData>.Instance.TotalScore;
        
        if (totalCount >= 1000000){
            label = "1,000,000+";
        }
        else if (totalCount >= 500000){
            label = "500,000~999,999";
        }
        else if (totalCount >= 200000){
            label = "200,000~499,999";
        }
        else if (totalCount >= 100000){
            label = "100,000~199,999";
        }
        else if (totalCount >= 50000){
            label = "50,000~99,999";
        }
        else if (totalCount >= 20000){
            label = "20,000~49,999";
        }
        else if (totalCount >= 10000){
            label = "10,000~19,999";
        }
        else if (totalCount >= 5000){
            label = "5,000~9,999";
        }
        else if (totalCount >= 1000){
            label = "1,000~4,999";
        }
        else{
            label = "1,000-";
        }
        
        _sendEvent(category, action, label);
    }
    
    public void sendAnalyticsCoin(){
        string category = "coin";
        string action = "amount";
        string label = string.Empty;
        
        // Reads coinCount from the UserData singleton again at each test. The ranges run from
        // under 1,000 up to 500,000 and above, so 30000 gives "20,000~49,999".
        if (Singleton<UserData>.Instance.coinCount >= 500000){
            label = "500,000+";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 200000){
            label = "200,000~499,999";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 100000){
            label = "100,000~199,999";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 50000){
            label = "50,000~99,999";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 20000){
            label = "20,000~49,999";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 10000){
            label = "10,000~19,999";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 5000){
            label = "5,000~9,999";
        }
        else if (Singleton<UserData>.Instance.coinCount >= 1000){
            label = "1,000~4,999";
        }
        else{
            label = "1,000-";
        }
        
        _sendEvent(category, action, label);
    }
    
    public void sendAnalyticsGem(){
        string category = "gem";
        string action = "amount";
        string label = string.Empty;
        // Gem ranges are finer at the low end: 1500 gives "1,000~1,999", 250 gives "100~499" and
        // 99 gives "100-".
        if (Singleton<UserData>.Instance.gemCount >= 50000){
            label = "50,000+";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 20000){
            label = "20,000~49,999";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 10000){
            label = "10,000~19,999";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 5000){
            label = "5,000~9,999";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 2000){
            label = "2,000~4,999";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 1000){
            label = "1,000~1,999";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 500){
            label = "500~999";
        }
        else if (Singleton<UserData>.Instance.gemCount >= 100){
            label = "100~499";
        }
        else{
            label = "100-";
        }
        
        _sendEvent(category, action, label);
    }
    
    public void sendAnalyticsCrystal(){
        string category = "crystal";
        string action = "amount";
        string label = string.Empty;
        
        // Crystal ranges are 100 wide below 1,000 and wider above it: 650 gives "600~699" and 3500
        // gives "3,000~4,999".
        if (Singleton<UserData>.Instance.crystalCount >= 5000){
            label = "5,000+";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 3000){
            label = "3,000~4,999";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 1000){
            label = "1,000~2,999";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 900){
            label = "900~999";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 800){
            label = "800~899";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 700){
            label = "700~799";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 600){
            label = "600~699";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 500){
            label = "500~599";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 400){
            label = "400~499";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 300){
            label = "300~399";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 200){
            label = "200~299";
        }
        else if (Singleton<UserData>.Instance.crystalCount >= 100){
            label = "100~199";
        }
        else{
            label = "100-";
        }
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The gem-spending type's enum member name is the label.
    /// </summary>
    public void sendAnalyticsUseGem(GameData.ANALYTICS_USE_GEM useGemType){
        string category = "gem_use";
        string action = "use";
        string label = useGemType.ToString();
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// The action is the BUY_COUNT value read before this call's increment, so a counter holding 0
    /// reports "0" and the next call reports "1". The first-buy enum name is the label.
    /// </summary>
    public void sendAnalyticsFirstBuy(GameData.ANALYTICS_FIRST_BUY firstBuy){
        string category = "first_buy";
        string action = Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.BUY_COUNT].ToString();
        string label = firstBuy.ToString();

        // Increments only after the action string has been built, so the event reflects the count
        // of earlier purchases.
        Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.BUY_COUNT]++;
        
        // Caps the counter at 500. Once it has reached 500, each later call reads 500 as the
        // action, raises the counter to 501, sets it back to 500 and skips the save.
        if (Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.BUY_COUNT] > 500){
            Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.BUY_COUNT] = 500;
        }
        else{
            // 구매 카운트 저장.
            Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.INTEGER, Singleton<SaveData>.Instance.getDictionaryToString(Singleton<UserData>.Instance.integerDictionary));
            // The integer dictionary is written into the INTEGER save slot before updateSaveData
            // is called, so the new count is in place when the save runs.
            Singleton<SaveData>.Instance.updateSaveData();
        }
        
        _sendEvent(category, action, label);
    }

    /// <summary>
    /// The skin name is passed through unchanged as the label.
    /// </summary>
    public void sendAnalyticsBuySkin(string skinName){
        string category = "skin";
        string action = "buy";
        string label = skinName;
        
        _sendEvent(category, action, label);
    }
    
    /// <summary>
    /// Sends the random character level as a plain number.
    /// </summary>
    public void sendRandomCharacter(int level){
        string category = "random_character";
        string action = "level";
        string label = level.ToString();

        _sendEvent(category, action, label);    
    }

    /// <summary>
    /// The coin-spending type becomes the action and decides how index is read. It may be a
    /// character, pet or map ID whose name is looked up, an elevator option of 0 or 1, a hard mode
    /// level, or nothing for the gacha and dragon mode texts. Any other elevator index or an
    /// unlisted type sends an empty label.
    /// </summary>
    public void sendAnalyticsUseCoin(GameData.ANALYTICS_USE_COIN_TYPE type, int index){
        string category = "coin_use";
        string action = type.ToString();
        string label = string.Empty;
        
        if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_character){
            // Casting an int to an enum never fails in C#, so index must match a key present in
            // CharacterPath for the lookup to find an entry.
            GameData.CHAR_ID charID = (GameData.CHAR_ID)index;
            // Reads aniName.name, whereas sendSelectedCharacter reads aniName.charName.
            label = Singleton<GameData>.Instance.CharacterPath[charID].aniName.name;
        }
        else if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_pet){
            GameData.PET_ID petID = (GameData.PET_ID)index;
            label = Singleton<GameData>.Instance.PetPath[petID].petName;
        }
        else if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_map){
            GameData.MAP_ID mapID = (GameData.MAP_ID)index;
            // The map's label is the name field of its MapPath entry.
            label = Singleton<GameData>.Instance.MapPath[mapID].name;
        }
        else if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_elevator){
            if (index == 0){
                label = "elevator_250f";
            }
            else if (index == 1){
                label = "elevator_400f";
            }
        }
        else if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_hardmode){
            // Joins "level_" and the index: 2 gives "level_2".
            label = "level_" + index.ToString();
        }
        else if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_gacha){
            label = "gacha";
        }
        else if (type == GameData.ANALYTICS_USE_COIN_TYPE.coin_dragon_mode){
            label = "dragon_mode";
        }
        
        _sendEvent(category, action, label);
    }
}

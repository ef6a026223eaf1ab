/*
 * Turns a player's records into status ranks, points, medal tiers and sprite names for a status
 * screen. There is one shared instance, from getInstance, and it holds no per-player state. Each
 * method either works only on its arguments or reads live character best scores from UserData
 * through GameData and GameLevelData. Scores are ranked against seven-step threshold tables by
 * getStatusCondition and getStatusConditionLevel, getStatusPoint prices each rank in points, and
 * getStatusLevel maps the summed points to an overall level. Other methods map single records to a
 * medal tier from 0 to 4, and levels to trophy or star sprite names.
 */
using UnityEngine;

public class StatusData{
    /// <summary>
    /// Created on the first getInstance call and returned on every later call.
    /// </summary>
    static private StatusData _statusData = null;

    /// <summary>
    /// Number of thresholds in every getStatusCondition table and the top rank: loops in
    /// getStatusConditionLevel run over indices 0 to 6, so a rank lies between 0 and 7, which is
    /// also the last index of each getStatusPoint table.
    /// </summary>
    public readonly static int MAX_STATUS_LEVEL = 7;

    public StatusData(){
    }

    static public StatusData getInstance(){
        if(_statusData == null){
            _statusData = new StatusData();
        }

        return _statusData;
    }


    /// <summary>
    /// Adds the six medal tiers from bronze to emperor; each call walks the whole best-score
    /// dictionary once, so this makes six passes.
    /// </summary>
    public int getCharacterMedalCount(){
        int bronzeMedalCount = getCharacterMedalCount(GameData.MEDAL_TYPE.BRONZE);
        int silverMedalCount = getCharacterMedalCount(GameData.MEDAL_TYPE.SILVER);
        int goldMedalCount = getCharacterMedalCount(GameData.MEDAL_TYPE.GOLD);
        int diamondMedalCount = getCharacterMedalCount(GameData.MEDAL_TYPE.DIAMOND);
        int rainbowMedalCount = getCharacterMedalCount(GameData.MEDAL_TYPE.RAINBOW);
        int emperorMedalCount = getCharacterMedalCount(GameData.MEDAL_TYPE.EMPEROR);

        return (bronzeMedalCount + silverMedalCount + goldMedalCount + diamondMedalCount + rainbowMedalCount + emperorMedalCount);
    }

    /// <summary>
    /// Counts characters whose best score falls in the given medal tier, as decided by
    /// GameLevelData.getMedalType.
    /// </summary>
    public int getCharacterMedalCount(GameData.MEDAL_TYPE medalType){
        int count = 0;

        foreach (System.Collections.Generic.KeyValuePair<GameData.CHAR_ID, int> charPair in Singleton<UserData>.Instance.charBestDictionary){
            // Characters that GameData reports as invisible, and the random-pick character, are
            // never counted.
            if(Singleton<GameData>.Instance.getIsInvisibleCharacter(charPair.Key) == false && charPair.Key != GameData.CHAR_ID.CHAR_RANDOMCHARACTER){
                int charBest = charPair.Value;
                GameData.MEDAL_TYPE mType = GameLevelData.getInstance().getMedalType(charBest);

                // A best of 0 is skipped even if getMedalType maps 0 to the requested tier, so
                // characters without a record never add a medal.
                if(charBest != 0 && medalType == mType){
                    count++;
                }
            }
        }

        return count;
    }

    /// <summary>
    /// Maps a status category to the base name of its icon; MEDAL uses "character", MODE_TORCH uses
    /// "night", and any type without a case gives an empty string.
    /// </summary>
    public string getStatusIconName(StatusPopupManager.STATUS_TYPE statusType){
        string resultName = string.Empty;

        switch(statusType){
            case StatusPopupManager.STATUS_TYPE.MEDAL :
                resultName = "character";
                break;
            case StatusPopupManager.STATUS_TYPE.PET :
                resultName = "pet";
                break;
            case StatusPopupManager.STATUS_TYPE.TOTAL :
                resultName = "total";
                break;
            case StatusPopupManager.STATUS_TYPE.BEST:
                resultName = "best";
                break;
            case StatusPopupManager.STATUS_TYPE.PVP :
                resultName = "pvp";
                break;
            case StatusPopupManager.STATUS_TYPE.RANDOM :
                resultName = "random";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_TIME :
                resultName = "time";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_WAVE :
                resultName = "wave";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_THIEF :
                resultName = "thief";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_VOLT :
                resultName = "volt";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_HARD :
                resultName = "hard";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_RELAY :
                resultName = "relay";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_BATTLE :
                resultName = "battle";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_STAGE :
                resultName = "stage";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_TORCH :
                resultName = "night";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_TEAM :
                resultName = "team";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_GLASS :
                resultName = "glass";
                break;
            case StatusPopupManager.STATUS_TYPE.MODE_SPURT :
                resultName = "spurt";
                break;
        }

        return resultName;
    }

    /// <summary>
    /// Levels at or above MAX_STATUS_LEVEL share the max sprite; for example 3 gives
    /// "ui_status_star_3", while 7 or 9 give "ui_status_star_max".
    /// </summary>
    public string getStatusStarFileName(int level){
        string fileName = "ui_status_star_" + level.ToString();

        if(level >= MAX_STATUS_LEVEL){
            fileName = "ui_status_star_max";
        }

        return fileName;
    }

    /// <summary>
    /// Ranks a medal collection with the same steps as the MEDAL table in getStatusCondition, where
    /// a step's requirement is met by its tier plus all higher tiers; bronze never counts. Example:
    /// 10 emperor, 20 rainbow and 45 diamond give 30 toward level 6 and 75 toward levels 5 and 4,
    /// so the result is 4.
    /// </summary>
    public int getStatusConditionMedalLevel(int silverCount, int goldCount, int diamondCount, int rainbowCount, int emperorCount){
        int medalLevel = 0;

        if(emperorCount >= 200){
            medalLevel = 7;
        }else if(emperorCount + rainbowCount >= 150){
            medalLevel = 6;
        }else if(emperorCount + rainbowCount + diamondCount >= 100){
            medalLevel = 5;
        }else if(emperorCount + rainbowCount + diamondCount >= 70){
            medalLevel = 4;
        }else if(emperorCount + rainbowCount + diamondCount + goldCount >= 50){
            medalLevel = 3;
        }else if(emperorCount + rainbowCount + diamondCount + goldCount >= 30){
            medalLevel = 2;
        }else if(emperorCount + rainbowCount + diamondCount + goldCount + silverCount >= 15){
            medalLevel = 1;
        }

        return medalLevel;
    }

    /// <summary>
    /// Returns how many of the seven thresholds the score meets, from 0 to MAX_STATUS_LEVEL.
    /// </summary>
    public int getStatusConditionLevel(StatusPopupManager.STATUS_TYPE statusType, int score){
        int statusLevel = 0;

        switch(statusType){
            // MEDAL stays at 0 here, because its rank comes from getStatusConditionMedalLevel,
            // which needs per-tier counts instead of one score.
            case StatusPopupManager.STATUS_TYPE.MEDAL : break;
            // Time mode is lower-is-better with a descending table, so a threshold counts when the
            // score is at or under it, and a score of 0 is taken as no record and ranks 0.
            // Example: 2500 is under 3500, 3000 and 2700 but over 2400, giving 3.
            case StatusPopupManager.STATUS_TYPE.MODE_TIME :
                if(score > 0){
                    for(int i=0; i<MAX_STATUS_LEVEL; i++){
                        if(score <= getStatusCondition(statusType, i)){
                            statusLevel++;
                        }
                    }
                }

                break;
            default :
                // The other tables ascend, so the count equals the highest step reached; for
                // example a wave score of 450 meets 100, 200, 300 and 400 and ranks 4.
                for(int i=0; i<MAX_STATUS_LEVEL; i++){
                    if(score >= getStatusCondition(statusType, i)){
                        statusLevel++;
                    }
                }

                break;
        }

        return statusLevel;
    }

    /// <summary>
    /// Returns the threshold for one step of a category; level must be 0 to 6 and the type must
    /// have a case here, otherwise indexing the array throws IndexOutOfRangeException.
    /// </summary>
    public int getStatusCondition(StatusPopupManager.STATUS_TYPE statusType, int level){
        int[] conditionArray = new int[]{};

        switch(statusType){
            case StatusPopupManager.STATUS_TYPE.MEDAL :
                conditionArray = new int[]{15, 30, 50, 70, 100, 150, 200};

                break;
            case StatusPopupManager.STATUS_TYPE.PET :
                conditionArray = new int[]{5, 10, 15, 20, 30, 45, 60};
            
                break;
            case StatusPopupManager.STATUS_TYPE.TOTAL :
                conditionArray = new int[]{5000, 10000, 25000, 50000, 100000, 150000, 200000};

                break;
            case StatusPopupManager.STATUS_TYPE.BEST :
                conditionArray = new int[]{150, 300, 400, 500, 600, 700, 1000};

                break;
            case StatusPopupManager.STATUS_TYPE.PVP :
                conditionArray = new int[]{50, 100, 200, 300, 400, 500, 1000};

                break;
            case StatusPopupManager.STATUS_TYPE.RANDOM :
                conditionArray = new int[]{15, 30, 50, 70, 100, 150, 200};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_TIME :
                // This table is descending, unlike every other one, because a lower time is
                // better.
                conditionArray = new int[]{3500, 3000, 2700, 2400, 2200, 2000, 1800};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_WAVE :
                conditionArray = new int[]{100, 200, 300, 400, 500, 700, 900};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_THIEF :
                conditionArray = new int[]{4, 8, 12, 16, 20, 23, 26};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_VOLT :
                conditionArray = new int[]{50, 100, 150, 200, 230, 260, 300};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_HARD :
                conditionArray = new int[]{50, 100, 150, 200, 270, 350, 450};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_RELAY :
                conditionArray = new int[]{5, 10, 15, 20, 27, 35, 45};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_BATTLE :
                conditionArray = new int[]{5, 10, 15, 20, 25, 35, 50};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_STAGE :
                conditionArray = new int[]{15, 30, 60, 90, 120, 150, 180};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_TORCH :
                conditionArray = new int[]{100, 150, 200, 300, 400, 500, 700};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_TEAM :
                conditionArray = new int[]{200, 300, 400, 500, 600, 700, 800};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_GLASS :
                conditionArray = new int[]{150, 300, 400, 500, 600, 700, 800};

                break;
            case StatusPopupManager.STATUS_TYPE.MODE_SPURT :
                conditionArray = new int[]{20, 40, 60, 80, 100, 110, 120};

                break;
        }

        return conditionArray[level];
    }

    /// <summary>
    /// Points awarded for a rank from getStatusConditionLevel; each table has eight entries for
    /// ranks 0 to 7, and rank 0 earns nothing. Any type without its own case, including BEST and
    /// RANDOM, uses the last table.
    /// </summary>
    public int getStatusPoint(StatusPopupManager.STATUS_TYPE statusType, int level){
        int[] pointArray = new int[]{};

        switch(statusType){
            case StatusPopupManager.STATUS_TYPE.MEDAL :
                pointArray = new int[]{0, 30, 60, 90, 120, 160, 200, 250};

                break;
            case StatusPopupManager.STATUS_TYPE.PET :
                pointArray = new int[]{0, 15, 30, 45, 60, 75, 90, 110};

                break;
            case StatusPopupManager.STATUS_TYPE.TOTAL :
                pointArray = new int[]{0, 15, 30, 45, 60, 75, 90, 105};

                break;
            case StatusPopupManager.STATUS_TYPE.PVP :
                pointArray = new int[]{0, 15, 30, 45, 60, 75, 90, 110};

                break;

            case StatusPopupManager.STATUS_TYPE.BEST :
            case StatusPopupManager.STATUS_TYPE.RANDOM :
            default :
                pointArray = new int[]{0, 10, 20, 30, 40, 50, 60, 70};

                break;
        }

        return pointArray[level];
    }

    /// <summary>
    /// Converts summed status points into an overall level from 0 to 17 by counting the thresholds
    /// reached; for example 500 points reach 80 through 480 and give level 6, and 1555 or more
    /// gives 17.
    /// </summary>
    public int getStatusLevel(int statusPoint){
        int[] levelArray = new int[]{
                80, 160, 240, 320, 400, 480, 560, 640, 720, 800, 880, 960, 1050, 1150, 1265, 1400, 1555
            //Level:  1,   2,   3,   4,   5,   6,   7,   8,   9,   10,  11,  12,  13,   14,   15,   16,   17
        };

        int statusLevel = 0;

        for(int i=0; i<levelArray.Length; i++){
            if(statusPoint >= levelArray[i]){
                statusLevel++;
            }
        }

        return statusLevel;
    }

    /// <summary>
    /// This method and the record methods after it each map one value to a medal tier from 0 to 4
    /// using their own fixed steps, separate from the getStatusCondition tables; for example a
    /// total of 60000 meets 50000 but not 100000 and gives 2.
    /// </summary>
    public int getTotalMedal(int totalScore){
        if(totalScore >= 200000){
            return 4;
        }else if(totalScore >= 100000){
            return 3;
        }else if(totalScore >= 50000){
            return 2;
        }else if(totalScore >= 10000){
            return 1;
        }else{
            return 0;
        }
    }

    public int getBestMeal(int bestScore){
        if(bestScore >= 1000){
            return 4;
        }else if(bestScore >= 700){
            return 3;
        }else if(bestScore >= 500){
            return 2;
        }else if(bestScore >= 300){
            return 1;
        }else{
            return 0;
        }
    }

    /// <summary>
    /// Lower times rank higher here, and 0 is treated as no record; for example 2000 is under 2400
    /// but at least 1900 and gives 3, and anything from 1 to 1899 gives 4.
    /// </summary>
    public int getBestTimeMedal(int timeScore){
        if(timeScore == 0){
            return 0;
        }else if(timeScore >= 3000){
            return 1;
        }else if(timeScore >= 2400){
            return 2;
        }else if(timeScore >= 1900){
            return 3;
        }else{
            return 4;
        }
    }

    public int getWaveBestMedal(int waveScore){
        if(waveScore >= 900){
            return 4;
        }else if(waveScore >= 700){
            return 3;
        }else if(waveScore >= 400){
            return 2;
        }else if(waveScore >= 200){
            return 1;
        }else{
            return 0;
        }
    }

    public int getThiefStageMedal(int thiefStage){
        if(thiefStage >= 26){
            return 4;
        }else if(thiefStage >= 20){
            return 3;
        }else if(thiefStage >= 15){
            return 2;
        }else if(thiefStage >= 10){
            return 1;
        }else{
            return 0;
        }
    }

    public int getVoltBestMedal(int voltScore){
        if(voltScore >= 300){
            return 4;
        }else if(voltScore >= 260){
            return 3;
        }else if(voltScore >= 200){
            return 2;
        }else if(voltScore >= 100){
            return 1;
        }else{
            return 0;
        }
    }

    public int getHardBestMedal(int hardScore){
        if(hardScore >= 450){
            return 4;
        }else if(hardScore >= 350){
            return 3;
        }else if(hardScore >= 200){
            return 2;
        }else if(hardScore >= 100){
            return 1;
        }else{
            return 0;
        }
    }

    public int getRelayLevelMedal(int relayScore){
        if(relayScore >= 45){
            return 4;
        }else if(relayScore >= 35){
            return 3;
        }else if(relayScore >= 20){
            return 2;
        }else if(relayScore >= 10){
            return 1;
        }else{
            return 0;
        }
    }
    
    public int getPvpMedal(int winCount){
        if(winCount >= 1000){
            return 4;
        }else if(winCount >= 500){
            return 3;
        }else if(winCount >= 300){
            return 2;
        }else if(winCount >= 100){
            return 1;
        }else{
            return 0;
        }
    }

    /// <summary>
    /// As in getStatusConditionMedalLevel, each step counts its tier plus all higher tiers; for
    /// example 40 rainbow and 35 emperor reach 75 for step 3, so the result is 3.
    /// </summary>
    public int getCharacterMedal(int goldCount, int diamondCount, int rainbowCount, int emperorCount){
        if(emperorCount >= 100){
            return 4;
        }else if(rainbowCount + emperorCount >= 70){
            return 3;
        }else if(diamondCount + rainbowCount + emperorCount >= 50){
            return 2;
        }else if(goldCount + diamondCount + rainbowCount + emperorCount >= 30){
            return 1;
        }else{
            return 0;
        }
    }

    public int getPetMedal(int petCount){
        if(petCount >= 40){
            return 4;
        }else if(petCount >= 25){
            return 3;
        }else if(petCount >= 15){
            return 2;
        }else if(petCount >= 7){
            return 1;
        }else{
            return 0;
        }
    }
    

    public int getBattleBestMedal(int battleScore){
        return 0;
    }

    public int getStageScoreMedal(int stageScore){
        return 0;
    }

    public int getTorchBestMedal(int torchScore){
        return 0;
    }

    public int getTeamBestMedal(int teamScore){
        return 0;
    }

    public int getGlassBestMedal(int glassScore){
        return 0;
    }

    public int getSpurtBestMedal(int spurtScore){
        return 0;
    }


    /// <summary>
    /// Pairs status ranks 0 to 7 with trophy names: 0 is bronze, 1 and 2 silver, 3 and 4 gold, 5
    /// and 6 diamond, and 7 rainbow; any other value gives an empty string.
    /// </summary>
    public string getTrophyName(int level){
        string trophyName = string.Empty;

        switch(level){
            case 0 :
                trophyName = "bronze";
                break;
            case 1: case 2 :
                trophyName = "silver";
                break;
            case 3: case 4 :
                trophyName = "gold";
                break;
            case 5: case 6 :
                trophyName = "diamond";
                break;
            case 7 :
                trophyName = "rainbow";
                break;
        }

        return trophyName;
    }
}

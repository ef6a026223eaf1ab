/*
 * Turns a finished run's results in gameScore into lasting progress, and drives the sounds and
 * transform animations of characters and pets. A run's results feed three progress systems:
 * character title conditions, the daily event mission, and character missions. Each writes its
 * counts through UserData, and event progress is also saved through SaveData right away. Title
 * progress that reaches its target while the reward is still untaken opens the unlock popup
 * through spriteMgr. Character missions only advance while the character is among the first four
 * unfinished missions, in the order UserData's mission dictionary enumerates them. The remaining
 * helpers build the emoticon price list, turn a pet or a character skin into a voice clip path
 * that is either played or stored in soundName, and swap player and pet animation names between
 * normal and transform states.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class GameData : Singleton<GameData>
{
    /// <summary>
    /// Fills the UserData singleton with fixed currency, score, attendance and event values and
    /// turns on all five bonus letters; it only assigns fields and saves nothing itself.
    /// </summary>
    private void _setDebugData()
    {
        Singleton<UserData>.Instance.gemCount = 50000;
        Singleton<UserData>.Instance.BestScore = 500;
        Singleton<UserData>.Instance.TotalScore = 15000;
        Singleton<UserData>.Instance.crystalCount = 240;
        Singleton<UserData>.Instance.attendSetCount = 11;
        Singleton<UserData>.Instance.coinCount = 500000;
        Singleton<UserData>.Instance.weeklyItemCount = 139;
        Singleton<UserData>.Instance.setIntegerCount(GameData.INTEGER_ID.SLOT_REWARD_COUNT, 1, true);
        Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.LIMITED_ITEM_COUNT, 5000);
        Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.B] = true;
        Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.O] = true;
        Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.N] = true;
        Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.U] = true;
        Singleton<UserData>.Instance.bonusDictionary[GameData.BONUS_TYPE.S] = true;
    }

    /// <summary>
    /// Looks up the selected character's chosen title in the title condition table and discards the
    /// result.
    /// </summary>
    public void updateCharacterTitleAnimation()
    {
        GameData.CHAR_ID selectCharacter = this.SelectCharacter;
        string charTitleSelect = Singleton<UserData>.Instance.getCharTitleSelect(selectCharacter);
        // An empty string means no title is chosen for this character, so no lookup happens.
        if (charTitleSelect != string.Empty)
        {
            _ = this.characterTitleConditionDic[selectCharacter][charTitleSelect];
        }
    }

    /// <summary>
    /// Walks every title condition of the selected character after a run. It adds this run's
    /// progress for each condition by type, then tests each title whose reward is not yet taken
    /// against its target in condition3. Progress is either 1 for a run that qualifies, or an
    /// amount such as the score, item pickups or elevator rides for total-style conditions.
    /// </summary>
    public void updateCharacterTitleCondition()
    {
        // Titles are Korean only, as their names and unlock banner are.
        if (Singleton<LanguageMgr>.Instance.LanguageType != LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
        {
            return;
        }
        GameData.CHAR_ID selectCharacter = this.SelectCharacter;
        // A character without a title table has nothing to track, so the run adds no title
        // progress.
        if (!this.characterTitleConditionDic.ContainsKey(selectCharacter))
        {
            return;
        }
        Dictionary<string, GameData.CharacterTitleConditionInfo> titleConditionDic = this.characterTitleConditionDic[selectCharacter];
        foreach (KeyValuePair<string, GameData.CharacterTitleConditionInfo> current in titleConditionDic)
        {
            // condition1 holds what the condition is tied to (a mode, pet, map, item or dungeon)
            // and condition2 the threshold or level; condition3 is only used in the unlock test
            // after the switch.
            GameData.CHARACTER_TITLE_CONDITION_TYPE conditionType = current.Value.conditionType;
            switch (conditionType)
            {
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST:
                    {
                        // condition1 is cast to MODE_ID, and the run only counts when that mode is
                        // the one just played.
                        GameData.MODE_ID modeID = (GameData.MODE_ID)current.Value.condition1;
                        if (Singleton<GameData>.Instance.SelectMode == modeID)
                        {
                            int playRecord = this.gameScore.score;
                            int condition = current.Value.condition2;
                            if (modeID == GameData.MODE_ID.TIME_ATTACK)
                            {
                                // In time attack the record is the start time times 100,
                                // truncated: 45.678 becomes 4567. It counts only when
                                // timeModeCount is 0 and the record is strictly below condition2,
                                // so a lower record is better; with condition2 5000, a record of
                                // 4567 adds 1.
                                playRecord = (int)(Singleton<GameData>.Instance.timeModeStartTime * 100f);
                                if (Singleton<GameData>.Instance.timeModeCount == 0 && playRecord < condition)
                                {
                                    Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                                }
                            }
                            else if (modeID == GameData.MODE_ID.RELAY)
                            {
                                // Relay compares relayModeCount instead of the score and counts at
                                // or above condition2, e.g. 12 relays against a condition of 10
                                // adds 1.
                                playRecord = Singleton<GameData>.Instance.relayModeCount;
                                if (playRecord >= condition)
                                {
                                    Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                                }
                            }
                            else if (playRecord >= condition)
                            {
                                Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL:
                    {
                        GameData.MODE_ID modeID2 = (GameData.MODE_ID)current.Value.condition1;
                        if (Singleton<GameData>.Instance.SelectMode == modeID2)
                        {
                            // The whole score is added, so a run of 120 in the matching mode
                            // raises this title's progress by 120.
                            Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.score, false);
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE:
                    {
                        GameData.MODE_ID modeID3 = (GameData.MODE_ID)current.Value.condition1;
                        if (Singleton<GameData>.Instance.SelectMode == modeID3)
                        {
                            int score = this.gameScore.score;
                            int condition2 = current.Value.condition2;
                            // Equality, not a minimum: with condition2 100, a score of 101 adds
                            // nothing.
                            if (score == condition2)
                            {
                                Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE:
                    {
                        GameData.PET_ID petID = (GameData.PET_ID)current.Value.condition1;
                        // isEmptyPet rules out runs made without a pet, even when SelectPet still
                        // names the pet in condition1.
                        if (!this.gameScore.isEmptyPet && petID == this.SelectPet)
                        {
                            int score2 = this.gameScore.score;
                            int condition3 = current.Value.condition2;
                            if (score2 == condition3)
                            {
                                Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE:
                    {
                        GameData.MAP_ID mapID = (GameData.MAP_ID)current.Value.condition1;
                        // Same exact-score rule as MODE_SCORE, tied to the map in condition1
                        // instead of a mode.
                        if (mapID == this.SelectMap)
                        {
                            int score3 = this.gameScore.score;
                            int condition4 = current.Value.condition2;
                            if (score3 == condition4)
                            {
                                Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.PET_BEST:
                    {
                        GameData.PET_ID petID2 = (GameData.PET_ID)current.Value.condition1;
                        if (!this.gameScore.isEmptyPet && petID2 == this.SelectPet)
                        {
                            int score4 = this.gameScore.score;
                            int condition5 = current.Value.condition2;
                            // A pet best counts any score at or above condition2, unlike
                            // PET_SCORE, which needs an exact match.
                            if (score4 >= condition5)
                            {
                                Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL:
                    {
                        GameData.PET_ID petID3 = (GameData.PET_ID)current.Value.condition1;
                        if (!this.gameScore.isEmptyPet && petID3 == this.SelectPet)
                        {
                            // Adds the full score for a run with the matching pet out, e.g. 80
                            // stairs adds 80.
                            Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.score, false);
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST:
                    {
                        GameData.MAP_ID mapID2 = (GameData.MAP_ID)current.Value.condition1;
                        if (Singleton<GameData>.Instance.SelectMap == mapID2)
                        {
                            int score5 = this.gameScore.score;
                            int condition6 = current.Value.condition2;
                            // Reaching or passing condition2 on the matching map adds one step.
                            if (score5 >= condition6)
                            {
                                Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL:
                    {
                        GameData.MAP_ID mapID3 = (GameData.MAP_ID)current.Value.condition1;
                        if (Singleton<GameData>.Instance.SelectMap == mapID3)
                        {
                            // Adds the full score for any run on the map named by condition1.
                            Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.score, false);
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.TOTAL:
                    {
                        // TOTAL has no mode, pet or map filter: every run adds its score.
                        Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.score, false);
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN:
                    {
                        if (this.gameScore.isWinPvp)
                        {
                            Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                            // The win flag is cleared once it is counted, so if the table holds
                            // more than one PVP_WIN title, only the first one enumerated gets this
                            // win.
                            this.gameScore.isWinPvp = false;
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.ITEM:
                    {
                        // condition1 picks which pickup counter is added; an item value outside
                        // these three cases adds nothing.
                        GameData.CHARACTER_TITLE_CONDITION_ITEM conditionItem = (GameData.CHARACTER_TITLE_CONDITION_ITEM)current.Value.condition1;
                        switch (conditionItem)
                        {
                            case GameData.CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG:
                                {
                                    Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.getGoldPig, false);
                                    break;
                                }
                            case GameData.CHARACTER_TITLE_CONDITION_ITEM.GEMDUCK:
                                {
                                    Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.getGemDuck, false);
                                    break;
                                }
                            case GameData.CHARACTER_TITLE_CONDITION_ITEM.TORCH:
                                {
                                    Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.getTorch, false);
                                    break;
                                }
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.BONUS:
                    {
                        // One step for any run in which bonus play happened.
                        if (this.gameScore.isBonusPlay)
                        {
                            Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                        }
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.ELEVATOR:
                    {
                        // The run's elevator count is added as is, so a run with 0 elevators adds
                        // 0.
                        Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, this.gameScore.elevator, false);
                        break;
                    }
                case GameData.CHARACTER_TITLE_CONDITION_TYPE.DUNGEON:
                    {
                        // Only the three dungeon modes are checked, and only a successful clear
                        // counts.
                        if (Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SOILEDCITY || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_HELLCITY || Singleton<GameData>.Instance.SelectMode == GameData.MODE_ID.DUNGEON_SPACECITY)
                        {
                            if (Singleton<GameData>.Instance.dungeonInfo.isSuccess)
                            {
                                // condition1 gives the dungeon and condition2 the level, and both
                                // must match the dungeonInfo of the clear.
                                GameData.DUNGEON_ID dungeonID = (GameData.DUNGEON_ID)current.Value.condition1;
                                GameData.DUNGEON_LEVEL dungeonLevel = (GameData.DUNGEON_LEVEL)current.Value.condition2;
                                if (Singleton<GameData>.Instance.dungeonInfo.dungeonID == dungeonID && Singleton<GameData>.Instance.dungeonInfo.dungeonLevel == dungeonLevel)
                                {
                                    Singleton<UserData>.Instance.addCharTitleCondition(selectCharacter, current.Key, 1, false);
                                }
                            }
                        }
                        break;
                    }
            }
            // The unlock test runs for every title after its update, including titles this run did
            // not touch. It fires whenever stored progress reaches condition3 and the reward is
            // not taken, so the popup can show again on later runs until the reward is claimed.
            if (!Singleton<UserData>.Instance.getCharTitleReward(selectCharacter, current.Key))
            {
                int charTitleCondition = Singleton<UserData>.Instance.getCharTitleCondition(selectCharacter, current.Key);
                int condition7 = current.Value.condition3;
                if (charTitleCondition >= condition7)
                {
                    // For example, with condition3 3 and stored progress 3, the popup opens for
                    // this character and title key.
                    this.spriteMgr.showUnlockCharacterTitlePopup(selectCharacter, current.Key);
                }
            }
        }
    }

    /// <summary>
    /// Builds a new list on every call, pairing each emoticon with a currency and a price.
    /// </summary>
    public List<GameData.EmoticonInfo> getEmotionInfoList()
    {
        List<GameData.EmoticonInfo> list = new List<GameData.EmoticonInfo>();
        // The list order is the order shown to the player, because the sequence numbers at the end
        // come from each entry's position.
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.empty, GameData.MONEY_TYPE.CRYSTAL, 100));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.basicsmile, GameData.MONEY_TYPE.CRYSTAL, 100));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.basicsad, GameData.MONEY_TYPE.CRYSTAL, 100));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.basicangry, GameData.MONEY_TYPE.GEM, 100));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.basicnono, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.basictease, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.ballerinatears, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.draculasigh, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.zombiefly, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.littlesnowmanmelt, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.salesmansunset, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.tomboyangry, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.magiciancard, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.hulasmile, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.sheriffbashfu, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.cupidsulk, GameData.MONEY_TYPE.GEM, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.salesmantired, GameData.MONEY_TYPE.GEM, 500));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.billionaireboast, GameData.MONEY_TYPE.GEM, 500));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.boxereye, GameData.MONEY_TYPE.GEM, 500));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.bunnysurprise, GameData.MONEY_TYPE.GEM, 500));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.frankensteinscrew, GameData.MONEY_TYPE.GEM, 500));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.bearangry, GameData.MONEY_TYPE.GEM, 500));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.rappergogo, GameData.MONEY_TYPE.GEM, 600));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.boxermoment, GameData.MONEY_TYPE.GEM, 600));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.cheerleaderhi, GameData.MONEY_TYPE.GEM, 1000));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.salesmanangry, GameData.MONEY_TYPE.GEM, 1000));
        // The last four go back to crystal prices after the run of gem prices; their sequence
        // still follows list order, not currency.
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.bodybuilderboast, GameData.MONEY_TYPE.CRYSTAL, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.bunnykiss, GameData.MONEY_TYPE.CRYSTAL, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.saleswomantears, GameData.MONEY_TYPE.CRYSTAL, 200));
        list.Add(new GameData.EmoticonInfo(GameData.EMOTICON_ID.devilsmile, GameData.MONEY_TYPE.CRYSTAL, 200));
        // Numbering starts at 1, so the first entry gets 1 and the thirtieth, last entry gets 30.
        int sequence = 1;
        for (int i = 0; i < list.Count; i++)
        {
            list[i].setSequence(sequence);
            sequence++;
        }
        return list;
    }

    /// <summary>
    /// Works out a pet's voice clip from the pet and its skin, then either plays it now or stores
    /// its path in soundName for a later call to play.
    /// </summary>
    public void playPetSound(GameData.PET_ID petID, bool isPlaySound)
    {
        // With sound turned off the method returns at once, and soundName is not updated either.
        if (!Singleton<GameData>.Instance.Sound)
        {
            return;
        }
        // The enum's default value, PET_NON and PET_MAX are not real pets and have no clip.
        if (petID != default(GameData.PET_ID) && petID != GameData.PET_ID.PET_NON && petID != GameData.PET_ID.PET_MAX)
        {
            // The base clip name is the name of the pet's PetPath entry; some pets then get a
            // suffix.
            string petSoundName = Singleton<GameData>.Instance.PetPath[petID].name;
            if (petID == GameData.PET_ID.PET_RAIKY || petID == GameData.PET_ID.PET_FOX)
            {
                // A selected skin of 0 falls back to the pet's level, so the level decides the
                // clip when no skin is chosen.
                int skinLevel = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
                if (skinLevel == 0)
                {
                    skinLevel = Singleton<UserData>.Instance.getPetLevel(petID);
                }
                // Only level or skin 3 changes the clip for these two pets: a fox with skin 0 and
                // level 3 gets the suffix "3", while levels 1 and 2 keep the base name.
                if (skinLevel == 3)
                {
                    petSoundName += "3";
                }
            }
            else if (petID == GameData.PET_ID.PET_CHICKEN)
            {
                int skinLevel = Singleton<UserData>.Instance.petSkinSelectDictionary[petID];
                if (skinLevel == 0)
                {
                    skinLevel = Singleton<UserData>.Instance.getPetLevel(petID);
                }
                // The chicken always gets a suffix: "1" for level or skin 1, and "2" for every
                // other value, including 3.
                if (skinLevel == 1)
                {
                    petSoundName += "1";
                }
                else
                {
                    petSoundName += "2";
                }
            }
            // The clip path is the pet folder plus the name; it is loaded from Resources under the
            // Sound folder, e.g. a name n with suffix 3 loads Sound/pet/sound_pet_n3.
            string soundPath = "pet/sound_pet_" + petSoundName;
            if (isPlaySound)
            {
                AudioClip clip = Resources.Load("Sound/" + soundPath, typeof(AudioClip)) as AudioClip;
                Singleton<GameData>.Instance.GameManager.playAudioClip(clip);
            }
            else
            {
                // Without isPlaySound nothing is loaded; only the relative path, without the
                // Sound/ prefix, is stored.
                Singleton<GameData>.Instance.soundName = soundPath;
            }
        }
    }

    /// <summary>
    /// Works out a character's voice clip: the base name comes from the character's animation name,
    /// and certain character and skin pairs use their own voice instead. It then either plays the
    /// clip now or stores its path in soundName.
    /// </summary>
    public void playCharacterSound(GameData.CHAR_ID charID, int skinIndex, bool isPlaySound)
    {
        if (!Singleton<GameData>.Instance.Sound)
        {
            return;
        }
        // CHAR_NON and CHAR_MAX are not real characters and produce no sound.
        if (charID != GameData.CHAR_ID.CHAR_NON && charID != GameData.CHAR_ID.CHAR_MAX)
        {
            string characterSoundName = Singleton<GameData>.Instance.CharacterPath[charID].aniName.name;
            // The first branch that matches wins. A character and skin pair not listed keeps the
            // base name, and skin 0 keeps the base name for every character here.
            if (charID == GameData.CHAR_ID.CHAR_KNIGHT && skinIndex == 2)
            {
                characterSoundName = "female";
            }
            else if (charID == GameData.CHAR_ID.CHAR_SURFER && skinIndex == 1)
            {
                characterSoundName = "shark";
            }
            else if (charID == GameData.CHAR_ID.CHAR_RAPPER)
            {
                if (skinIndex == 2)
                {
                    characterSoundName = "dj";
                }
                else if (skinIndex == 3)
                {
                    characterSoundName = "bandrapper";
                }
            }
            else if (charID == GameData.CHAR_ID.CHAR_PIZZA && skinIndex == 2)
            {
                characterSoundName = "girlpizza";
            }
            else if (charID == GameData.CHAR_ID.CHAR_KUNGFU && skinIndex == 1)
            {
                characterSoundName = "kungfuteacher";
            }
            else if (charID == GameData.CHAR_ID.CHAR_CHEERLEADER && skinIndex == 1)
            {
                characterSoundName = "bikinicheerleader";
            }
            else if (charID == GameData.CHAR_ID.CHAR_SALESWOMAN)
            {
                if (skinIndex == 1)
                {
                    characterSoundName = "bikinisecretary";
                }
                else if (skinIndex == 2)
                {
                    characterSoundName = "bandsaleswoman";
                }
            }
            else if (charID == GameData.CHAR_ID.CHAR_ELF && skinIndex == 1)
            {
                characterSoundName = "waterelf";
            }
            else if (charID == GameData.CHAR_ID.CHAR_ELF && skinIndex == 2)
            {
                characterSoundName = "fireelf";
            }
            else if (charID == GameData.CHAR_ID.CHAR_ELF && skinIndex == 3)
            {
                characterSoundName = "windelf";
            }
            else if (charID == GameData.CHAR_ID.CHAR_RACINGDRIVER && skinIndex == 1)
            {
                characterSoundName = "motorcycleracer";
            }
            else if (charID == GameData.CHAR_ID.CHAR_VAMPIRE && skinIndex == 1)
            {
                characterSoundName = "draculawife";
            }
            else if (charID == GameData.CHAR_ID.CHAR_PLUMBER && skinIndex == 1)
            {
                characterSoundName = "apprentice";
            }
            else if (charID == GameData.CHAR_ID.CHAR_TAEKWONDO && skinIndex == 1)
            {
                characterSoundName = "taekwonboy";
            }
            else if (charID == GameData.CHAR_ID.CHAR_SALESMAN && skinIndex == 3)
            {
                characterSoundName = "littlebusinessman";
            }
            else if (charID == GameData.CHAR_ID.CHAR_SWORDSMEN && skinIndex == 3)
            {
                characterSoundName = "littleswordsman";
            }
            else if (charID == GameData.CHAR_ID.CHAR_SHERIFF && skinIndex == 2)
            {
                characterSoundName = "sheriffgirl";
            }
            else if (charID == GameData.CHAR_ID.CHAR_SPACECOP && skinIndex == 1)
            {
                characterSoundName = "lovespacecop";
            }
            else if (charID == GameData.CHAR_ID.CHAR_WUSHU && skinIndex == 2)
            {
                characterSoundName = "wushusword";
            }
            else if (charID == GameData.CHAR_ID.CHAR_CYBORG && skinIndex == 1)
            {
                characterSoundName = "mancyborg";
            }
            else if (charID == GameData.CHAR_ID.CHAR_WITCH && skinIndex == 1)
            {
                characterSoundName = "littlewitch";
            }
            // The path is the character folder plus "sound_" and the resolved name, e.g.
            // CHAR_KNIGHT with skin 2 gives character/sound_female.
            string soundPath = "character/sound_" + characterSoundName;
            if (isPlaySound)
            {
                // The clip is loaded by path from the Sound folder under Resources and handed to
                // GameManager for playback.
                AudioClip clip = Resources.Load("Sound/" + soundPath, typeof(AudioClip)) as AudioClip;
                Singleton<GameData>.Instance.GameManager.playAudioClip(clip);
            }
            else
            {
                // Stores the path only, so the caller can play the clip later.
                Singleton<GameData>.Instance.soundName = soundPath;
            }
        }
    }

    /// <summary>
    /// Feeds this run's results into the daily event mission. updateChuseokEvent runs first, so the
    /// day change moves on to the current mission before any count is added. Each type is offered
    /// in turn, and _updateEventMissionScore ignores every type that is not today's mission.
    /// </summary>
    public void updateEventScore()
    {
        this.updateChuseokEvent();
        this._updateEventMissionScore(GameData.EVENT_MISSION_TYPE.TOTAL, this.gameScore.score);
        this._updateEventMissionScore(GameData.EVENT_MISSION_TYPE.GOLDPIG, this.gameScore.getGoldPig);
        this._updateEventMissionScore(GameData.EVENT_MISSION_TYPE.GEMDUCK, this.gameScore.getGemDuck);
        // A bonus run counts as 1; since a count of 0 is ignored, a run without bonus play adds
        // nothing.
        this._updateEventMissionScore(GameData.EVENT_MISSION_TYPE.BONUS, this.gameScore.isBonusPlay ? 1 : 0);
        this._updateEventMissionScore(GameData.EVENT_MISSION_TYPE.SLOT, this.gameScore.slot);
        // The pet mission counts the stairs climbed with the dog.
        if (!this.gameScore.isEmptyPet && this.SelectPet == GameData.PET_ID.PET_DOG)
        {
            this._updateEventMissionScore(GameData.EVENT_MISSION_TYPE.PET, this.gameScore.score);
        }
    }

    /// <summary>
    /// Adds count to today's mission progress, but only for a positive count, a mission not yet
    /// marked complete, and a type that matches.
    /// </summary>
    private void _updateEventMissionScore(GameData.EVENT_MISSION_TYPE missionType, int count)
    {
        // MISSION_DATE is the index of today's mission in eventMissionList; COMPLETE_MISSION_DATE
        // holds that same index once its reward is taken.
        int missionDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.MISSION_DATE);
        // Only today's mission counts, and only until its reward is taken.
        if (count > 0 && missionDate != Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.COMPLETE_MISSION_DATE) &&
            this.eventMissionList[missionDate].missionType == missionType)
        {
            // Progress is stored under the daily event ID for the mission index, e.g. index 2 goes
            // to DAILY_3, and it is saved at once.
            Singleton<UserData>.Instance.addEventData(this.getMissionEventID(missionDate), count);
            Singleton<SaveData>.Instance.updateSaveData();
        }
    }

    /// <summary>
    /// Looks up a time for a count: counts 0 to 9 are read from the table, and 10 or more give
    /// 3600.
    /// </summary>
    public int getRewardVideoTime(int count)
    {
        int[] rewardVideoTimes = new int[]
        {
            0,
            120,
            120,
            120,
            120,
            120,
            120,
            300,
            600,
            1800,
            3600
        };
        // For example, count 0 gives 0, counts 1 to 6 give 120, count 7 gives 300, count 9 gives
        // 1800, and count 12 gives 3600.
        if (count < 10)
        {
            return rewardVideoTimes[count];
        }
        return 3600;
    }

    /// <summary>
    /// Maps mission index 0 to 3 onto DAILY_1 to DAILY_4; every other value, including 4 and above
    /// and negative values, gives DAILY_5.
    /// </summary>
    public GameData.EVENT_ID getMissionEventID(int dailyCount)
    {
        if (dailyCount == 0)
        {
            return GameData.EVENT_ID.DAILY_1;
        }
        if (dailyCount == 1)
        {
            return GameData.EVENT_ID.DAILY_2;
        }
        if (dailyCount == 2)
        {
            return GameData.EVENT_ID.DAILY_3;
        }
        if (dailyCount == 3)
        {
            return GameData.EVENT_ID.DAILY_4;
        }
        return GameData.EVENT_ID.DAILY_5;
    }

    /// <summary>
    /// Once a day: the first day starts the event on mission 0 with nothing taken, and a later day
    /// moves on to the next mission once the current one's reward was taken.
    /// </summary>
    public void updateChuseokEvent()
    {
        // getNowDay is compared with the stored UPDATE_DATE, so the body runs at most once per day
        // value.
        int today = this.getNowDay();
        int updateDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.UPDATE_DATE);
        if (updateDate == today)
        {
            return;
        }
        int missionDate = Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.MISSION_DATE);
        // An UPDATE_DATE of 0 means the event has never run: it starts on mission 0 with
        // COMPLETE_MISSION_DATE at -1, so no mission index counts as complete.
        if (updateDate == 0)
        {
            Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.MISSION_DATE, 0);
            Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.COMPLETE_MISSION_DATE, -1);
        }
        else if (missionDate == Singleton<UserData>.Instance.getEventData(GameData.EVENT_ID.COMPLETE_MISSION_DATE) && missionDate < this.eventMissionList.Count - 1)
        {
            Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.MISSION_DATE, missionDate + 1);
        }
        // The day is stored whichever branch ran, so later calls on the same day return early, and
        // the change is saved.
        Singleton<UserData>.Instance.setEventData(GameData.EVENT_ID.UPDATE_DATE, today);
        Singleton<SaveData>.Instance.updateSaveData();
    }

    /// <summary>
    /// The event counts as fully cleared only by whether CHAR_NEWBRIDE is unlocked; nothing else is
    /// checked.
    /// </summary>
    public bool checkIsAllClearChuseokEvent()
    {
        bool isAllClear = true;
        if (!this.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_NEWBRIDE))
        {
            isAllClear = false;
        }
        return isAllClear;
    }

    /// <summary>
    /// The vacation event is sold out only when both event item counters have reached their reward
    /// amounts and both the caterpillar pet and the insect collector character are unlocked; the
    /// first test that fails returns false.
    /// </summary>
    public bool isAllSoldOutVacationEvent()
    {
        if (Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_COIN] < VacationEventPopupManager.COIN_REWARD_AMOUNT)
        {
            return false;
        }
        if (Singleton<UserData>.Instance.integerDictionary[GameData.INTEGER_ID.EVENT_ITEM_GEM] < VacationEventPopupManager.GEM_REWARD_AMOUNT)
        {
            return false;
        }
        if (!Singleton<GameData>.Instance.getIsUnlockPet(GameData.PET_ID.PET_CATERPILLAR))
        {
            return false;
        }
        if (!Singleton<GameData>.Instance.getIsUnlockCharacter(GameData.CHAR_ID.CHAR_INSECTCOLLECTOR))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Adds one step to an active TRANSFORM mission when this run's transformCount reaches the
    /// mission's condition, e.g. 5 transforms against a condition of 3 adds 1.
    /// </summary>
    public void checkCharacterTransformMission(GameData.CHAR_ID charID)
    {
        UserData.CharacterMissionData data = this._getActiveCharacterMission(charID);
        // The run's transform count is taken here, so each run counts once.
        if (data != null && data.characterMissionType == GameData.CHARACTER_MISSION_TYPE.TRANSFORM && this.transformCount >= data.condition)
        {
            this._addCharacterMissionCount(charID, data, 1);
        }
        // The counter is reset even when the character has no active transform mission, so the
        // next run always starts from zero.
        this.transformCount = 0;
    }

    /// <summary>
    /// Each call adds one step to an active PVP_WIN mission; other mission types and inactive
    /// missions are ignored.
    /// </summary>
    public void checkCharacterPvpWinMission(GameData.CHAR_ID charID)
    {
        UserData.CharacterMissionData data = this._getActiveCharacterMission(charID);
        if (data != null && data.characterMissionType == GameData.CHARACTER_MISSION_TYPE.PVP_WIN)
        {
            this._addCharacterMissionCount(charID, data, 1);
        }
    }

    /// <summary>
    /// The character's mission while it is unfinished and among the four the mission popup shows;
    /// null otherwise.
    /// </summary>
    private UserData.CharacterMissionData _getActiveCharacterMission(GameData.CHAR_ID charID)
    {
        UserData.CharacterMissionData data;
        // Returns null when the character has no mission data, when its mission is already
        // complete, or when more than three unfinished missions come before it.
        if (!Singleton<UserData>.Instance.getCharacterMissionData().TryGetValue(charID, out data) || data.isComplete || !this._isActiveCharacterMission(charID))
        {
            return null;
        }
        return data;
    }

    /// <summary>
    /// Writes the raised count back through UserData, then asks UserData to rebuild its mission
    /// data list.
    /// </summary>
    private void _addCharacterMissionCount(GameData.CHAR_ID charID, UserData.CharacterMissionData data, int count)
    {
        Singleton<UserData>.Instance.setCharacterMissionDataNowCount(charID, data.nowCount + count);
        Singleton<UserData>.Instance.updateCharacterMissionDataList();
    }

    /// <summary>
    /// Counts the unfinished missions enumerated before charID and stops either at charID or at 4.
    /// A count below 4 means active. With unfinished missions A to E in that order, D sees 3 before
    /// it and is active, while E's count hits 4 and it is not. A character that is missing or
    /// complete counts every unfinished mission, so it reads as active only when there are fewer
    /// than 4 in total.
    /// </summary>
    private bool _isActiveCharacterMission(GameData.CHAR_ID charID)
    {
        int incompleteCount = 0;
        Dictionary<GameData.CHAR_ID, UserData.CharacterMissionData> characterMissionData = Singleton<UserData>.Instance.getCharacterMissionData();
        foreach (KeyValuePair<GameData.CHAR_ID, UserData.CharacterMissionData> current in characterMissionData)
        {
            if (!current.Value.isComplete)
            {
                if (current.Key == charID)
                {
                    break;
                }
                incompleteCount++;
                if (incompleteCount >= 4)
                {
                    break;
                }
            }
        }
        return incompleteCount < 4;
    }

    /// <summary>
    /// A linear search that returns the first entry matching both the character and the skin index,
    /// or null when none matches.
    /// </summary>
    public GameData.CharacterSkinUnlockInfo getCharacterSkinUnlockInfo(GameData.CHAR_ID charID, int skinIndex)
    {
        for (int i = 0; i < this._characterSkinUnlockInfoList.Count; i++)
        {
            if (this._characterSkinUnlockInfoList[i].charID == charID && this._characterSkinUnlockInfoList[i].skinIndex == skinIndex)
            {
                return this._characterSkinUnlockInfoList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// A run adds to the character's mission: one step for a score reached in the mission's mode
    /// (a clear time within the condition for time attack), or the stairs climbed for a total in
    /// the mission's mode or on its map.
    /// </summary>
    public void checkCharacterMission(GameData.CHAR_ID charID, GameData.MODE_ID modeID, int score)
    {
        UserData.CharacterMissionData data = this._getActiveCharacterMission(charID);
        if (data == null)
        {
            return;
        }
        // isReach is only used by the score-type missions; the time attack mission has its own
        // test.
        bool isReach = score >= data.condition;
        int count = 0;
        switch (data.characterMissionType)
        {
            case GameData.CHARACTER_MISSION_TYPE.BEST:
            case GameData.CHARACTER_MISSION_TYPE.SET_SCORE:
                // BEST and SET_SCORE both count only a normal mode run that reaches the condition.
                count = (modeID == GameData.MODE_ID.NORMAL && isReach) ? 1 : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.SET_WAVE_SCORE:
                count = (modeID == GameData.MODE_ID.WAVE && isReach) ? 1 : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.SET_HARD_SCORE:
                count = (modeID == GameData.MODE_ID.HARD && isReach) ? 1 : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.SET_VOLT_SCORE:
                count = (modeID == GameData.MODE_ID.MEGAVOLT && isReach) ? 1 : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.SET_TIME_SCORE:
                // The time mission uses the same record as the title code, start time times 100,
                // but accepts a record equal to the condition: with condition 4567, a record of
                // 4567 adds 1.
                count = (modeID == GameData.MODE_ID.TIME_ATTACK && this.timeModeCount == 0 && (int)(this.timeModeStartTime * 100f) <= data.condition) ? 1 : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.TOTAL:
                // TOTAL adds the score from any mode.
                count = score;
                break;
            case GameData.CHARACTER_MISSION_TYPE.TIME_TOTAL:
                count = modeID == GameData.MODE_ID.TIME_ATTACK ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.WAVE_TOTAL:
                count = modeID == GameData.MODE_ID.WAVE ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.THIEF_TOTAL:
                count = modeID == GameData.MODE_ID.THIEF ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.VOLT_TOTAL:
                count = modeID == GameData.MODE_ID.MEGAVOLT ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.HARD_TOTAL:
                count = modeID == GameData.MODE_ID.HARD ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.RELAY_TOTAL:
                count = modeID == GameData.MODE_ID.RELAY ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.JUNGLE_TOTAL:
                // The map totals filter on SelectMap and ignore modeID, so a run in any mode on
                // the right map counts.
                count = this.SelectMap == GameData.MAP_ID.MAP_JUNGLE ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.SPACE_TOTAL:
                count = this.SelectMap == GameData.MAP_ID.MAP_SPACECITY ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.TOWER_TOTAL:
                count = this.SelectMap == GameData.MAP_ID.MAP_TOWER ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.TREE_TOTAL:
                count = this.SelectMap == GameData.MAP_ID.MAP_TREE ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.CANDY_TOTAL:
                count = this.SelectMap == GameData.MAP_ID.MAP_CANDY ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.CEMETERY_TOTAL:
                count = this.SelectMap == GameData.MAP_ID.MAP_CEMETERY ? score : 0;
                break;
            case GameData.CHARACTER_MISSION_TYPE.CHINA_TOTAL:
                count = this.SelectMap == GameData.MAP_ID.MAP_CHINA ? score : 0;
                break;
        }
        // A count of 0 skips the write entirely, so a run that does not qualify leaves the mission
        // data as it was.
        if (count > 0)
        {
            this._addCharacterMissionCount(charID, data, count);
        }
    }

    /// <summary>
    /// A new save starts the mission of every character the mission table names, and saves them.
    /// </summary>
    public void updateCharacterMission()
    {
        // Offers every character key in CharacterPath to UserData, then rebuilds the mission list
        // once after the loop rather than once per character.
        foreach (GameData.CHAR_ID charID in this.CharacterPath.Keys)
        {
            Singleton<UserData>.Instance.addCharcterMissionData(charID);
        }
        Singleton<UserData>.Instance.updateCharacterMissionDataList();
    }

    /// <summary>
    /// Points the player's left and right animations, speed, move and turn effects, and the
    /// transform icon at the character's skin 0 names, whatever skin is selected. For a name n this
    /// gives n_left, effect_n_speed and ui_icon_n_transform.
    /// </summary>
    public void initTransformAnimation(GameData.CHAR_ID charID)
    {
        string name = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.name;
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName(name + "_left");
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName(name + "_right");
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_" + name + "_speed");
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_" + name + "_move");
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_" + name + "_turn");
        Singleton<GameData>.Instance.GameMgr.GetComponent<GameMgr>().transformIcon.spriteName = "ui_icon_" + name + "_transform";
    }

    /// <summary>
    /// Writes the transform animation names both into the character's CharacterPath entry, so later
    /// reads of that entry see them, and into PlayerMove. It then marks the _transform_on animation
    /// to play.
    /// </summary>
    private void _setTransformOnAnimation(GameData.CHAR_ID charID)
    {
        string name = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.name;
        this.CharacterPath[charID].aniName.aniLeft = name + "_transform_left";
        this.CharacterPath[charID].aniName.aniRight = name + "_transform_right";
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName(name + "_transform_left");
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName(name + "_transform_right");
        this.GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_" + name + "_transform_speed");
        this.GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_" + name + "_transform_move");
        this.GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_" + name + "_transform_turn");
        this.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
        this.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = name + "_transform_on";
    }

    /// <summary>
    /// Chooses the on or off path; both paths write the same set of names and only the suffixes
    /// differ.
    /// </summary>
    private void _setTransformAnimation(GameData.CHAR_ID charID, bool isTransform)
    {
        if (isTransform)
        {
            this._setTransformOnAnimation(charID);
        }
        else
        {
            this._setTransformOffAnimation(charID);
        }
    }

    /// <summary>
    /// Restores the base names in CharacterPath and PlayerMove. The flag is set to true here too,
    /// as in the on path, with the _transform_off animation name.
    /// </summary>
    private void _setTransformOffAnimation(GameData.CHAR_ID charID)
    {
        string name = Singleton<GameData>.Instance.CharacterPath[charID].skinList[0].aniName.name;
        this.CharacterPath[charID].aniName.aniLeft = name + "_left";
        this.CharacterPath[charID].aniName.aniRight = name + "_right";
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setLeftAniName(name + "_left");
        Singleton<GameData>.Instance.GameManager.Player.GetComponent<PlayerMove>().setRightAniName(name + "_right");
        this.GameManager.Player.GetComponent<PlayerMove>().setSpeedEffectName("effect_" + name + "_speed");
        this.GameManager.Player.GetComponent<PlayerMove>().setMoveEffectName("effect_" + name + "_move");
        this.GameManager.Player.GetComponent<PlayerMove>().setTurnEffectName("effect_" + name + "_turn");
        this.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().isTransformAnimation = true;
        this.GameMgr.GetComponent<GameMgr>().Player.GetComponent<PlayerMove>().transformAnimationName = name + "_transform_off";
    }

    /// <summary>
    /// Only the unicorn, griffin and deer have transform animations; for any other pet the call
    /// does nothing.
    /// </summary>
    public void updateTransformPet(GameData.PET_ID petID, bool isTransform)
    {
        if (petID == GameData.PET_ID.PET_UNICORN)
        {
            // Switches the pet's left and right animations to the transform names and sets the
            // flag to true with the _transform_on animation.
            if (isTransform)
            {
                this.PetPath[petID].aniLeft = "Pet_unicorn_transform_left";
                this.PetPath[petID].aniRight = "Pet_unicorn_transform_right";
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().isTransformAnimation = true;
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().transformAnimationName = "Pet_unicorn_transform_on";
            }
            else
            {
                // Restores the base names and, unlike the character off path, sets the flag to
                // false while still naming the _transform_off animation.
                this.PetPath[petID].aniLeft = "Pet_unicorn_left";
                this.PetPath[petID].aniRight = "Pet_unicorn_right";
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().isTransformAnimation = false;
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().transformAnimationName = "Pet_unicorn_transform_off";
            }
        }
        else if (petID == GameData.PET_ID.PET_GRIFFIN)
        {
            // The griffin follows the same on and off pattern as the unicorn, with its own
            // animation names.
            if (isTransform)
            {
                this.PetPath[petID].aniLeft = "Pet_griffin_transform_left";
                this.PetPath[petID].aniRight = "Pet_griffin_transform_right";
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().isTransformAnimation = true;
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().transformAnimationName = "Pet_griffin_transform_on";
            }
            else
            {
                this.PetPath[petID].aniLeft = "Pet_griffin_left";
                this.PetPath[petID].aniRight = "Pet_griffin_right";
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().isTransformAnimation = false;
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().transformAnimationName = "Pet_griffin_transform_off";
            }
        }
        else if (petID == GameData.PET_ID.PET_DEER)
        {
            // The deer follows the same on and off pattern as the unicorn, with its own animation
            // names.
            if (isTransform)
            {
                this.PetPath[petID].aniLeft = "Pet_deer_transform_left";
                this.PetPath[petID].aniRight = "Pet_deer_transform_right";
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().isTransformAnimation = true;
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().transformAnimationName = "Pet_deer_transform_on";
            }
            else
            {
                this.PetPath[petID].aniLeft = "Pet_deer_left";
                this.PetPath[petID].aniRight = "Pet_deer_right";
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().isTransformAnimation = false;
                this.GameMgr.GetComponent<GameMgr>().Pet.GetComponent<PetMove>().transformAnimationName = "Pet_deer_transform_off";
            }
        }
    }
}

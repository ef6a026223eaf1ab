/*
 * Fills the title-condition table of the GameData singleton. The table is a two-level lookup: the
 * outer level is keyed by CHAR_ID, and the inner level by a string slot constant such as
 * CHAR_TITLE_NORMAL1 or CHAR_TITLE_SPECIAL2. The one method here builds a fresh inner Dictionary
 * for each listed character and stores one CharacterTitleConditionInfo per slot, so readers of
 * _characterTitleConditionDic see this data only after the method has run. Every entry takes the
 * same eight positional arguments: a title type, a condition kind, an int taken from an enum, two
 * ints, a MONEY_TYPE, an int and a string. The method only stores conditions; it never evaluates
 * them.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class GameData : Singleton<GameData> {
    /// <summary>
    /// Populates _characterTitleConditionDic, which must already be constructed. Its first
    /// statement indexes into the field, so a null field throws NullReferenceException before
    /// anything is stored. Each character block first assigns a new inner Dictionary through the
    /// outer indexer's setter, then writes its slots back through the getter. The creation line
    /// must therefore come before that character's entries. Because every block assigns a brand-new
    /// inner Dictionary, calling the method again replaces each listed character's slots with a
    /// fresh set. Characters this method does not list receive nothing from it.
    /// </summary>
    private void _initCharacterTitleCondition() {
        // CHAR_SALESMAN gets all six slots, NORMAL1 to NORMAL3 and SPECIAL1 to SPECIAL3. Its
        // NORMAL entries use MONEY_TYPE.GOLD and its SPECIAL entries use MONEY_TYPE.GEM with a
        // non-empty string. Traced example: after this method,
        // _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_SPECIAL2] yields the
        // MODE_BEST entry on MODE_ID.MEGAVOLT with 350 and 1, GEM 70 and "perm".
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        // Argument layout shared by the entries below. The third argument is an int converted from
        // the enum that matches the condition kind: PET_ID for PET_* kinds, MODE_ID for MODE_*,
        // MAP_ID for MAP_*, CHARACTER_TITLE_CONDITION_ITEM for ITEM and DUNGEON_ID for DUNGEON.
        // TOTAL, PVP_WIN, BONUS and ELEVATOR pass a literal 0 instead. In this PET_TOTAL entry the
        // int comes from PET_ID.PET_DOG, the fourth argument is 0, the fifth is 2500, and GOLD 200
        // follows with an empty string.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_DOG), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        // TOTAL is a kind that names no target enum, so its third argument is the literal 0. Like
        // the *_TOTAL kinds, it also passes 0 as the fourth argument and puts its large figure,
        // 5000, in the fifth.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.TOTAL, 0, 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // For *_BEST and *_SCORE kinds, the fourth argument is the nonzero figure and the fifth is
        // a small one, here 2500 then 3. MODE_BEST figures on TIME_ATTACK in this table run from
        // 1900 to 2800, far above other modes, so these values are only comparable within one
        // MODE_ID.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // Every SPECIAL entry in this table carries a short non-empty string as its last argument,
        // while every NORMAL entry passes string.Empty. Here MAP_BEST on MAP_JUNGLE uses 1000 and
        // 2 with GEM 50.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_JUNGLE), 1000, 2, MONEY_TYPE.GEM, 50, "jungle");
        // The GEM amount is not fixed per title type: this SPECIAL entry uses 70 where its
        // neighbours use 50. GEM amounts in the table are 30, 50 and 70.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 350, 1, MONEY_TYPE.GEM, 70, "perm");
        // The string "sleep" is not unique across characters; CHAR_PRINCESS SPECIAL1 carries it
        // too. It identifies an entry only together with its CHAR_ID and slot key.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESMAN][CHAR_TITLE_SPECIAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 500, 2, MONEY_TYPE.GEM, 50, "sleep");

        // CHAR_CHEERLEADER also fills all six slots, mixing MODE_BEST, ITEM, MAP_SCORE, PET_BEST
        // and PET_SCORE conditions. All three of its SPECIAL entries use GEM 50.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MODE_BEST on MODE_ID.NORMAL with 300 and 5. CHAR_TENNIS NORMAL1 and CHAR_RACINGDRIVER
        // NORMAL1 are built from exactly the same arguments, yet each line calls the constructor
        // separately, so each is its own object.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 300, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        // ITEM conditions take their int from CHARACTER_TITLE_CONDITION_ITEM rather than PET_ID,
        // MODE_ID or MAP_ID. They pass 0 as the fourth argument and put the figure, here 5 for
        // GOLDPIG, in the fifth.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 400, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE has the same shape as MAP_BEST: an int from MAP_ID, a nonzero fourth argument
        // (1116 here) and a small fifth (2).
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CITY), 1116, 2, MONEY_TYPE.GEM, 50, "study");
        // PET_BEST on PET_ALPACA with 1888 and 1. CHAR_SNOWMAN NORMAL2 uses the same pet and kind
        // with 600 and 3, so the fourth argument varies widely for one target.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_ALPACA), 1888, 1, MONEY_TYPE.GEM, 50, "fluffy");
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEERLEADER][CHAR_TITLE_SPECIAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_SHOOTINGSTAR), 1111, 3, MONEY_TYPE.GEM, 50, "concert");

        // CHAR_SHERIFF has six entries and uses MAP_ID.MAP_DESERT twice under MAP_BEST: 600 and 3
        // for NORMAL2, and 1200 and 4 for SPECIAL3. The slot key, not the target, keeps the two
        // apart in the inner Dictionary.
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_CACTUS), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_TOTAL on MODE_ID.THIEF with 5000. The same mode and kind appear with 2000 under
        // CHAR_SPECIAL and CHAR_SECRETAGENT and with 1000 under CHAR_BILLIONAIRE.
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.THIEF), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // GOLDPIG appears as an ITEM target with fifth argument 5 under CHAR_CHEERLEADER NORMAL2
        // and 25 here, so the figure belongs to the entry, not to the item.
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 25, MONEY_TYPE.GEM, 50, "gold");
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_BEACH), 1515, 1, MONEY_TYPE.GEM, 50, "water");
        _characterTitleConditionDic[CHAR_ID.CHAR_SHERIFF][CHAR_TITLE_SPECIAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 1200, 4, MONEY_TYPE.GEM, 50, "mexican");

        // CHAR_BOXER completes all six slots. Its SPECIAL1 is a PVP_WIN condition, which, like
        // TOTAL, has no target: the third and fourth arguments are 0 and the figure 30 sits in the
        // fifth.
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_KANGAROO), 300, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        // MODE_BEST on WAVE with 300 and 5 under NORMAL2. SPECIAL3 below uses MODE_SCORE on the
        // same mode, a separate condition kind.
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 300, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN, 0, 0, 30, MONEY_TYPE.GEM, 50, "beaten");
        // PET_SCORE on PET_CAT with 1414 and 2, one of the GEM entries paying 70 rather than 50.
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_CAT), 1414, 2, MONEY_TYPE.GEM, 70, "cat");
        // MODE_SCORE on WAVE with 720 and 2. Together with NORMAL2 this gives CHAR_BOXER two
        // conditions on one mode that differ in kind and figures.
        _characterTitleConditionDic[CHAR_ID.CHAR_BOXER][CHAR_TITLE_SPECIAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.WAVE), 720, 2, MONEY_TYPE.GEM, 50, "vacation");

        // CHAR_TENNIS has only NORMAL1 to NORMAL3 and no SPECIAL slot. Looking up
        // CHAR_TITLE_SPECIAL1 in its inner Dictionary with the indexer therefore throws
        // KeyNotFoundException; callers probing optional slots have to use TryGetValue or
        // ContainsKey.
        _characterTitleConditionDic[CHAR_ID.CHAR_TENNIS] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_TENNIS][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 300, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        // ITEM on GEMDUCK with 3. GEMDUCK appears elsewhere with 2 (CHAR_MAID), 3 (CHAR_GOBLIN)
        // and 10 (CHAR_BALLERINA).
        _characterTitleConditionDic[CHAR_ID.CHAR_TENNIS][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GEMDUCK), 0, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // A NORMAL entry paid in MONEY_TYPE.GEM (50) rather than GOLD. The title type and the
        // money type are set independently; CHAR_CHINESEFAIRY NORMAL3 is the other NORMAL entry
        // using GEM.
        _characterTitleConditionDic[CHAR_ID.CHAR_TENNIS][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 300, 3, MONEY_TYPE.GEM, 50, string.Empty);

        // CHAR_VAMPIRE skips NORMAL3 and holds NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2. Slot
        // numbering runs from 1 within each title type, but the two types need not have the same
        // count.
        _characterTitleConditionDic[CHAR_ID.CHAR_VAMPIRE] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_VAMPIRE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_TOTAL on MAP_CEMETERY, with 0 in the fourth argument and 5000 in the fifth, the same
        // shape as the PET_TOTAL and MODE_TOTAL entries.
        _characterTitleConditionDic[CHAR_ID.CHAR_VAMPIRE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_VAMPIRE][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_TREE), 555, 3, MONEY_TYPE.GEM, 50, "healthjuice");
        // The string "sun" also appears under CHAR_SPECIAL SPECIAL1, so it identifies an entry
        // only together with its CHAR_ID.
        _characterTitleConditionDic[CHAR_ID.CHAR_VAMPIRE][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 1111, 1, MONEY_TYPE.GEM, 50, "sun");

        // CHAR_TAEKWONDO has two NORMAL and two SPECIAL slots, and three of its four entries are
        // MODE_BEST.
        _characterTitleConditionDic[CHAR_ID.CHAR_TAEKWONDO] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_TAEKWONDO][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST figures on MODE_ID.RELAY run from 10 to 50 across this table. The 20 here, and
        // the 40 under SPECIAL2, sit on that scale rather than the hundreds used for other modes.
        _characterTitleConditionDic[CHAR_ID.CHAR_TAEKWONDO][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_TAEKWONDO][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2300, 2, MONEY_TYPE.GEM, 50, "white");
        // Same mode and kind as NORMAL2, but with 40 and 2 instead of 20 and 1. The two slots also
        // differ in money type and string.
        _characterTitleConditionDic[CHAR_ID.CHAR_TAEKWONDO][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 40, 2, MONEY_TYPE.GEM, 50, "fighter");

        // CHAR_BUNNY holds NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2, with no NORMAL3.
        _characterTitleConditionDic[CHAR_ID.CHAR_BUNNY] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MODE_TOTAL keeps the mode's int in the third argument, passes 0 as the fourth and puts
        // 5000 in the fifth. CHAR_KUNGFU NORMAL3 is built from the same arguments.
        _characterTitleConditionDic[CHAR_ID.CHAR_BUNNY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.NORMAL), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BUNNY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_FOX), 333, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_RABBIT with 1000 and 2. CHAR_TOMBOY NORMAL1 uses the same pet and kind
        // with 300 and 4.
        _characterTitleConditionDic[CHAR_ID.CHAR_BUNNY][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_RABBIT), 1000, 2, MONEY_TYPE.GEM, 50, "eating");
        // MODE_SCORE on MODE_ID.NORMAL with 777 and 3. MODE_SCORE is a different kind from
        // MODE_BEST, though its arguments take the same positions.
        _characterTitleConditionDic[CHAR_ID.CHAR_BUNNY][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.NORMAL), 777, 3, MONEY_TYPE.GEM, 50, "jackpot");

        // CHAR_PIZZA has three NORMAL slots and no SPECIAL slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_PIZZA] = new Dictionary<string, CharacterTitleConditionInfo>();
        // BONUS entries name no target, so the third and fourth arguments are both 0 and the
        // single figure, 3 here, sits in the fifth. Across the table, BONUS fifth values range
        // from 3 to 15.
        _characterTitleConditionDic[CHAR_ID.CHAR_PIZZA][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PIZZA][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_TOTAL on PET_CHICKEN with 5000. CHAR_BABYSITTER NORMAL1 uses the same pet and kind
        // with 2500 and GOLD 200.
        _characterTitleConditionDic[CHAR_ID.CHAR_PIZZA][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_CHICKEN), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_PLUMBER has NORMAL1, NORMAL2 and SPECIAL1, so CHAR_TITLE_NORMAL3 is absent from its
        // inner Dictionary.
        _characterTitleConditionDic[CHAR_ID.CHAR_PLUMBER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PLUMBER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_MOLE), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PLUMBER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 200, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on WAVE with 600, twice the 300 that CHAR_SKELETON NORMAL1 and CHAR_BOXER
        // NORMAL2 use on the same mode.
        _characterTitleConditionDic[CHAR_ID.CHAR_PLUMBER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 600, 2, MONEY_TYPE.GEM, 50, "shaved");

        // CHAR_MISCHIEVOUSBOY has two NORMAL slots and one SPECIAL slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_MISCHIEVOUSBOY] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_MISCHIEVOUSBOY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // The ITEM target CHARACTER_TITLE_CONDITION_ITEM.TORCH is a member of a different enum
        // from MODE_ID.TORCH. Both are converted to plain ints, so only the condition kind in the
        // second argument tells them apart.
        _characterTitleConditionDic[CHAR_ID.CHAR_MISCHIEVOUSBOY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.TORCH), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_TOTAL on MAP_CANDY with 15000, the third-largest fifth figure in the table after
        // CHAR_STREAMER NORMAL4 (37500) and NORMAL3 (17500).
        _characterTitleConditionDic[CHAR_ID.CHAR_MISCHIEVOUSBOY][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 0, 15000, MONEY_TYPE.GEM, 50, "candy");

        // CHAR_RAPPER has NORMAL1, NORMAL2 and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_RAPPER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // Same BONUS arguments as CHAR_PIZZA NORMAL1 (0, 0, 3, GOLD 200). Matching arguments still
        // produce separate objects, since each line calls the constructor.
        _characterTitleConditionDic[CHAR_ID.CHAR_RAPPER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_RAPPER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 200, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_GORILLA with 1717 and 1. CHAR_FRANKENSTEIN NORMAL1 uses the same pet and
        // kind with 380 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_RAPPER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_GORILLA), 1717, 1, MONEY_TYPE.GEM, 50, "cold");

        // CHAR_SALESWOMAN has NORMAL1, NORMAL2 and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESWOMAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESWOMAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // ELEVATOR is another kind with no target, so its arguments are 0, 0, then 10. Only this
        // entry and CHAR_ROLYPOLYTOY NORMAL3 use ELEVATOR, both with 10 and GOLD 500.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESWOMAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ELEVATOR, 0, 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on TIME_ATTACK with 2000 in a SPECIAL slot, while CHAR_SALESMAN NORMAL3 has
        // 2500 on the same mode. SPECIAL figures are not always above NORMAL ones.
        _characterTitleConditionDic[CHAR_ID.CHAR_SALESWOMAN][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2000, 2, MONEY_TYPE.GEM, 50, "hair");

        // CHAR_NUTCRACKER has two NORMAL and two SPECIAL slots, and both NORMAL entries use GOLD
        // 200.
        _characterTitleConditionDic[CHAR_ID.CHAR_NUTCRACKER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MODE_BEST on MEGAVOLT with 150 and 3. MEGAVOLT MODE_BEST figures in the table run from
        // 100 (CHAR_CYBORG) to 350 (CHAR_SALESMAN SPECIAL2).
        _characterTitleConditionDic[CHAR_ID.CHAR_NUTCRACKER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 150, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_NUTCRACKER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_TREE), 222, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        // MAP_SCORE on MAP_CANDY with 999. The string "gift" reappears under CHAR_DOLLGIRL
        // SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_NUTCRACKER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 999, 2, MONEY_TYPE.GEM, 50, "gift");
        // RELAY with 45, near the top of that mode's range of 10 to 50.
        _characterTitleConditionDic[CHAR_ID.CHAR_NUTCRACKER][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 45, 2, MONEY_TYPE.GEM, 50, "guardian");

        // CHAR_DELIVERY has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_DELIVERY] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_DELIVERY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DELIVERY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 400, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_BEACH with 800 and 2. CHAR_VOLLEYBALL and CHAR_MOUNTAINEER use the same
        // map with 700.
        _characterTitleConditionDic[CHAR_ID.CHAR_DELIVERY][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_BEACH), 800, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DELIVERY][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_ICECREAM), 1111, 2, MONEY_TYPE.GEM, 50, "ice");

        // CHAR_ELF has two NORMAL and two SPECIAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_ELF] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MAP_TOTAL with 2500. The *_TOTAL fifth figures in this table take the values 1000, 2000,
        // 2500, 5000, 7500, 15000, 17500 and 37500.
        _characterTitleConditionDic[CHAR_ID.CHAR_ELF][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_TREE), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ELF][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_GENIE), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_WINTER with 1225 and 2, paired with GEM 50.
        _characterTitleConditionDic[CHAR_ID.CHAR_ELF][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 1225, 2, MONEY_TYPE.GEM, 50, "christmas");
        _characterTitleConditionDic[CHAR_ID.CHAR_ELF][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 550, 2, MONEY_TYPE.GEM, 50, "moon");

        // CHAR_ZEUS has only NORMAL1 and NORMAL2, so a lookup of NORMAL3 or any SPECIAL key in its
        // inner Dictionary misses.
        _characterTitleConditionDic[CHAR_ID.CHAR_ZEUS] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_ZEUS][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // MODE_BEST on MEGAVOLT with 250 and 1, while NORMAL1 on TORCH uses 200 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_ZEUS][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 1, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_BEAR has NORMAL1, NORMAL2, SPECIAL1 and SPECIAL2.
        _characterTitleConditionDic[CHAR_ID.CHAR_BEAR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_BEAR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // TOTAL, like BONUS and PVP_WIN, passes 0 as both the third and fourth arguments. The only
        // other TOTAL entry is CHAR_SALESMAN NORMAL2, also with 5000 and GOLD 500.
        _characterTitleConditionDic[CHAR_ID.CHAR_BEAR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.TOTAL, 0, 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BEAR][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.HARD), 555, 1, MONEY_TYPE.GEM, 50, "sauna");
        // MAP_BEST on MAP_WINTER with 1111, well above the 600 that CHAR_BOXER NORMAL3 and
        // CHAR_ROCKER NORMAL2 use on the same map.
        _characterTitleConditionDic[CHAR_ID.CHAR_BEAR][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 1111, 2, MONEY_TYPE.GEM, 50, "polar");

        // CHAR_RUNNER has only two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_RUNNER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // PET_SCORE on PET_SNAIL with 222 and 2, paired with GOLD 200.
        _characterTitleConditionDic[CHAR_ID.CHAR_RUNNER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_SNAIL), 222, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_RUNNER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_SPACE has three NORMAL slots and no SPECIAL slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACE] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_FLOWER), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        // RELAY with 25, and a fifth figure of 1.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 25, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CITY with 600. CHAR_CHEERLEADER SPECIAL1 uses MAP_SCORE on MAP_CITY
        // with 1116.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACE][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CITY), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_SKELETON has three NORMAL slots, two of them MAP_BEST on different maps.
        _characterTitleConditionDic[CHAR_ID.CHAR_SKELETON] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SKELETON][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SKELETON][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_TREE with 999 and 1, against 600 and 3 on MAP_CEMETERY for NORMAL2.
        _characterTitleConditionDic[CHAR_ID.CHAR_SKELETON][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_TREE), 999, 1, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_DEATHKNIGHT has only two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_DEATHKNIGHT] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_DEATHKNIGHT][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 300, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_TOWER with 520 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_DEATHKNIGHT][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_TOWER), 520, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_KUNGFU has three NORMAL and two SPECIAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_KUNGFU] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_KUNGFU][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 150, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_KUNGFU][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_TOTAL on MODE_ID.NORMAL with 5000 and GOLD 500, built from the same arguments as
        // CHAR_BUNNY NORMAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_KUNGFU][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.NORMAL), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_CHINA with 888 and 2. CHAR_CHINESEFAIRY NORMAL3 uses the same map and
        // figure 888 with 1.
        _characterTitleConditionDic[CHAR_ID.CHAR_KUNGFU][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 888, 2, MONEY_TYPE.GEM, 50, "wonton");
        _characterTitleConditionDic[CHAR_ID.CHAR_KUNGFU][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_POLARBEAR), 1111, 2, MONEY_TYPE.GEM, 50, "panda");

        // CHAR_SPECIAL is a character key handled exactly like the others; its slots are
        // CHAR_TITLE_NORMAL1, CHAR_TITLE_NORMAL2 and CHAR_TITLE_SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPECIAL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SPECIAL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_PENGUIN), 333, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // MODE_TOTAL on THIEF with 2000. CHAR_SHERIFF uses 5000 on the same mode and kind, and
        // CHAR_BILLIONAIRE uses 1000.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPECIAL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.THIEF), 0, 2000, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CITY with 888 and 3 and GEM 50. CHAR_KENDO SPECIAL1 has the same
        // arguments except for its string.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPECIAL][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CITY), 888, 3, MONEY_TYPE.GEM, 50, "sun");

        // CHAR_PHARAOH has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_PHARAOH] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PHARAOH][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PHARAOH][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // ITEM on GOLDPIG with 10 and GOLD 500. CHAR_WOLFGIRL, CHAR_BILLIONAIRE, CHAR_ALCHEMIST,
        // CHAR_DEVIL and CHAR_GOBLIN each have a GOLDPIG entry with these same figures.
        _characterTitleConditionDic[CHAR_ID.CHAR_PHARAOH][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on HARD with 400 and 2 in a SPECIAL slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_PHARAOH][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 400, 2, MONEY_TYPE.GEM, 50, "toilet");

        // CHAR_KENDO has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_KENDO] = new Dictionary<string, CharacterTitleConditionInfo>();
        // TIME_ATTACK with 2800, the highest MODE_BEST figure for that mode in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_KENDO][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2800, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_KENDO][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 15, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // MODE_SCORE on TORCH with 369 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_KENDO][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.TORCH), 369, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // Same MAP_SCORE arguments as CHAR_SPECIAL SPECIAL1 (MAP_CITY, 888, 3, GEM 50); only the
        // string differs.
        _characterTitleConditionDic[CHAR_ID.CHAR_KENDO][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CITY), 888, 3, MONEY_TYPE.GEM, 50, "welsh");

        // CHAR_SWORDSMEN has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_SWORDSMEN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SWORDSMEN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        // MAP_SCORE on MAP_CEMETERY with 240 and 3. Other MAP_SCORE entries on this map use 333,
        // 600 and 888.
        _characterTitleConditionDic[CHAR_ID.CHAR_SWORDSMEN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 240, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SWORDSMEN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // A SPECIAL entry paid in MONEY_TYPE.GOLD 500 rather than GEM, though its string is still
        // non-empty. CHAR_WOLFGIRL SPECIAL1 is the other SPECIAL entry using GOLD.
        _characterTitleConditionDic[CHAR_ID.CHAR_SWORDSMEN][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 700, 1, MONEY_TYPE.GOLD, 500, "master");

        // CHAR_NURSE has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_NURSE] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_NURSE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.TORCH), 224, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        // PVP_WIN with 10. The other PVP_WIN figures are 10, 20 and 30.
        _characterTitleConditionDic[CHAR_ID.CHAR_NURSE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN, 0, 0, 10, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_NURSE][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        // SPECIAL1 is a BONUS condition with 10. The string "white" also appears under
        // CHAR_TAEKWONDO SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_NURSE][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 10, MONEY_TYPE.GEM, 50, "white");

        // CHAR_SECRETAGENT has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_SECRETAGENT] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MODE_SCORE on MODE_ID.NORMAL with 555 and 5. No other MODE_SCORE entry has a fifth
        // figure above 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_SECRETAGENT][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.NORMAL), 555, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SECRETAGENT][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.THIEF), 0, 2000, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_CHICKEN with 600 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_SECRETAGENT][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_CHICKEN), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_SAILOR has three NORMAL slots, two of them MODE_BEST.
        _characterTitleConditionDic[CHAR_ID.CHAR_SAILOR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SAILOR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SAILOR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on HARD with 300 and 5. HARD MODE_BEST figures in the table run from 200 to
        // 700.
        _characterTitleConditionDic[CHAR_ID.CHAR_SAILOR][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 300, 5, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_SURFER has two NORMAL slots, both paying GOLD 500.
        _characterTitleConditionDic[CHAR_ID.CHAR_SURFER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SURFER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 800, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_TOTAL on PET_TUNA with 5000. The fourth argument is 0, as in every *_TOTAL entry.
        _characterTitleConditionDic[CHAR_ID.CHAR_SURFER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_TUNA), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_CHINESEFAIRY has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHINESEFAIRY] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_CHINESEFAIRY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_PIG), 333, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_CHINESEFAIRY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // A NORMAL entry paid in GEM 30. Together with CHAR_TENNIS NORMAL3, this shows that NORMAL
        // titles are not bound to GOLD, and that 30 is a valid GEM amount alongside 50 and 70.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHINESEFAIRY][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 888, 1, MONEY_TYPE.GEM, 30, string.Empty);

        // CHAR_RACINGDRIVER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_RACINGDRIVER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_RACINGDRIVER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 300, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        // TIME_ATTACK with 2300 and 2, which CHAR_TAEKWONDO SPECIAL1 and CHAR_BASKETBALL NORMAL2
        // also use.
        _characterTitleConditionDic[CHAR_ID.CHAR_RACINGDRIVER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2300, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_RACINGDRIVER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_SNOWMAN has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_SNOWMAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SNOWMAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 300, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SNOWMAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_ALPACA), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_BALLERINA has two NORMAL and two SPECIAL slots, and both SPECIAL entries use GEM
        // 70.
        _characterTitleConditionDic[CHAR_ID.CHAR_BALLERINA] = new Dictionary<string, CharacterTitleConditionInfo>();
        // RELAY with 10, the lowest MODE_BEST figure on that mode in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_BALLERINA][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 10, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BALLERINA][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.WAVE), 333, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // An ITEM condition in a SPECIAL slot: GEMDUCK with 10.
        _characterTitleConditionDic[CHAR_ID.CHAR_BALLERINA][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GEMDUCK), 0, 10, MONEY_TYPE.GEM, 70, "duck");
        // The string "black" also appears under CHAR_PHANTOM SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_BALLERINA][CHAR_TITLE_SPECIAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 600, 2, MONEY_TYPE.GEM, 70, "black");

        // CHAR_EXPLORER has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_EXPLORER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_EXPLORER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_EXPLORER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_CROCODILE), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // BONUS with 5, the most common BONUS figure in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_EXPLORER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_EXPLORER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_TREE), 1010, 2, MONEY_TYPE.GEM, 50, "love");

        // CHAR_FOOTBALL has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_FOOTBALL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_FOOTBALL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.TORCH), 222, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // RELAY with 15 and a fifth figure of 5.
        _characterTitleConditionDic[CHAR_ID.CHAR_FOOTBALL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 15, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FOOTBALL][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_MAGICIAN has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_MAGICIAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MAP_SCORE on MAP_CEMETERY with 333 and 3, paired with GOLD 200.
        _characterTitleConditionDic[CHAR_ID.CHAR_MAGICIAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 333, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MAGICIAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MAGICIAN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_MARATHONRUNNER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_MARATHONRUNNER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_MARATHONRUNNER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_JUNGLE), 350, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MARATHONRUNNER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // BONUS with 5 and GOLD 500.
        _characterTitleConditionDic[CHAR_ID.CHAR_MARATHONRUNNER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_WOLFGIRL has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_WOLFGIRL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_WOLFGIRL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_WOLF), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_WOLFGIRL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_WOLFGIRL][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // A SPECIAL entry using GOLD 500 with string "early". CHAR_ALIEN SPECIAL1 uses the same
        // PET_SCORE target and figures (PET_ROBOT, 1010, 2) with GEM 50 instead.
        _characterTitleConditionDic[CHAR_ID.CHAR_WOLFGIRL][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_ROBOT), 1010, 2, MONEY_TYPE.GOLD, 500, "early");

        // CHAR_LUMBERJACK has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_LUMBERJACK] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_LUMBERJACK][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN, 0, 0, 10, MONEY_TYPE.GOLD, 200, string.Empty);
        // MAP_SCORE on MAP_CHINA with 1060 and 1.
        _characterTitleConditionDic[CHAR_ID.CHAR_LUMBERJACK][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 1060, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        // RELAY with 31 and 3, paired with GEM 30.
        _characterTitleConditionDic[CHAR_ID.CHAR_LUMBERJACK][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 31, 3, MONEY_TYPE.GEM, 30, "goldax");

        // CHAR_BILLIONAIRE has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_BILLIONAIRE] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MODE_TOTAL on THIEF with 1000, the smallest *_TOTAL figure in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_BILLIONAIRE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.THIEF), 0, 1000, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BILLIONAIRE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BILLIONAIRE][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_GOLDENPIG with 999 and 2. PET_GOLDENPIG is a PET_ID member, separate
        // from the GOLDPIG item used in ITEM entries.
        _characterTitleConditionDic[CHAR_ID.CHAR_BILLIONAIRE][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_GOLDENPIG), 999, 2, MONEY_TYPE.GEM, 50, "beggar");

        // CHAR_BGIRL has two NORMAL slots, both paying GOLD 500.
        _characterTitleConditionDic[CHAR_ID.CHAR_BGIRL] = new Dictionary<string, CharacterTitleConditionInfo>();
        // PET_SCORE on PET_WINDUPTOY with 678 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_BGIRL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_WINDUPTOY), 678, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BGIRL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 400, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_BODYBUILDER has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_BODYBUILDER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_BODYBUILDER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_SCORE on PET_SKUNK paired with GOLD 700. GOLD amounts in the table are 200, 500 and
        // 700, and 700 appears only here and in CHAR_EXORCIST NORMAL2 and CHAR_FORTUNETELLER
        // NORMAL3.
        _characterTitleConditionDic[CHAR_ID.CHAR_BODYBUILDER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_SKUNK), 600, 3, MONEY_TYPE.GOLD, 700, string.Empty);
        // MAP_SCORE on MAP_ID.MAP_SPACECITY with 1222 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_BODYBUILDER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_SPACECITY), 1222, 2, MONEY_TYPE.GEM, 50, "future");

        // CHAR_YOGA has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_YOGA] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_YOGA][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        // PVP_WIN with 20. Both of its leading numeric arguments are 0, as in every PVP_WIN entry.
        _characterTitleConditionDic[CHAR_ID.CHAR_YOGA][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN, 0, 0, 20, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_YOGA][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 30, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_MERMAIDPRINCE has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_MERMAIDPRINCE] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_MERMAIDPRINCE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MERMAIDPRINCE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MERMAIDPRINCE][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_TUNA), 777, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on WAVE with 500 and 2 in a SPECIAL slot, above NORMAL1's 200 and 3 on the
        // same mode.
        _characterTitleConditionDic[CHAR_ID.CHAR_MERMAIDPRINCE][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 500, 2, MONEY_TYPE.GEM, 50, "pirate");

        // CHAR_EXORCIST has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_EXORCIST] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_EXORCIST][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 800, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CANDY with 999 and 1, paired with GOLD 700.
        _characterTitleConditionDic[CHAR_ID.CHAR_EXORCIST][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 999, 1, MONEY_TYPE.GOLD, 700, string.Empty);

        // CHAR_FORTUNETELLER has three NORMAL slots, all MODE_BEST.
        _characterTitleConditionDic[CHAR_ID.CHAR_FORTUNETELLER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_FORTUNETELLER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 300, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FORTUNETELLER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MEGAVOLT with 300 and 1, paired with GOLD 700.
        _characterTitleConditionDic[CHAR_ID.CHAR_FORTUNETELLER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 300, 1, MONEY_TYPE.GOLD, 700, string.Empty);

        // CHAR_HUNTER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_HUNTER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // PET_TOTAL on PET_EAGLE with 2500. CHAR_OFFICER NORMAL2 uses the same pet under
        // PET_SCORE.
        _characterTitleConditionDic[CHAR_ID.CHAR_HUNTER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_EAGLE), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_HUNTER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_JUNGLE), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_HUNTER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_PAINTER has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_PAINTER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PAINTER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 22, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PAINTER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.TORCH), 333, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_MAID has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_MAID] = new Dictionary<string, CharacterTitleConditionInfo>();
        // ITEM on GEMDUCK with 2, the smallest ITEM figure in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_MAID][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GEMDUCK), 0, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        // PET_SCORE on PET_LITTLEGHOST with 555 and 4.
        _characterTitleConditionDic[CHAR_ID.CHAR_MAID][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_LITTLEGHOST), 555, 4, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MAID][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_KNIGHT has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_KNIGHT] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_KNIGHT][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_KNIGHT][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.NORMAL), 555, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_KNIGHT][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_TOWER), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on HARD with 600 and 1, paired with GEM 70.
        _characterTitleConditionDic[CHAR_ID.CHAR_KNIGHT][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 600, 1, MONEY_TYPE.GEM, 70, "sword");

        // CHAR_TOMBOY has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_TOMBOY] = new Dictionary<string, CharacterTitleConditionInfo>();
        // PET_BEST on PET_RABBIT with 300 and 4.
        _characterTitleConditionDic[CHAR_ID.CHAR_TOMBOY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_RABBIT), 300, 4, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_TOMBOY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_SAUSAGE), 600, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_TOMBOY][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 40, 2, MONEY_TYPE.GEM, 50, "mature");

        // CHAR_FIREFIGHTER has three NORMAL slots, all MODE_BEST on different modes: WAVE,
        // TIME_ATTACK and MEGAVOLT.
        _characterTitleConditionDic[CHAR_ID.CHAR_FIREFIGHTER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_FIREFIGHTER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FIREFIGHTER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FIREFIGHTER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_HULA has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_HULA] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_HULA][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // PET_TOTAL on PET_FLOWER with 2500 and GOLD 500. CHAR_SPACE NORMAL1 has the same target
        // and figure but GOLD 200.
        _characterTitleConditionDic[CHAR_ID.CHAR_HULA][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_FLOWER), 0, 2500, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_PARK with 700 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_HULA][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_PARK), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_OFFICER has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_OFFICER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_OFFICER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_PARK), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_OFFICER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_EAGLE), 999, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_OFFICER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 400, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        // RELAY with 50, the highest MODE_BEST figure on that mode in the table, and a fifth
        // figure of 1.
        _characterTitleConditionDic[CHAR_ID.CHAR_OFFICER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 50, 1, MONEY_TYPE.GEM, 50, "fourstar");

        // CHAR_MUMMY has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_MUMMY] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_MUMMY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 333, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_DESERT with 777 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_MUMMY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 777, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_CHEF has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEF] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEF][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 350, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // PET_SCORE on PET_SAUSAGE with 399 and 2. CHAR_TOMBOY NORMAL2 uses the same pet with 600.
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEF][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_SAUSAGE), 399, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_CHEF][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 300, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_ROCKER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_ROCKER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_ROCKER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_FLOWER), 333, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ROCKER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 600, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // TIME_ATTACK with 2400 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_ROCKER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2400, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_CUPID has three NORMAL slots and SPECIAL1. Two of its entries are RELAY MODE_BEST.
        _characterTitleConditionDic[CHAR_ID.CHAR_CUPID] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_CUPID][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 22, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_CUPID][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_CUPID][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 333, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // RELAY with 40 and 2, against 22 and 2 for NORMAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_CUPID][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 40, 2, MONEY_TYPE.GEM, 50, "apple");

        // CHAR_SKATING has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_SKATING] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SKATING][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SKATING][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2400, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_ZOMBIE has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_ZOMBIE] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MODE_TOTAL on MODE_ID.NORMAL with 2500, half the 5000 used by CHAR_BUNNY and
        // CHAR_KUNGFU.
        _characterTitleConditionDic[CHAR_ID.CHAR_ZOMBIE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_TOTAL, System.Convert.ToInt32(MODE_ID.NORMAL), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ZOMBIE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2400, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on HARD with 450 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_ZOMBIE][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 450, 2, MONEY_TYPE.GEM, 50, "recovery");

        // CHAR_LITTLESNOWMAN has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLESNOWMAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLESNOWMAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 888, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLESNOWMAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_ICECREAM), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_WINTER with 1200 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLESNOWMAN][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 1200, 2, MONEY_TYPE.GEM, 50, "bucket");

        // CHAR_TROUBADO has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_TROUBADO] = new Dictionary<string, CharacterTitleConditionInfo>();
        // TIME_ATTACK with 2600 and 4, paired with GOLD 200.
        _characterTitleConditionDic[CHAR_ID.CHAR_TROUBADO][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2600, 4, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_TROUBADO][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.WAVE), 345, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_TROUBADO][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_RHYTHMIC has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_RHYTHMIC] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_RHYTHMIC][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_RHYTHMIC][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_DESERT with 888 and 2, the same as CHAR_LITTLESNOWMAN NORMAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_RHYTHMIC][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 888, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_CYBORG has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_CYBORG] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MEGAVOLT with 100, the lowest MODE_BEST figure on that mode in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_CYBORG][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 100, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_CYBORG][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PVP_WIN with 20 and GOLD 500.
        _characterTitleConditionDic[CHAR_ID.CHAR_CYBORG][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN, 0, 0, 20, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_GUARD has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_GUARD] = new Dictionary<string, CharacterTitleConditionInfo>();
        // RELAY with 23 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_GUARD][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 23, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_GUARD][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_GUARD][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.TORCH), 333, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_VOLLEYBALL has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_VOLLEYBALL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_VOLLEYBALL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_BEACH), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_SCORE on PET_HAMBURGER with 888 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_VOLLEYBALL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 888, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_IDOL has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_IDOL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_IDOL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 400, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_IDOL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 350, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // BONUS with 5.
        _characterTitleConditionDic[CHAR_ID.CHAR_IDOL][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_COUNSELOR has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_COUNSELOR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_COUNSELOR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 15, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_COUNSELOR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_PIG), 777, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_GENIE with 800 and 2, which CHAR_WEIGHTLIFTING NORMAL1 also uses.
        _characterTitleConditionDic[CHAR_ID.CHAR_COUNSELOR][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_GENIE), 800, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_ALCHEMIST has three NORMAL slots, each using a different kind: MODE_BEST, ITEM and
        // BONUS.
        _characterTitleConditionDic[CHAR_ID.CHAR_ALCHEMIST] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_ALCHEMIST][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ALCHEMIST][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ALCHEMIST][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_WIZARD has three NORMAL slots, all MODE_BEST at 150, 300 and 300, plus SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_WIZARD] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_WIZARD][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 150, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_WIZARD][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_WIZARD][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 300, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_SCORE on PET_CHICKEN with 1220 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_WIZARD][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_CHICKEN), 1220, 2, MONEY_TYPE.GEM, 50, "chef");

        // CHAR_WEIGHTLIFTING has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_WEIGHTLIFTING] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_WEIGHTLIFTING][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_GENIE), 800, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // RELAY with 33 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_WEIGHTLIFTING][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 33, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_SCORE on PET_CAT with 1202 and 1. CHAR_BOXER SPECIAL2 uses the same pet with 1414
        // and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_WEIGHTLIFTING][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_CAT), 1202, 1, MONEY_TYPE.GEM, 50, "animal");

        // CHAR_SURVIVOR has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_SURVIVOR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SURVIVOR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 333, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SURVIVOR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        // DUNGEON is the only kind whose fourth argument is also converted from an enum. The third
        // comes from DUNGEON_ID.SOILEDCITY and the fourth from DUNGEON_LEVEL.HARD, followed by 4.
        // DUNGEON appears only here, in CHAR_LITTLEWARRIOR SPECIAL1 and in CHAR_ALIEN NORMAL2,
        // each with 4.
        _characterTitleConditionDic[CHAR_ID.CHAR_SURVIVOR][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.DUNGEON, System.Convert.ToInt32(DUNGEON_ID.SOILEDCITY), System.Convert.ToInt32(DUNGEON_LEVEL.HARD), 4, MONEY_TYPE.GEM, 50, "infection");

        // CHAR_LITTLEWARRIOR has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWARRIOR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWARRIOR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CITY), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        // MODE_BEST on MODE_ID.NORMAL with 750 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWARRIOR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 750, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_TOWER with 637 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWARRIOR][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_TOWER), 637, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // DUNGEON on DUNGEON_ID.HELLCITY with DUNGEON_LEVEL.HARD as the fourth argument and 4 as
        // the fifth, paired with GEM 50.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWARRIOR][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.DUNGEON, System.Convert.ToInt32(DUNGEON_ID.HELLCITY), System.Convert.ToInt32(DUNGEON_LEVEL.HARD), 4, MONEY_TYPE.GEM, 50, "boss");

        // CHAR_DEVIL has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_DEVIL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_DEVIL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 600, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DEVIL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_LITTLEGHOST with 700 and 2. CHAR_MAID uses the same pet under PET_SCORE.
        _characterTitleConditionDic[CHAR_ID.CHAR_DEVIL][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_LITTLEGHOST), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_SCORE on HARD with 600 and 2. The string "fire" also appears under CHAR_FOXGIRL
        // SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_DEVIL][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.HARD), 600, 2, MONEY_TYPE.GEM, 50, "fire");

        // CHAR_VIKING has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_VIKING] = new Dictionary<string, CharacterTitleConditionInfo>();
        // PET_TOTAL on PET_SAUSAGE with 2500.
        _characterTitleConditionDic[CHAR_ID.CHAR_VIKING][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_SAUSAGE), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_VIKING][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_PARK), 800, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_VIKING][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_MUAYTHAI has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_MUAYTHAI] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_MUAYTHAI][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CITY), 350, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MUAYTHAI][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 30, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CEMETERY with 888 and 2, the highest MAP_SCORE figure on that map in
        // the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_MUAYTHAI][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 888, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_ALIEN has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_ALIEN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_ALIEN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_SPACECITY), 350, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        // A DUNGEON condition in a NORMAL slot, with DUNGEON_LEVEL.NORMAL as the fourth argument
        // and GOLD 500. DUNGEON_ID.SPACECITY belongs to a different enum from MAP_ID.MAP_SPACECITY
        // used in NORMAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_ALIEN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.DUNGEON, System.Convert.ToInt32(DUNGEON_ID.SPACECITY), System.Convert.ToInt32(DUNGEON_LEVEL.NORMAL), 4, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ALIEN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 350, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ALIEN][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_ROBOT), 1010, 2, MONEY_TYPE.GEM, 50, "meninblack");

        // CHAR_JESTER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_JESTER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_JESTER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_PARK), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_JESTER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_WINDUPTOY), 700, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CITY with 696 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_JESTER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CITY), 696, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_FRANKENSTEIN has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_FRANKENSTEIN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_FRANKENSTEIN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_GORILLA), 380, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FRANKENSTEIN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 350, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FRANKENSTEIN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_STEWARDESS has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_STEWARDESS] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_STEWARDESS][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_STEWARDESS][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_TREE), 888, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_HAMBURGER with 750 and 2. PET_HAMBURGER appears under several kinds and
        // figures across the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_STEWARDESS][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 750, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_WUSHU has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_WUSHU] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_WUSHU][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 33, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_WUSHU][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 250, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CHINA with 1111 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_WUSHU][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CHINA), 1111, 2, MONEY_TYPE.GEM, 50, "dragon");

        // CHAR_BASKETBALL has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_BASKETBALL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_BASKETBALL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 350, 4, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BASKETBALL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2300, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_SCORE on HARD with 500 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_BASKETBALL][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.HARD), 500, 2, MONEY_TYPE.GEM, 50, "red");

        // CHAR_LITTLEPRINCE has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEPRINCE] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MAP_SCORE on MAP_WINTER with 333 and 3. CHAR_ELF SPECIAL1 uses the same map and kind
        // with 1225.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEPRINCE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 333, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEPRINCE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEPRINCE][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_ASSASSIN has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_ASSASSIN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_ASSASSIN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 30, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ASSASSIN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2400, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_CEMETERY with 888 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_ASSASSIN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 888, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_PRINCESS has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_PRINCESS] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PRINCESS][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 350, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PRINCESS][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_TOWER), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_SCORE on TORCH with 555 and 2. Its string "sleep" duplicates the one in
        // CHAR_SALESMAN SPECIAL3.
        _characterTitleConditionDic[CHAR_ID.CHAR_PRINCESS][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.TORCH), 555, 2, MONEY_TYPE.GEM, 50, "sleep");

        // CHAR_PAPARAZZI has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_PAPARAZZI] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PAPARAZZI][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2600, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PAPARAZZI][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_TREE), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // RELAY with 28 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_PAPARAZZI][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 28, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_STUNTMAN has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_STUNTMAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_STUNTMAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 150, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_STUNTMAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CEMETERY), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_DIRECTOR has two NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_DIRECTOR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_DIRECTOR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CITY), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DIRECTOR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_STREAMER is the only character using CHAR_TITLE_NORMAL5, and one of two using
        // CHAR_TITLE_NORMAL4. It has five NORMAL slots and no SPECIAL slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_STREAMER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // NORMAL1 through NORMAL4 are all MAP_TOTAL on MAP_CITY, with fifth figures of 2500, 7500,
        // 17500 and 37500. Each step adds double the previous step: 5000, then 10000, then 20000.
        _characterTitleConditionDic[CHAR_ID.CHAR_STREAMER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CITY), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_STREAMER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CITY), 0, 7500, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_STREAMER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CITY), 0, 17500, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_TOTAL with 37500, the largest fifth figure in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_STREAMER][CHAR_TITLE_NORMAL4] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CITY), 0, 37500, MONEY_TYPE.GOLD, 500, string.Empty);
        // PVP_WIN with 20 in the fifth slot, after the four MAP_TOTAL tiers.
        _characterTitleConditionDic[CHAR_ID.CHAR_STREAMER][CHAR_TITLE_NORMAL5] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PVP_WIN, 0, 0, 20, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_BABYSITTER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_BABYSITTER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_BABYSITTER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_TOTAL, System.Convert.ToInt32(PET_ID.PET_CHICKEN), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        // MAP_BEST on MAP_CANDY with 550 and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_BABYSITTER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 550, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_BABYSITTER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 440, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_ROLYPOLYTOY has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_ROLYPOLYTOY] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_ROLYPOLYTOY][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2400, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_ROLYPOLYTOY][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.HARD), 333, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // The second of the two ELEVATOR entries, matching CHAR_SALESWOMAN NORMAL2 in every
        // numeric argument.
        _characterTitleConditionDic[CHAR_ID.CHAR_ROLYPOLYTOY][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ELEVATOR, 0, 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_GLADIATOR has four NORMAL slots (NORMAL1 to NORMAL4) and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_GLADIATOR] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_GLADIATOR][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_GLADIATOR][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_GLADIATOR][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 30, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // TIME_ATTACK with 2200 and 3 in the NORMAL4 slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_GLADIATOR][CHAR_TITLE_NORMAL4] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2200, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_SCORE on MAP_CANDY with 999 and 2. NORMAL1 also targets MAP_CANDY under MAP_TOTAL.
        _characterTitleConditionDic[CHAR_ID.CHAR_GLADIATOR][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_SCORE, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 999, 2, MONEY_TYPE.GEM, 50, "bakery");

        // CHAR_MOUNTAINEER has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_MOUNTAINEER] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MAP_BEST on MAP_JUNGLE with 350 and 5.
        _characterTitleConditionDic[CHAR_ID.CHAR_MOUNTAINEER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_JUNGLE), 350, 5, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MOUNTAINEER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_TUNA), 555, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_MOUNTAINEER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_BEACH), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_HITTER has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_HITTER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_HITTER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_HITTER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.NORMAL), 444, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on MODE_ID.NORMAL with 900 and 1, the highest MODE_BEST figure on that mode in
        // the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_HITTER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 900, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        // TIME_ATTACK with 1900, the lowest MODE_BEST figure on that mode in the table, even
        // though it sits in a SPECIAL slot.
        _characterTitleConditionDic[CHAR_ID.CHAR_HITTER][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 1900, 2, MONEY_TYPE.GEM, 50, "mvp");

        // CHAR_FOXGIRL has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_FOXGIRL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_FOXGIRL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FOXGIRL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_ICECREAM), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_SCORE on PET_RACCOON with 777 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_FOXGIRL][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_SCORE, System.Convert.ToInt32(PET_ID.PET_RACCOON), 777, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_FOXGIRL][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 600, 2, MONEY_TYPE.GEM, 50, "fire");

        // CHAR_DOLLGIRL has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_DOLLGIRL] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_DOLLGIRL][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CANDY), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DOLLGIRL][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2400, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_SCARECROW with 1000 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_DOLLGIRL][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_SCARECROW), 1000, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // BONUS with 15, the largest BONUS figure in the table.
        _characterTitleConditionDic[CHAR_ID.CHAR_DOLLGIRL][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 15, MONEY_TYPE.GEM, 50, "gift");

        // CHAR_PILOT has three NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_PILOT] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PILOT][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 450, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PILOT][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 0, 5000, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PILOT][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 700, 1, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_SCORE on MODE_ID.NORMAL with 1111 and 1.
        _characterTitleConditionDic[CHAR_ID.CHAR_PILOT][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_SCORE, System.Convert.ToInt32(MODE_ID.NORMAL), 1111, 1, MONEY_TYPE.GEM, 50, "helicopter");

        // CHAR_SPACECOP has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACECOP] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACECOP][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 20, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACECOP][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 350, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MAP_BEST on MAP_SPACECITY with 700 and 2. CHAR_ALIEN NORMAL1 uses the same map with 350
        // and 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_SPACECOP][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_SPACECITY), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_PRIMITIVEMAN has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_PRIMITIVEMAN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PRIMITIVEMAN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PRIMITIVEMAN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_CITY), 0, 2500, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PRIMITIVEMAN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_HAMBURGER), 700, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_PITCHER has three NORMAL slots, all MODE_BEST.
        _characterTitleConditionDic[CHAR_ID.CHAR_PITCHER] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PITCHER][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 200, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PITCHER][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TIME_ATTACK), 2500, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PITCHER][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.NORMAL), 600, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_PHANTOM has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_PHANTOM] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_PHANTOM][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_PHANTOM][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 350, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on TORCH with 600 and 1, the highest TORCH MODE_BEST figure in the table. Its
        // string "black" duplicates the one in CHAR_BALLERINA SPECIAL2.
        _characterTitleConditionDic[CHAR_ID.CHAR_PHANTOM][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.TORCH), 600, 1, MONEY_TYPE.GEM, 50, "black");

        // CHAR_LITTLEWHITE has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWHITE] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWHITE][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.WAVE), 250, 2, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWHITE][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 35, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // MODE_BEST on HARD with 600 and 2.
        _characterTitleConditionDic[CHAR_ID.CHAR_LITTLEWHITE][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.HARD), 600, 2, MONEY_TYPE.GEM, 50, "fallen");

        // CHAR_SHEPHERD has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_SHEPHERD] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_SHEPHERD][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.MEGAVOLT), 150, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_SHEPHERD][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 5, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_WOLF with 1000 and 3. CHAR_WOLFGIRL NORMAL1 uses the same pet under
        // PET_TOTAL.
        _characterTitleConditionDic[CHAR_ID.CHAR_SHEPHERD][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_WOLF), 1000, 3, MONEY_TYPE.GEM, 50, "wolf");

        // CHAR_DARKELF has three NORMAL slots.
        _characterTitleConditionDic[CHAR_ID.CHAR_DARKELF] = new Dictionary<string, CharacterTitleConditionInfo>();
        // MAP_TOTAL on MAP_WINTER with 2500.
        _characterTitleConditionDic[CHAR_ID.CHAR_DARKELF][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_TOTAL, System.Convert.ToInt32(MAP_ID.MAP_WINTER), 0, 2500, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DARKELF][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MAP_BEST, System.Convert.ToInt32(MAP_ID.MAP_DESERT), 650, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_DARKELF][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 35, 2, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_GOBLIN has three NORMAL slots, two of them ITEM conditions on different items.
        _characterTitleConditionDic[CHAR_ID.CHAR_GOBLIN] = new Dictionary<string, CharacterTitleConditionInfo>();
        _characterTitleConditionDic[CHAR_ID.CHAR_GOBLIN][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.BONUS, 0, 0, 3, MONEY_TYPE.GOLD, 200, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_GOBLIN][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GOLDPIG), 0, 10, MONEY_TYPE.GOLD, 500, string.Empty);
        // ITEM on GEMDUCK with 3.
        _characterTitleConditionDic[CHAR_ID.CHAR_GOBLIN][CHAR_TITLE_NORMAL3] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.ITEM, System.Convert.ToInt32(CHARACTER_TITLE_CONDITION_ITEM.GEMDUCK), 0, 3, MONEY_TYPE.GOLD, 500, string.Empty);

        // CHAR_WARLOCK is the last block. It has two NORMAL slots and SPECIAL1.
        _characterTitleConditionDic[CHAR_ID.CHAR_WARLOCK] = new Dictionary<string, CharacterTitleConditionInfo>();
        // PET_BEST on PET_SHOOTINGSTAR with 777 and 3. CHAR_CHEERLEADER SPECIAL3 uses the same pet
        // under PET_SCORE.
        _characterTitleConditionDic[CHAR_ID.CHAR_WARLOCK][CHAR_TITLE_NORMAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_SHOOTINGSTAR), 777, 3, MONEY_TYPE.GOLD, 500, string.Empty);
        _characterTitleConditionDic[CHAR_ID.CHAR_WARLOCK][CHAR_TITLE_NORMAL2] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.NORMAL, CHARACTER_TITLE_CONDITION_TYPE.MODE_BEST, System.Convert.ToInt32(MODE_ID.RELAY), 28, 2, MONEY_TYPE.GOLD, 500, string.Empty);
        // PET_BEST on PET_FROG with 1000 and 1, paired with GEM 50. This is the final assignment
        // before the method returns.
        _characterTitleConditionDic[CHAR_ID.CHAR_WARLOCK][CHAR_TITLE_SPECIAL1] = new CharacterTitleConditionInfo(CHARACTER_TITLE_TYPE.SPECIAL, CHARACTER_TITLE_CONDITION_TYPE.PET_BEST, System.Convert.ToInt32(PET_ID.PET_FROG), 1000, 1, MONEY_TYPE.GEM, 50, "frog");
    }
}

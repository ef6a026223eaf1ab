/*
 * Maps each character identifier to that character's mission record, building the record fresh on
 * every call from constants written into a single switch. The lookup is a method on the partial
 * GameData singleton class and reads no fields and keeps no state, so it needs no setup and can be
 * called at any time and in any order. Each matched case constructs a
 * UserData.CharacterMissionData from a mission type, a reward kind and three integers, and any
 * identifier without a case yields null. Every entry passes CHARACTER_MISSION_REWARD.GOLD and
 * passes 0 as the third integer. The mission type and the last two integers vary from character to
 * character.
 */
using UnityEngine;
using LitJson;

public partial class GameData : Singleton<GameData>
{
    /// <summary>
    /// Returns a new CharacterMissionData for charID, or null when the identifier has no case
    /// below. Each call runs the constructor again, so two calls for the same character give two
    /// separate objects, and changing one leaves the other and any later lookup unaffected. Callers
    /// must test for null before using the result. Any CHAR_ID value not listed reaches the final
    /// return, and that includes an integer cast to the enum.
    /// </summary>
    public UserData.CharacterMissionData getCharacterMissionInfo(GameData.CHAR_ID charID)
    {
        // The switch acts as a constant table, and case order does not change which entry is
        // picked, so new characters can go anywhere in it. C# rejects two case labels with the
        // same constant value when compiling, so each character can have at most one entry here.
        switch (charID)
        {
            // Every BEST entry passes 1 as the fifth argument. The fourth argument differs per
            // character: 100 here, then 200 and 300 for the next two, and 300, 500 and 700 for
            // CHAR_SAILOR, CHAR_IDOL and CHAR_DEVIL further down.
            case GameData.CHAR_ID.CHAR_SALESMAN:
                // Example: a call with CHAR_SALESMAN matches this case and returns a record built
                // from BEST, GOLD, 0, 100 and 1. The return leaves the method at once, so no later
                // case is looked at.
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.BEST, CHARACTER_MISSION_REWARD.GOLD, 0, 100, 1);
            case GameData.CHAR_ID.CHAR_CHEERLEADER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.BEST, CHARACTER_MISSION_REWARD.GOLD, 0, 200, 1);
            case GameData.CHAR_ID.CHAR_SHERIFF:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.BEST, CHARACTER_MISSION_REWARD.GOLD, 0, 300, 1);
            // Every entry whose mission type is TOTAL, or a name ending in _TOTAL, passes 1000 as
            // both the fourth and the fifth argument. So for this whole family the last two
            // integers are equal, unlike the BEST, PVP_WIN, SET_ and TRANSFORM entries.
            case GameData.CHAR_ID.CHAR_BOXER:
                // Example: CHAR_BOXER yields TOTAL, GOLD, 0, 1000, 1000. The characters that share
                // this exact line differ only in their case label and share no constant. To change
                // the numbers for one of them, edit that character's own line and leave the others
                // as they are.
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_TENNIS:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_VAMPIRE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_TAEKWONDO:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_BUNNY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_PIZZA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_PLUMBER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_MISCHIEVOUSBOY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_RAPPER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SALESWOMAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_NUTCRACKER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_DELIVERY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ELF:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ZEUS:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_BEAR:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_RUNNER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SPACE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SKELETON:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_EXPLORER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_BALLERINA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_KUNGFU:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SPECIAL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_MAGICIAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // The PVP_WIN entries are CHAR_SKATING, CHAR_VIKING, CHAR_STEWARDESS, CHAR_GLADIATOR,
            // CHAR_NURSE, CHAR_KENDO, CHAR_WINEMAKER and CHAR_FORTUNETELLER. All of them pass 10
            // as the fourth argument. All of them also pass 10 as the fifth, except CHAR_NURSE,
            // which passes 1.
            case GameData.CHAR_ID.CHAR_SKATING:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            case GameData.CHAR_ID.CHAR_VIKING:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            case GameData.CHAR_ID.CHAR_STEWARDESS:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            // These three BEST entries follow the same pattern as the first three cases: a fourth
            // argument of 300, 500 or 700 and a fifth of 1. They sit apart from that group only in
            // position, and position has no effect on the lookup.
            case GameData.CHAR_ID.CHAR_SAILOR:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.BEST, CHARACTER_MISSION_REWARD.GOLD, 0, 300, 1);
            case GameData.CHAR_ID.CHAR_IDOL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.BEST, CHARACTER_MISSION_REWARD.GOLD, 0, 500, 1);
            case GameData.CHAR_ID.CHAR_DEVIL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.BEST, CHARACTER_MISSION_REWARD.GOLD, 0, 700, 1);
            // TIME_TOTAL differs from plain TOTAL only in its mission type. The integers are the
            // same 0, 1000, 1000, so anything that treats the two kinds differently must branch on
            // the type field, not on the numbers.
            case GameData.CHAR_ID.CHAR_FOOTBALL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TIME_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_MUAYTHAI:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TIME_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_RHYTHMIC:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TIME_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // WAVE_TOTAL is used by two characters, this one and CHAR_VOLLEYBALL. Like every
            // total-style entry it passes 1000 twice.
            case GameData.CHAR_ID.CHAR_SURFER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.WAVE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_VOLLEYBALL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.WAVE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // THIEF_TOTAL, VOLT_TOTAL and HARD_TOTAL each appear on exactly one character in this
            // table. Removing or retyping that case leaves the mission type with no character
            // mapped to it here.
            case GameData.CHAR_ID.CHAR_SECRETAGENT:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.THIEF_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_FRANKENSTEIN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.VOLT_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_OFFICER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.HARD_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // RELAY_TOTAL is used by CHAR_MARATHONRUNNER and CHAR_ASSASSIN, the two adjacent
            // cases.
            case GameData.CHAR_ID.CHAR_MARATHONRUNNER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.RELAY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ASSASSIN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.RELAY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // JUNGLE_TOTAL is used by these three characters and by CHAR_PRIMITIVEMAN much further
            // down. The table is not grouped strictly by mission type, so a search for one type
            // must cover the whole switch.
            case GameData.CHAR_ID.CHAR_HUNTER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.JUNGLE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_WOLFGIRL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.JUNGLE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SORCERER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.JUNGLE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // SPACE_TOTAL is used by these three characters and by CHAR_BGIRL, which appears later
            // and away from this group.
            case GameData.CHAR_ID.CHAR_CYBORG:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SPACE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ALIEN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SPACE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SPACECOP:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SPACE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // TOWER_TOTAL is used by these three characters and by CHAR_JOUSTER further down.
            case GameData.CHAR_ID.CHAR_PRINCESS:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOWER_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_KNIGHT:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOWER_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_WIZARD:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOWER_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // TREE_TOTAL has the most members of the area-specific types. They are these three
            // characters and, later in the table, CHAR_BILLIONAIRE and CHAR_HULA.
            case GameData.CHAR_ID.CHAR_WITCH:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TREE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_TROUBADO:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TREE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SWORDMAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TREE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // CANDY_TOTAL is used by these three characters and by CHAR_MERMAIDPRINCE further
            // down.
            case GameData.CHAR_ID.CHAR_TOMBOY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CANDY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_CUPID:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CANDY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SANTA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CANDY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // CEMETERY_TOTAL is used by these two characters and by CHAR_EXORCIST further down.
            case GameData.CHAR_ID.CHAR_MUMMY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CEMETERY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ZOMBIE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CEMETERY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // CHINA_TOTAL is used by these two characters and by CHAR_SWORDSMEN further down,
            // which is a separate case label from CHAR_SWORDMAN above.
            case GameData.CHAR_ID.CHAR_XIAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CHINA_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_CHINESEFAIRY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CHINA_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // From here on the switch mixes mission types case by case, so the type of a
            // neighbouring entry tells nothing about the next one.
            case GameData.CHAR_ID.CHAR_BILLIONAIRE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TREE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_BGIRL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SPACE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_GLADIATOR:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            // Every entry whose mission type starts with SET_ passes 3 as the fifth argument, and
            // its fourth argument varies. For SET_SCORE the fourth argument is 200 here, 280 for
            // CHAR_CAPOEIRA, 222 for CHAR_PHARAOH and 240 for CHAR_SOLARDEITY.
            case GameData.CHAR_ID.CHAR_MADSCIENTIST:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 200, 3);
            case GameData.CHAR_ID.CHAR_HULA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TREE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_FIREFIGHTER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_CAPOEIRA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 280, 3);
            // For SET_WAVE_SCORE the fourth argument is 200 here, 155 for CHAR_BODYBUILDER, 175
            // for CHAR_WRESTLERS and 180 for CHAR_KARATE. Each of them passes 3 as the fifth.
            case GameData.CHAR_ID.CHAR_CHEF:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_WAVE_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 200, 3);
            // For SET_HARD_SCORE the fourth argument is 88 here, 100 for CHAR_MOUNTAINEER, 111 for
            // CHAR_ESKIMO and 133 for CHAR_PROGAMER. Each passes 3 as the fifth.
            case GameData.CHAR_ID.CHAR_PAINTER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_HARD_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 88, 3);
            // For SET_VOLT_SCORE the fourth argument is 155 here, 119 for CHAR_RACINGDRIVER, 130
            // for CHAR_LUMBERJACK and 180 for CHAR_WELDER. Each passes 3 as the fifth.
            case GameData.CHAR_ID.CHAR_ROCKER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_VOLT_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 155, 3);
            // This PVP_WIN entry passes 10 and 1, where each other PVP_WIN entry passes 10 and 10.
            case GameData.CHAR_ID.CHAR_NURSE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 1);
            case GameData.CHAR_ID.CHAR_BODYBUILDER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_WAVE_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 155, 3);
            // Total-style entries are spread through this part of the table. CHAR_YOGA,
            // CHAR_CONDUCTING, CHAR_SNOWMAN, CHAR_MINER and CHAR_ICEHOCKEY all return TOTAL with
            // 1000 twice.
            case GameData.CHAR_ID.CHAR_YOGA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_RACINGDRIVER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_VOLT_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 119, 3);
            case GameData.CHAR_ID.CHAR_MOUNTAINEER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_HARD_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 100, 3);
            case GameData.CHAR_ID.CHAR_LUMBERJACK:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_VOLT_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 130, 3);
            case GameData.CHAR_ID.CHAR_WRESTLERS:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_WAVE_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 175, 3);
            case GameData.CHAR_ID.CHAR_CONDUCTING:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SNOWMAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_MINER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // CHAR_ESKIMO belongs to the SET_HARD_SCORE group listed at CHAR_PAINTER, with a
            // fourth argument of 111.
            case GameData.CHAR_ID.CHAR_ESKIMO:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_HARD_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 111, 3);
            case GameData.CHAR_ID.CHAR_KENDO:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            case GameData.CHAR_ID.CHAR_PHARAOH:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 222, 3);
            // This is the only SET_TIME_SCORE entry. Its fourth argument, 3031, is the largest
            // integer passed anywhere in this table. Like the other SET_ entries it passes 3 as
            // the fifth.
            case GameData.CHAR_ID.CHAR_WEIGHTLIFTING:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_TIME_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 3031, 3);
            case GameData.CHAR_ID.CHAR_PRIMITIVEMAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.JUNGLE_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ICEHOCKEY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_KARATE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_WAVE_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 180, 3);
            case GameData.CHAR_ID.CHAR_PROGAMER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_HARD_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 133, 3);
            case GameData.CHAR_ID.CHAR_SOLARDEITY:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 240, 3);
            case GameData.CHAR_ID.CHAR_WELDER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.SET_VOLT_SCORE, CHARACTER_MISSION_REWARD.GOLD, 0, 180, 3);
            // CHAR_WINEMAKER and CHAR_FORTUNETELLER below are PVP_WIN entries with 10 and 10, the
            // same values as CHAR_KENDO above.
            case GameData.CHAR_ID.CHAR_WINEMAKER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            case GameData.CHAR_ID.CHAR_SWORDSMEN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CHINA_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_MERMAIDPRINCE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CANDY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_EXORCIST:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.CEMETERY_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_JOUSTER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOWER_TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_FORTUNETELLER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.PVP_WIN, CHARACTER_MISSION_REWARD.GOLD, 0, 10, 10);
            case GameData.CHAR_ID.CHAR_BASKETBALL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_PILOT:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // All five TRANSFORM entries, from CHAR_WEREWOLF to CHAR_MONK, pass 1 as the fourth
            // argument and 20 as the fifth. TRANSFORM is the only mission type here whose fourth
            // integer is smaller than its fifth.
            case GameData.CHAR_ID.CHAR_WEREWOLF:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TRANSFORM, CHARACTER_MISSION_REWARD.GOLD, 0, 1, 20);
            case GameData.CHAR_ID.CHAR_MECHANICAL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TRANSFORM, CHARACTER_MISSION_REWARD.GOLD, 0, 1, 20);
            case GameData.CHAR_ID.CHAR_MAGICALGIRL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TRANSFORM, CHARACTER_MISSION_REWARD.GOLD, 0, 1, 20);
            case GameData.CHAR_ID.CHAR_SUNWUKONG:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TRANSFORM, CHARACTER_MISSION_REWARD.GOLD, 0, 1, 20);
            case GameData.CHAR_ID.CHAR_MONK:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TRANSFORM, CHARACTER_MISSION_REWARD.GOLD, 0, 1, 20);
            // Every case from here to the end of the switch returns the same TOTAL, GOLD, 0, 1000,
            // 1000 record, so the last group differs only by case label.
            case GameData.CHAR_ID.CHAR_GUANYU:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ZHANGFEI:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_DIAOCHAN:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_HERMES:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ATHENA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_HADES:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_POSEIDON:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_GRIMREAPER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_GHOST:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_PUPPET:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_INVISIBLE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_WEATHERMASTER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_PSYCHOKINESIS:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ARCHER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_GYMNAST:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SWIMMER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_MEDUSA:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_CENTAUR:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_ENT:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_SKATEBOARDER:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_CYCLIST:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            case GameData.CHAR_ID.CHAR_INLINE:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
            // This is the last listed case. A CHAR_ID member with no case here passes the switch
            // and gets null, and nothing in this method signals that it is missing.
            case GameData.CHAR_ID.CHAR_ANIMAL:
                return new UserData.CharacterMissionData(CHARACTER_MISSION_TYPE.TOTAL, CHARACTER_MISSION_REWARD.GOLD, 0, 1000, 1000);
        }
        // Every case returns directly, so this line runs only when no case matched. There is no
        // default branch and no exception; null is the only sign that the character has no mission
        // record here.
        return null;
    }
}

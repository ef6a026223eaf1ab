/*
 * Fills the game data singleton's _stageModeList with a fixed table of one hundred StageModeInfo
 * rows, ids 1 to 100 in ascending order, each of type MODE_STAGE_TYPE.BATTLE and tied to one
 * character constant. The rows follow set patterns. The integer argument repeats 50, 100, 200, 300
 * every four rows. The fifth argument falls steadily across the table. The last two arguments come
 * in three tiers. Nothing is read from outside, so the table is the same on every run.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using LitJson;
using UnityEngine.UI; // Required when Using UI elements.

public partial class GameData : Singleton<GameData>
{
    /// <summary>
    /// Appends rows in id order and never clears or checks the list first. If _stageModeList is
    /// empty on entry, the row for id n ends up at index n-1 (id 1 at index 0, id 100 at index 99).
    /// A second call would append another hundred rows with the same ids, so anything that looks
    /// rows up by index or by id relies on this running once on an empty list.
    /// </summary>
    private void _initStageMode()
    {
        // Row 1 opens the first tier: the last two arguments are 0.05 and 0.005, shared by rows 1
        // to 5 only. The fifth argument starts at its table maximum of 0.200 and falls by 0.005
        // per row up to row 7, for example row 3 gives 0.200 - 2 × 0.005 = 0.190.
        _stageModeList.Add(new StageModeInfo(1, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_BILLIONAIRE, 50, 0.200f, 0.05f, 0.005f));
        _stageModeList.Add(new StageModeInfo(2, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PIZZA, 100, 0.195f, 0.05f, 0.005f));
        _stageModeList.Add(new StageModeInfo(3, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MADSCIENTIST, 200, 0.190f, 0.05f, 0.005f));
        _stageModeList.Add(new StageModeInfo(4, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_BGIRL, 300, 0.185f, 0.05f, 0.005f));
        // The fourth argument wraps back to 50 here. For row n it equals the (n-1) % 4 entry of
        // 50, 100, 200, 300, so row 5 gives 4 % 4 = 0, which is 50.
        _stageModeList.Add(new StageModeInfo(5, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PAINTER, 50, 0.180f, 0.05f, 0.005f));
        // The second tier starts here: the last two arguments drop to 0.01 and 0.002 and stay
        // there through row 31. The fifth argument still follows the 0.005 step for this row
        // (0.180 - 0.005 = 0.175).
        _stageModeList.Add(new StageModeInfo(6, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_FOOTBALL, 100, 0.175f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(7, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_GLADIATOR, 200, 0.170f, 0.01f, 0.002f));
        // From row 7 (0.170) onward, the fifth argument falls by 0.002 per row instead of 0.005.
        // So this row gives 0.168, and row 31 gives 0.170 - 24 × 0.002 = 0.122.
        _stageModeList.Add(new StageModeInfo(8, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_KNIGHT, 300, 0.168f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(9, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_TROUBADO, 50, 0.166f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(10, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ALIEN, 100, 0.164f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(11, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_RHYTHMIC, 200, 0.162f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(12, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_HULA, 300, 0.160f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(13, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_FIREFIGHTER, 50, 0.158f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(14, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_TOMBOY, 100, 0.156f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(15, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MUAYTHAI, 200, 0.154f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(16, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WOLFGIRL, 300, 0.152f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(17, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CUPID, 50, 0.150f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(18, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WIZARD, 100, 0.148f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(19, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SORCERER, 200, 0.146f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(20, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_JESTER, 300, 0.144f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(21, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SANTA, 50, 0.142f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(22, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SPACECOP, 100, 0.140f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(23, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SURFER, 200, 0.138f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(24, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SECRETAGENT, 300, 0.136f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(25, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_FRANKENSTEIN, 50, 0.134f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(26, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_VOLLEYBALL, 100, 0.132f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(27, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ZOMBIE, 200, 0.130f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(28, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CAPOEIRA, 300, 0.128f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(29, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MUMMY, 50, 0.126f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(30, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ROCKER, 100, 0.124f, 0.01f, 0.002f));
        _stageModeList.Add(new StageModeInfo(31, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CHEF, 200, 0.122f, 0.01f, 0.002f));
        // Row 32 starts the third and last tier: the last two arguments become 0.005 and 0.001 for
        // all rows from 32 to 100. The fifth argument reaches 0.120 here (0.170 - 25 × 0.002) and
        // falls by 0.001 per row from now on.
        _stageModeList.Add(new StageModeInfo(32, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SKATING, 300, 0.120f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(33, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_NURSE, 50, 0.119f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(34, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MOUNTAINEER, 100, 0.118f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(35, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WRESTLERS, 200, 0.117f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(36, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_STEWARDESS, 300, 0.116f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(37, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CONDUCTING, 50, 0.115f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(38, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_LUMBERJACK, 100, 0.114f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(39, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_BODYBUILDER, 200, 0.113f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(40, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SNOWMAN, 300, 0.112f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(41, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_IDOL, 50, 0.111f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(42, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PHARAOH, 100, 0.110f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(43, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_YOGA, 200, 0.109f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(44, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MINER, 300, 0.108f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(45, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MISCHIEVOUSBOY, 50, 0.107f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(46, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WEIGHTLIFTING, 100, 0.106f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(47, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_RACINGDRIVER, 200, 0.105f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(48, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_KENDO, 300, 0.104f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(49, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_DEVIL, 50, 0.103f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(50, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SAILOR, 100, 0.102f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(51, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ICEHOCKEY, 200, 0.101f, 0.005f, 0.001f));
        // Row 52 is where the fifth argument reaches 0.100, that is 0.120 - 20 × 0.001. Its fourth
        // argument is 300 because (52 - 1) % 4 = 3.
        _stageModeList.Add(new StageModeInfo(52, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PRIMITIVEMAN, 300, 0.100f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(53, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_VIKING, 50, 0.099f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(54, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_GUANYU, 100, 0.098f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(55, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ZHANGFEI, 200, 0.097f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(56, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_KARATE, 300, 0.096f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(57, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ESKIMO, 50, 0.095f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(58, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_XIAN, 100, 0.094f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(59, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_GRIMREAPER, 200, 0.093f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(60, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_GHOST, 300, 0.092f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(61, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PUPPET, 50, 0.091f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(62, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PROGAMER, 100, 0.090f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(63, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SOLARDEITY, 200, 0.089f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(64, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CHINESEFAIRY, 300, 0.088f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(65, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WELDER, 50, 0.087f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(66, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_OFFICER, 100, 0.086f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(67, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WINEMAKER, 200, 0.085f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(68, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MONK, 300, 0.084f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(69, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_DIAOCHAN, 50, 0.083f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(70, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WEREWOLF, 100, 0.082f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(71, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MECHANICAL, 200, 0.081f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(72, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_INVISIBLE, 300, 0.080f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(73, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_WEATHERMASTER, 50, 0.079f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(74, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PSYCHOKINESIS, 100, 0.078f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(75, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_EXORCIST, 200, 0.077f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(76, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_HERMES, 300, 0.076f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(77, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ATHENA, 50, 0.075f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(78, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_HADES, 100, 0.074f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(79, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_POSEIDON, 200, 0.073f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(80, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_FORTUNETELLER, 300, 0.072f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(81, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_MEDUSA, 50, 0.071f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(82, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CENTAUR, 100, 0.070f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(83, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ENT, 200, 0.069f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(84, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_JOUSTER, 300, 0.068f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(85, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ARCHER, 50, 0.067f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(86, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_GYMNAST, 100, 0.066f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(87, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SWIMMER, 200, 0.065f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(88, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_PILOT, 300, 0.064f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(89, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SCULPTOR, 50, 0.063f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(90, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SWORDSMEN, 100, 0.062f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(91, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_BASKETBALL, 200, 0.061f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(92, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_SKATEBOARDER, 300, 0.060f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(93, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_CYCLIST, 50, 0.059f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(94, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_INLINE, 100, 0.058f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(95, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_DRAGONRIDER, 200, 0.057f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(96, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_BLACKSMITH, 300, 0.056f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(97, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_FAIRY, 50, 0.055f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(98, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_TROLL, 100, 0.054f, 0.005f, 0.001f));
        _stageModeList.Add(new StageModeInfo(99, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_ORC, 200, 0.053f, 0.005f, 0.001f));
        // The final row holds the table's smallest fifth argument, 0.120 - 68 × 0.001 = 0.052, and
        // its fourth argument is 300 since 99 % 4 = 3. Any new row added after this one keeps
        // ascending id order only if it uses id 101.
        _stageModeList.Add(new StageModeInfo(100, MODE_STAGE_TYPE.BATTLE, CHAR_ID.CHAR_FALLENANGEL, 300, 0.052f, 0.005f, 0.001f));
    }
}

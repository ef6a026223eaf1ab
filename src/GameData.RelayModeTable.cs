/*
 * Builds the relay-race character table by appending one RelayCharacterInfo per row to
 * _relayCharacterList, numbered 1 to 100 in the order written. Each row pairs that number with a
 * CHAR_ID and passes 0 as the third argument in every row. It then gives two float values: a
 * fourth that falls strictly from 0.290 to 0.054 down the table, and a fifth that shrinks in four
 * bands. The method only appends and never clears the list, so a second call adds another 100
 * entries after the first set. If the list starts empty, the row numbered n ends up at index n -
 * 1.
 */
using UnityEngine;
using LitJson;

public partial class GameData : Singleton<GameData> {
    #region RelayMode callback
    //----------------------------------------------------------------------------
    //  接力赛
    //----------------------------------------------------------------------------
    private void _initRelayMode() {
        // First of four bands. Rows 1 to 10 step the fourth value down by 0.010 per row and all
        // carry 0.005 as the fifth, so 0.290 minus 9 × 0.010 gives the 0.200 in row 10. Within
        // this band the fifth value is half the spacing between neighbouring fourth values.
        _relayCharacterList.Add(new RelayCharacterInfo(1,   CHAR_ID.CHAR_SHERIFF,          0,  0.290f, 0.005f));
        // The f suffix makes each literal a float, and decimals such as 0.005 or 0.280 have no
        // exact binary form, so each stored value is the nearest float to the written one.
        _relayCharacterList.Add(new RelayCharacterInfo(2,   CHAR_ID.CHAR_PLUMBER,           0,  0.280f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(3,   CHAR_ID.CHAR_SALESWOMAN,        0,  0.270f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(4,   CHAR_ID.CHAR_MISCHIEVOUSBOY,    0,  0.260f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(5,   CHAR_ID.CHAR_BOXER,             0,  0.250f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(6,   CHAR_ID.CHAR_RAPPER,            0,  0.240f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(7,   CHAR_ID.CHAR_TENNIS,            0,  0.230f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(8,   CHAR_ID.CHAR_VAMPIRE,           0,  0.220f, 0.005f));
        _relayCharacterList.Add(new RelayCharacterInfo(9,   CHAR_ID.CHAR_VOLLEYBALL,        0,  0.210f, 0.005f));
        // Row 10 closes the first band. The step from its 0.200 to row 11's 0.195 is 0.005, which
        // already matches the second band's spacing rather than this band's 0.010, so the fourth
        // value never jumps at the seam.
        _relayCharacterList.Add(new RelayCharacterInfo(10,  CHAR_ID.CHAR_MARATHONRUNNER,    0,  0.200f, 0.005f));
        // Second band, rows 11 to 20. The fourth value falls by 0.005 per row, from 0.195 to 0.195
        // − 9 × 0.005 = 0.150. The fifth value drops to 0.002, slightly under half that spacing of
        // 0.005.
        _relayCharacterList.Add(new RelayCharacterInfo(11,  CHAR_ID.CHAR_KUNGFU,            0,  0.195f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(12,  CHAR_ID.CHAR_SECRETAGENT,       0,  0.190f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(13,  CHAR_ID.CHAR_MAGICIAN,          0,  0.185f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(14,  CHAR_ID.CHAR_BALLERINA,         0,  0.180f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(15,  CHAR_ID.CHAR_SPECIAL,           0,  0.175f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(16,  CHAR_ID.CHAR_CONDUCTING,        0,  0.170f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(17,  CHAR_ID.CHAR_RHYTHMIC,          0,  0.165f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(18,  CHAR_ID.CHAR_LUMBERJACK,        0,  0.160f, 0.002f));
        _relayCharacterList.Add(new RelayCharacterInfo(19,  CHAR_ID.CHAR_MUAYTHAI,          0,  0.155f, 0.002f));
        // The rows run in strictly descending order of the fourth value with no repeats. A row
        // added here while keeping that order needs a value strictly between its neighbours, for
        // example between row 20's 0.150 and row 21's 0.148.
        _relayCharacterList.Add(new RelayCharacterInfo(20,  CHAR_ID.CHAR_WINEMAKER,         0,  0.150f, 0.002f));
        // Third band, rows 21 to 36, has 16 rows spaced 0.002 apart: 0.148 − 15 × 0.002 = 0.118 at
        // row 36. The fifth value becomes 0.001, exactly half the spacing.
        _relayCharacterList.Add(new RelayCharacterInfo(21,  CHAR_ID.CHAR_WELDER,            0,  0.148f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(22,  CHAR_ID.CHAR_TOMBOY,            0,  0.146f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(23,  CHAR_ID.CHAR_HULA,              0,  0.144f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(24,  CHAR_ID.CHAR_FOOTBALL,          0,  0.142f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(25,  CHAR_ID.CHAR_ENT,               0,  0.140f, 0.001f));
        // Row 36 closes the third band at 0.118, and row 37 continues with 0.117, a step of 0.001,
        // which is the spacing the fourth band keeps to the end.
        _relayCharacterList.Add(new RelayCharacterInfo(26,  CHAR_ID.CHAR_ICEHOCKEY,         0,  0.138f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(27,  CHAR_ID.CHAR_RUNNER,            0,  0.136f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(28,  CHAR_ID.CHAR_IDOL,              0,  0.134f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(29,  CHAR_ID.CHAR_GUANYU,            0,  0.132f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(30,  CHAR_ID.CHAR_ASSASSIN,          0,  0.130f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(31,  CHAR_ID.CHAR_XIAN,              0,  0.128f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(32,  CHAR_ID.CHAR_HUNTER,            0,  0.126f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(33,  CHAR_ID.CHAR_WIZARD,            0,  0.124f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(34,  CHAR_ID.CHAR_WEATHERMASTER,     0,  0.122f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(35,  CHAR_ID.CHAR_SNOWMAN,           0,  0.120f, 0.001f));
        _relayCharacterList.Add(new RelayCharacterInfo(36,  CHAR_ID.CHAR_ROCKER,            0,  0.118f, 0.001f));
        // Fourth band, rows 37 to 100, holds 64 of the 100 rows. The fourth value drops by 0.001
        // per row from 0.117, and the fifth is 0.0005, again half the spacing. The last value
        // follows as 0.117 − 63 × 0.001 = 0.054.
        _relayCharacterList.Add(new RelayCharacterInfo(37,  CHAR_ID.CHAR_SAILOR,            0,  0.117f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(38,  CHAR_ID.CHAR_SUNWUKONG,         0,  0.116f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(39,  CHAR_ID.CHAR_VIKING,            0,  0.115f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(40,  CHAR_ID.CHAR_YOGA,              0,  0.114f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(41,  CHAR_ID.CHAR_BILLIONAIRE,       0,  0.113f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(42,  CHAR_ID.CHAR_INVISIBLE,         0,  0.112f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(43,  CHAR_ID.CHAR_SKELETON,          0,  0.111f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(44,  CHAR_ID.CHAR_CAPOEIRA,          0,  0.110f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(45,  CHAR_ID.CHAR_ARCHER,            0,  0.109f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(46,  CHAR_ID.CHAR_ALIEN,             0,  0.108f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(47,  CHAR_ID.CHAR_SURFER,            0,  0.107f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(48,  CHAR_ID.CHAR_GRIMREAPER,        0,  0.106f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(49,  CHAR_ID.CHAR_PAINTER,           0,  0.105f, 0.0005f));
        // The first argument is written by hand and is not computed from the list position.
        // Inserting or removing a row shifts the position of every later entry while their numbers
        // stay as written, so row n would no longer sit at index n - 1 unless the later rows are
        // renumbered.
        _relayCharacterList.Add(new RelayCharacterInfo(50,  CHAR_ID.CHAR_BUNNY,             0,  0.104f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(51,  CHAR_ID.CHAR_GHOST,             0,  0.103f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(52,  CHAR_ID.CHAR_SWORDSMEN,         0,  0.102f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(53,  CHAR_ID.CHAR_PUPPET,            0,  0.101f, 0.0005f));
        // Row 54 is where the fourth value reaches 0.100. From here to the end it keeps falling by
        // 0.001 per row, so it stays below 0.100 for the remaining 46 rows.
        _relayCharacterList.Add(new RelayCharacterInfo(54,  CHAR_ID.CHAR_MADSCIENTIST,      0,  0.100f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(55,  CHAR_ID.CHAR_WEIGHTLIFTING,     0,  0.099f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(56,  CHAR_ID.CHAR_PRINCESS,          0,  0.098f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(57,  CHAR_ID.CHAR_KENDO,             0,  0.097f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(58,  CHAR_ID.CHAR_MUMMY,             0,  0.096f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(59,  CHAR_ID.CHAR_BODYBUILDER,       0,  0.095f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(60,  CHAR_ID.CHAR_GYMNAST,           0,  0.094f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(61,  CHAR_ID.CHAR_WITCH,             0,  0.093f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(62,  CHAR_ID.CHAR_OFFICER,           0,  0.092f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(63,  CHAR_ID.CHAR_SPACE,             0,  0.091f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(64,  CHAR_ID.CHAR_NURSE,             0,  0.090f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(65,  CHAR_ID.CHAR_SOLARDEITY,        0,  0.089f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(66,  CHAR_ID.CHAR_TROUBADO,          0,  0.088f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(67,  CHAR_ID.CHAR_ZOMBIE,            0,  0.087f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(68,  CHAR_ID.CHAR_HERMES,            0,  0.086f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(69,  CHAR_ID.CHAR_PHARAOH,           0,  0.085f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(70,  CHAR_ID.CHAR_FRANKENSTEIN,      0,  0.084f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(71,  CHAR_ID.CHAR_BGIRL,             0,  0.083f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(72,  CHAR_ID.CHAR_DEVIL,             0,  0.082f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(73,  CHAR_ID.CHAR_ZHANGFEI,          0,  0.081f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(74,  CHAR_ID.CHAR_NUTCRACKER,        0,  0.080f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(75,  CHAR_ID.CHAR_SPACECOP,          0,  0.079f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(76,  CHAR_ID.CHAR_ANIMAL,            0,  0.078f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(77,  CHAR_ID.CHAR_ESKIMO,            0,  0.077f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(78,  CHAR_ID.CHAR_MEDUSA,            0,  0.076f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(79,  CHAR_ID.CHAR_DIAOCHAN,          0,  0.075f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(80,  CHAR_ID.CHAR_CUPID,             0,  0.074f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(81,  CHAR_ID.CHAR_KNIGHT,            0,  0.073f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(82,  CHAR_ID.CHAR_SANTA,             0,  0.072f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(83,  CHAR_ID.CHAR_CYBORG,            0,  0.071f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(84,  CHAR_ID.CHAR_STEWARDESS,        0,  0.070f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(85,  CHAR_ID.CHAR_PROGAMER,          0,  0.069f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(86,  CHAR_ID.CHAR_ATHENA,            0,  0.068f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(87,  CHAR_ID.CHAR_FIREFIGHTER,       0,  0.067f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(88,  CHAR_ID.CHAR_SWIMMER,           0,  0.066f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(89,  CHAR_ID.CHAR_ZEUS,              0,  0.065f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(90,  CHAR_ID.CHAR_CHINESEFAIRY,      0,  0.064f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(91,  CHAR_ID.CHAR_GLADIATOR,         0,  0.063f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(92,  CHAR_ID.CHAR_KARATE,            0,  0.062f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(93,  CHAR_ID.CHAR_WRESTLERS,         0,  0.061f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(94,  CHAR_ID.CHAR_SORCERER,          0,  0.060f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(95,  CHAR_ID.CHAR_POSEIDON,          0,  0.059f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(96,  CHAR_ID.CHAR_SWORDMAN,          0,  0.058f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(97,  CHAR_ID.CHAR_PSYCHOKINESIS,     0,  0.057f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(98,  CHAR_ID.CHAR_TAEKWONDO,         0,  0.056f, 0.0005f));
        _relayCharacterList.Add(new RelayCharacterInfo(99,  CHAR_ID.CHAR_EXORCIST,          0,  0.055f, 0.0005f));
        // Last row: number 100, with a fourth value of 0.054, the smallest in the table, and a
        // fifth value of 0.0005. After this call the list holds exactly 100 more entries than it
        // did before.
        _relayCharacterList.Add(new RelayCharacterInfo(100, CHAR_ID.CHAR_CENTAUR,           0,  0.054f, 0.0005f));
    }
    #endregion
}

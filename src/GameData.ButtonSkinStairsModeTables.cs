/*
 * Builds three lookup tables on the GameData singleton, for button skins, stair themes and game
 * modes, each keyed by its own enum ID. Each init method assigns a fresh Dictionary to its field
 * and then writes one entry per ID through the indexer, so running it again rebuilds the table
 * from these literals. No method reads another's table, so the three can run in any order. Each
 * one must run before its field is read.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class GameData : Singleton<GameData>
{

    /// <summary>
    /// Every skin entry passes its ID, a lowercase key string, MONEY_TYPE.CRYSTAL, a number, a
    /// second string and a trailing 0. DEFAULT and the three ROUND skins carry 0 and string.Empty
    /// in the fourth and fifth slots. All other skins carry a value from 50 to 500 and a non-empty
    /// string.
    /// </summary>
    private void _initButtonSkin()
    {
        // Replacing the dictionary rather than clearing it means any code still holding the old
        // instance keeps seeing the old entries.
        g_buttonSkinInfo = new Dictionary<BUTTON_SKIN_ID, ButtonSkinInfo>();
        // The ID appears both as the dictionary key and as the first constructor argument. Keep
        // the two identical when adding or editing a line, or the stored info would report a
        // different ID from the one it is filed under.
        g_buttonSkinInfo[BUTTON_SKIN_ID.DEFAULT] = new ButtonSkinInfo(BUTTON_SKIN_ID.DEFAULT, "default", MONEY_TYPE.CRYSTAL, 0, string.Empty, 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.ROUND_YELLOW] = new ButtonSkinInfo(BUTTON_SKIN_ID.ROUND_YELLOW, "roundyellow", MONEY_TYPE.CRYSTAL, 0, string.Empty, 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.ROUND_RED] = new ButtonSkinInfo(BUTTON_SKIN_ID.ROUND_RED, "roundred", MONEY_TYPE.CRYSTAL, 0, string.Empty, 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.ROUND_BLUE] = new ButtonSkinInfo(BUTTON_SKIN_ID.ROUND_BLUE, "roundblue", MONEY_TYPE.CRYSTAL, 0, string.Empty, 0);
        // The three CANDY skins share both the value 50 and the string "candy". The fifth argument
        // is therefore shared across skins, not unique per entry.
        g_buttonSkinInfo[BUTTON_SKIN_ID.CANDY_YELLOW] = new ButtonSkinInfo(BUTTON_SKIN_ID.CANDY_YELLOW, "candyyellow", MONEY_TYPE.CRYSTAL, 50, "candy", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.CANDY_RED] = new ButtonSkinInfo(BUTTON_SKIN_ID.CANDY_RED, "candyred", MONEY_TYPE.CRYSTAL, 50, "candy", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.CANDY_BLUE] = new ButtonSkinInfo(BUTTON_SKIN_ID.CANDY_BLUE, "candyblue", MONEY_TYPE.CRYSTAL, 50, "candy", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.WOOD] = new ButtonSkinInfo(BUTTON_SKIN_ID.WOOD, "wood", MONEY_TYPE.CRYSTAL, 100, "wood", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.CHOCOLATE] = new ButtonSkinInfo(BUTTON_SKIN_ID.CHOCOLATE, "chocolate", MONEY_TYPE.CRYSTAL, 100, "chocolate", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.SNOW] = new ButtonSkinInfo(BUTTON_SKIN_ID.SNOW, "snow", MONEY_TYPE.CRYSTAL, 100, "snow", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.GLASS] = new ButtonSkinInfo(BUTTON_SKIN_ID.GLASS, "glass", MONEY_TYPE.CRYSTAL, 500, "glass", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.SILVER] = new ButtonSkinInfo(BUTTON_SKIN_ID.SILVER, "silver", MONEY_TYPE.CRYSTAL, 200, "silver", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.GOLD] = new ButtonSkinInfo(BUTTON_SKIN_ID.GOLD, "gold", MONEY_TYPE.CRYSTAL, 200, "silver", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.BONUS] = new ButtonSkinInfo(BUTTON_SKIN_ID.BONUS, "bonus", MONEY_TYPE.CRYSTAL, 500, "bonus", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.NOTE] = new ButtonSkinInfo(BUTTON_SKIN_ID.NOTE, "note", MONEY_TYPE.CRYSTAL, 100, "note", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.CLOUD] = new ButtonSkinInfo(BUTTON_SKIN_ID.CLOUD, "cloud", MONEY_TYPE.CRYSTAL, 100, "cloud", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.COIN] = new ButtonSkinInfo(BUTTON_SKIN_ID.COIN, "coin", MONEY_TYPE.CRYSTAL, 500, "coin", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.DIAMOND] = new ButtonSkinInfo(BUTTON_SKIN_ID.DIAMOND, "diamond", MONEY_TYPE.CRYSTAL, 200, "diamond", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.RAINBOW] = new ButtonSkinInfo(BUTTON_SKIN_ID.RAINBOW, "rainbow", MONEY_TYPE.CRYSTAL, 200, "rainbow", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.TOMB] = new ButtonSkinInfo(BUTTON_SKIN_ID.TOMB, "tomb", MONEY_TYPE.CRYSTAL, 100, "tomb", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.MONITOR] = new ButtonSkinInfo(BUTTON_SKIN_ID.MONITOR, "monitor", MONEY_TYPE.CRYSTAL, 100, "monitor", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.GLOVE] = new ButtonSkinInfo(BUTTON_SKIN_ID.GLOVE, "glove", MONEY_TYPE.CRYSTAL, 200, "glove", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.STAR] = new ButtonSkinInfo(BUTTON_SKIN_ID.STAR, "star", MONEY_TYPE.CRYSTAL, 200, "star", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.CATFOOT] = new ButtonSkinInfo(BUTTON_SKIN_ID.CATFOOT, "catfoot", MONEY_TYPE.CRYSTAL, 200, "catfoot", 0);
        g_buttonSkinInfo[BUTTON_SKIN_ID.SEWING] = new ButtonSkinInfo(BUTTON_SKIN_ID.SEWING, "sewing", MONEY_TYPE.CRYSTAL, 200, "sewing", 0);
        // A BUTTON_SKIN_ID with no line here has no entry. Reading it with the Dictionary indexer
        // throws KeyNotFoundException; TryGetValue or ContainsKey avoids that.
        g_buttonSkinInfo[BUTTON_SKIN_ID.BLACKBOARD] = new ButtonSkinInfo(BUTTON_SKIN_ID.BLACKBOARD, "blackboard", MONEY_TYPE.CRYSTAL, 200, "blackboard", 0);
    }

    /// <summary>
    /// Each stair entry passes its ID, a key string and two numbers. Across the table the third
    /// argument ranges from 0 to 350, and the fourth is 0, 20 or 40.
    /// </summary>
    private void _initStairs()
    {
        // The dictionary is assigned anew here, so entries added to the old table at runtime do
        // not survive a second call.
        g_mapStairsInfo = new Dictionary<STAIRS_ID, StairsInfo>();
        // DEFAULT is the only stair entry with 0 in both numeric slots.
        g_mapStairsInfo[STAIRS_ID.DEFAULT] = new StairsInfo(STAIRS_ID.DEFAULT, "default", 0, 0);

        // This group uses third values from 100 to 300 and 0 in the fourth slot.
        g_mapStairsInfo[STAIRS_ID.CHRISTMAS] = new StairsInfo(STAIRS_ID.CHRISTMAS, "christmas", 100, 0);
        g_mapStairsInfo[STAIRS_ID.HELL] = new StairsInfo(STAIRS_ID.HELL, "hell", 100, 0);
        g_mapStairsInfo[STAIRS_ID.TOY] = new StairsInfo(STAIRS_ID.TOY, "toy", 100, 0);
        g_mapStairsInfo[STAIRS_ID.DONUT] = new StairsInfo(STAIRS_ID.DONUT, "donut", 160, 0);
        g_mapStairsInfo[STAIRS_ID.PIG] = new StairsInfo(STAIRS_ID.PIG, "pig", 160, 0);
        g_mapStairsInfo[STAIRS_ID.BEAR] = new StairsInfo(STAIRS_ID.BEAR, "bear", 200, 0);
        g_mapStairsInfo[STAIRS_ID.RAINBOW] = new StairsInfo(STAIRS_ID.RAINBOW, "rainbow", 240, 0);
        g_mapStairsInfo[STAIRS_ID.DIAMOND] = new StairsInfo(STAIRS_ID.DIAMOND, "diamond", 300, 0);
        g_mapStairsInfo[STAIRS_ID.RIBBON] = new StairsInfo(STAIRS_ID.RIBBON, "ribbon", 200, 0);

        // These eight entries are the only stairs with a non-zero fourth argument. CLOUD through
        // WOOD use 40, and COFFEE through TOILETPAPER use 20. Their third value is 300 or 350.
        g_mapStairsInfo[STAIRS_ID.CLOUD] = new StairsInfo(STAIRS_ID.CLOUD, "cloud", 300, 40);
        g_mapStairsInfo[STAIRS_ID.MEAT] = new StairsInfo(STAIRS_ID.MEAT, "meat", 300, 40);
        // The MACAROON key is paired with the string "macaron". A string built from the enum name
        // would not match it, so anything matching on this string must use the spelling here.
        g_mapStairsInfo[STAIRS_ID.MACAROON] = new StairsInfo(STAIRS_ID.MACAROON, "macaron", 300, 40);
        g_mapStairsInfo[STAIRS_ID.WOOD] = new StairsInfo(STAIRS_ID.WOOD, "wood", 300, 40);
        g_mapStairsInfo[STAIRS_ID.COFFEE] = new StairsInfo(STAIRS_ID.COFFEE, "coffee", 300, 20);
        g_mapStairsInfo[STAIRS_ID.SIREN] = new StairsInfo(STAIRS_ID.SIREN, "siren", 300, 20);
        g_mapStairsInfo[STAIRS_ID.HAMBURGER] = new StairsInfo(STAIRS_ID.HAMBURGER, "hamburger", 350, 20);
        g_mapStairsInfo[STAIRS_ID.TOILETPAPER] = new StairsInfo(STAIRS_ID.TOILETPAPER, "toiletpaper", 350, 20);

        // From here to the end of the method, every entry has 0 as its fourth argument, with third
        // values between 200 and 350.
        g_mapStairsInfo[STAIRS_ID.SUSHI] = new StairsInfo(STAIRS_ID.SUSHI, "sushi", 200, 0);
        g_mapStairsInfo[STAIRS_ID.TOOTHPASTE] = new StairsInfo(STAIRS_ID.TOOTHPASTE, "toothpaste", 200, 0);
        g_mapStairsInfo[STAIRS_ID.ICECREAM] = new StairsInfo(STAIRS_ID.ICECREAM, "icecream", 300, 0);
        g_mapStairsInfo[STAIRS_ID.PILL] = new StairsInfo(STAIRS_ID.PILL, "pill", 200, 0);
        g_mapStairsInfo[STAIRS_ID.BREAD] = new StairsInfo(STAIRS_ID.BREAD, "bread", 200, 0);
        g_mapStairsInfo[STAIRS_ID.WATERMELON] = new StairsInfo(STAIRS_ID.WATERMELON, "watermelon", 350, 0);
        g_mapStairsInfo[STAIRS_ID.NEONSIGN] = new StairsInfo(STAIRS_ID.NEONSIGN, "neonsign", 200, 0);
        g_mapStairsInfo[STAIRS_ID.WHISTLE] = new StairsInfo(STAIRS_ID.WHISTLE, "whistle", 300, 0);
        g_mapStairsInfo[STAIRS_ID.RABBIT] = new StairsInfo(STAIRS_ID.RABBIT, "rabbit", 350, 0);
        g_mapStairsInfo[STAIRS_ID.BULLET] = new StairsInfo(STAIRS_ID.BULLET, "bullet", 300, 0);
        g_mapStairsInfo[STAIRS_ID.HONEYPOT] = new StairsInfo(STAIRS_ID.HONEYPOT, "honeypot", 300, 0);
        g_mapStairsInfo[STAIRS_ID.TRAFFIC] = new StairsInfo(STAIRS_ID.TRAFFIC, "traffic", 300, 0);
        g_mapStairsInfo[STAIRS_ID.EGG] = new StairsInfo(STAIRS_ID.EGG, "egg", 300, 0);
        g_mapStairsInfo[STAIRS_ID.WATER] = new StairsInfo(STAIRS_ID.WATER, "water", 300, 0);
        g_mapStairsInfo[STAIRS_ID.DINO] = new StairsInfo(STAIRS_ID.DINO, "dino", 300, 0);
        g_mapStairsInfo[STAIRS_ID.PUMPKIN] = new StairsInfo(STAIRS_ID.PUMPKIN, "pumpkin", 300, 0);
        g_mapStairsInfo[STAIRS_ID.SCROLL] = new StairsInfo(STAIRS_ID.SCROLL, "scroll", 300, 0);
        g_mapStairsInfo[STAIRS_ID.RICECAKE] = new StairsInfo(STAIRS_ID.RICECAKE, "ricecake", 300, 0);
        g_mapStairsInfo[STAIRS_ID.SYRINGE] = new StairsInfo(STAIRS_ID.SYRINGE, "syringe", 300, 0);
        g_mapStairsInfo[STAIRS_ID.CARROT] = new StairsInfo(STAIRS_ID.CARROT, "carrot", 300, 0);
        g_mapStairsInfo[STAIRS_ID.OAKBARREL] = new StairsInfo(STAIRS_ID.OAKBARREL, "oakbarrel", 300, 0);
        g_mapStairsInfo[STAIRS_ID.CHOCOLATE] = new StairsInfo(STAIRS_ID.CHOCOLATE, "chocolate", 300, 0);
        g_mapStairsInfo[STAIRS_ID.PIZZA] = new StairsInfo(STAIRS_ID.PIZZA, "pizza", 300, 0);
        g_mapStairsInfo[STAIRS_ID.PENCIL] = new StairsInfo(STAIRS_ID.PENCIL, "pencil", 300, 0);
        g_mapStairsInfo[STAIRS_ID.BONE] = new StairsInfo(STAIRS_ID.BONE, "bone", 300, 0);
        g_mapStairsInfo[STAIRS_ID.COIN] = new StairsInfo(STAIRS_ID.COIN, "coin", 300, 0);
        g_mapStairsInfo[STAIRS_ID.GOLD] = new StairsInfo(STAIRS_ID.GOLD, "gold", 300, 0);
        g_mapStairsInfo[STAIRS_ID.SILVER] = new StairsInfo(STAIRS_ID.SILVER, "silver", 300, 0);
        g_mapStairsInfo[STAIRS_ID.WING] = new StairsInfo(STAIRS_ID.WING, "wing", 300,0);
        g_mapStairsInfo[STAIRS_ID.TEMPLE] = new StairsInfo(STAIRS_ID.TEMPLE, "temple", 300, 0);
        g_mapStairsInfo[STAIRS_ID.GAME] = new StairsInfo(STAIRS_ID.GAME, "game", 300, 0);
        g_mapStairsInfo[STAIRS_ID.BATTERY] = new StairsInfo(STAIRS_ID.BATTERY, "battery", 300, 0);
        g_mapStairsInfo[STAIRS_ID.MUSHROOM] = new StairsInfo(STAIRS_ID.MUSHROOM, "mushroom", 300, 0);
        g_mapStairsInfo[STAIRS_ID.PUDDING] = new StairsInfo(STAIRS_ID.PUDDING, "pudding", 300, 0);
        g_mapStairsInfo[STAIRS_ID.TROPHY] = new StairsInfo(STAIRS_ID.TROPHY, "trophy", 300, 0);
        // Any new STAIRS_ID needs its own line in this method. Otherwise an indexer lookup for it
        // throws KeyNotFoundException.
        g_mapStairsInfo[STAIRS_ID.BAG] = new StairsInfo(STAIRS_ID.BAG, "bag", 300, 0);
        
    }

    /// <summary>
    /// Each mode entry passes its ID, a key string, a MODE_UNLOCK_ID and a number. The number is
    /// non-zero only where the unlock kind is something other than EMPTY: BEST with 400 for HARD,
    /// and CHARACTER with 50 and 20 for DRAGON and TEAM.
    /// </summary>
    private void _initMode()
    {
        // As with the other tables, a new instance replaces the previous one on each call.
        g_mapModeInfo = new Dictionary<MODE_ID, ModeInfo>();
        // Several key strings differ from their enum names: NORMAL maps to "infinite", TIME_ATTACK
        // to "time", MEGAVOLT to "volt" and TORCH to "night". The string cannot be derived from
        // the MODE_ID name, and lookups by string must use the values written here.
        g_mapModeInfo[MODE_ID.NORMAL] = new ModeInfo(MODE_ID.NORMAL, "infinite", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.TIME_ATTACK] = new ModeInfo(MODE_ID.TIME_ATTACK, "time", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.WAVE] = new ModeInfo(MODE_ID.WAVE, "wave", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.THIEF] = new ModeInfo(MODE_ID.THIEF, "thief", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.MEGAVOLT] = new ModeInfo(MODE_ID.MEGAVOLT, "volt", MODE_UNLOCK_ID.EMPTY, 0);
        // HARD is the only mode using MODE_UNLOCK_ID.BEST, paired with 400.
        g_mapModeInfo[MODE_ID.HARD] = new ModeInfo(MODE_ID.HARD, "hard", MODE_UNLOCK_ID.BEST, 400);
        g_mapModeInfo[MODE_ID.RELAY] = new ModeInfo(MODE_ID.RELAY, "relay", MODE_UNLOCK_ID.EMPTY, 0);
        // DRAGON and TEAM both use MODE_UNLOCK_ID.CHARACTER but with different numbers, 50 here
        // and 20 for TEAM. Code reading the fourth argument must take it per mode, not per unlock
        // kind.
        g_mapModeInfo[MODE_ID.DRAGON] = new ModeInfo(MODE_ID.DRAGON, "dragon", MODE_UNLOCK_ID.CHARACTER, 50);
        g_mapModeInfo[MODE_ID.BATTLE] = new ModeInfo(MODE_ID.BATTLE, "battle", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.STAGE] = new ModeInfo(MODE_ID.STAGE, "stage", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.TORCH] = new ModeInfo(MODE_ID.TORCH, "night", MODE_UNLOCK_ID.EMPTY, 0);
        g_mapModeInfo[MODE_ID.TEAM] = new ModeInfo(MODE_ID.TEAM, "team", MODE_UNLOCK_ID.CHARACTER, 20);
        g_mapModeInfo[MODE_ID.GLASS] = new ModeInfo(MODE_ID.GLASS, "glass", MODE_UNLOCK_ID.EMPTY, 0);
        // A MODE_ID that gets no line in this method has no entry in the table. Reading it with
        // the Dictionary indexer then throws KeyNotFoundException.
        g_mapModeInfo[MODE_ID.SPURT] = new ModeInfo(MODE_ID.SPURT, "spurt", MODE_UNLOCK_ID.EMPTY, 0);
    }
}

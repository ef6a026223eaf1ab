/*
 * Fills the furniture catalog in _furnitureDic for five categories: wall, floor, bed, shelf and
 * decoration. Each category gets a fresh string-keyed dictionary of FurnitureInfo entries, and
 * each entry holds a display name, a currency, a price and a fourth integer. After a category is
 * filled, a loop gives each of its entries a 1-based sequence number in the order the dictionary
 * enumerates them. Keys are FURNITURE_* members read through Instance, so the singleton and
 * _furnitureDic must both exist before _initFurniture runs. Each category has its own dictionary
 * and its own numbering, which starts at 1.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class GameData : Singleton<GameData> {
    #region Furniture
    /// <summary>
    /// Builds all five categories in one pass. Any category already stored in _furnitureDic is
    /// replaced by a new dictionary, not merged, so running this again resets prices and sequence
    /// numbers to the values below. The method never creates _furnitureDic itself, so a null outer
    /// dictionary throws at the first assignment.
    /// </summary>
    private void _initFurniture() {
    	// Wall
    	_furnitureDic[FURNITURE_ID.WALL] = new Dictionary<string, FurnitureInfo>();
    	// Entries are stored with the indexer rather than Add, so a key that repeats within a
    	// category overwrites the earlier FurnitureInfo instead of throwing. For example, two
    	// FURNITURE_WALL_* members holding the same string would leave one entry and one fewer
    	// sequence number. The first entry of every category is priced 0 in GOLD.
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_NORMAL] = new FurnitureInfo("normal", MONEY_TYPE.GOLD, 0, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_MODERN] = new FurnitureInfo("modern", MONEY_TYPE.GOLD, 5000, 0);
    	// A price only means something together with its currency. In this table nonzero GOLD
    	// prices run from 5000 to 50000, CRYSTAL prices from 100 to 350 and GEM prices from 600 to
    	// 5000, so compare prices only within one MONEY_TYPE.
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_WARM] = new FurnitureInfo("warm", MONEY_TYPE.CRYSTAL, 100, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_SWEET] = new FurnitureInfo("sweet", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_CHAMPION] = new FurnitureInfo("champion", MONEY_TYPE.GEM, 5000, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_CHINA] = new FurnitureInfo("china", MONEY_TYPE.GOLD, 50000, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_MARINE] = new FurnitureInfo("marine", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_MECHA] = new FurnitureInfo("mecha", MONEY_TYPE.GOLD, 20000, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_AQUA] = new FurnitureInfo("aqua", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_LOG] = new FurnitureInfo("log", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_LAVA] = new FurnitureInfo("lava", MONEY_TYPE.GOLD, 30000, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_SKY] = new FurnitureInfo("sky", MONEY_TYPE.CRYSTAL, 200, 0);
    	// The fourth argument is 0 for most entries. In each category exactly two adjacent entries
    	// carry nonzero values, 60 and then 40, as cemetry and stoneage do here. Changing one of
    	// them affects only that entry's FurnitureInfo.
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_CEMETRY] = new FurnitureInfo("cemetry", MONEY_TYPE.CRYSTAL, 200, 60);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_STONEAGE] = new FurnitureInfo("stoneage", MONEY_TYPE.CRYSTAL, 350, 40);	
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_MAGIC] = new FurnitureInfo("magic", MONEY_TYPE.GEM, 3000, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_SPACE] = new FurnitureInfo("space", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_JUNGLE] = new FurnitureInfo("jungle", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_BEACH] = new FurnitureInfo("beach", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_ARCADE] = new FurnitureInfo("arcade", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_IGLOO] = new FurnitureInfo("igloo", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.WALL][Instance.FURNITURE_WALL_GARDEN] = new FurnitureInfo("garden", MONEY_TYPE.GEM, 1500, 0);

    	// Sequence numbers follow the order in which the dictionary enumerates its entries. With
    	// 21 wall assignments and distinct keys, the loop hands out 1 through 21 and i ends at 22.
    	int i = 1;
    	foreach(var p in _furnitureDic[FURNITURE_ID.WALL]) {
    		// Setting a field through the dictionary indexer compiles only when FurnitureInfo is a
    		// reference type, so this changes the stored object in place. The dictionary's own key
    		// and value slots are not modified, so the running enumeration is not disturbed.
    		// Looking up p.Key here returns the same object as p.Value.
    		_furnitureDic[FURNITURE_ID.WALL][p.Key].sequence = i;
    		++i;
    	}

    	// Floor
    	_furnitureDic[FURNITURE_ID.FLOOR] = new Dictionary<string, FurnitureInfo>();
    	// Floor entries use FURNITURE_FLOOR_* keys in their own dictionary, so a floor key may
    	// share a string with a wall key without clashing. For the same reason, display names such
    	// as "lava", "magic", "arcade", "igloo" and "garden" can repeat across categories.
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_NORMAL] = new FurnitureInfo("normal", MONEY_TYPE.GOLD, 0, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_WOOD] = new FurnitureInfo("wood", MONEY_TYPE.GOLD, 5000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_LIGHT] = new FurnitureInfo("light", MONEY_TYPE.CRYSTAL, 120, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_CARPET] = new FurnitureInfo("carpet", MONEY_TYPE.GOLD, 20000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_MARBLE] = new FurnitureInfo("marble", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_COOKIE] = new FurnitureInfo("cookie", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_MACHINE] = new FurnitureInfo("machine", MONEY_TYPE.GOLD, 20000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_SAND] =  new FurnitureInfo("sand", MONEY_TYPE.GOLD, 30000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_LAVA] = new FurnitureInfo("lava", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_CLOUD] = new FurnitureInfo("cloud", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_TOMB] = new FurnitureInfo("tomb", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_TIGER] = new FurnitureInfo("tiger", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_MAGIC] = new FurnitureInfo("magic", MONEY_TYPE.CRYSTAL, 200, 60);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_MOON] = new FurnitureInfo("moon", MONEY_TYPE.CRYSTAL, 150, 40);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_SWAMP] = new FurnitureInfo("swamp", MONEY_TYPE.GOLD, 20000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_ARCADE] = new FurnitureInfo("arcade", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_IGLOO] = new FurnitureInfo("igloo", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.FLOOR][Instance.FURNITURE_FLOOR_GARDEN] = new FurnitureInfo("garden", MONEY_TYPE.CRYSTAL, 200, 0);

    	// i must be reset here because it carries over from the wall loop. Without the reset,
    	// floor numbering would start at 22 instead of 1. The 18 floor assignments give 1 through
    	// 18 when their keys are distinct.
    	i = 1;
    	foreach(var p in _furnitureDic[FURNITURE_ID.FLOOR]) {
    		_furnitureDic[FURNITURE_ID.FLOOR][p.Key].sequence = i;
    		++i;
    	}

    	// Bed
    	_furnitureDic[FURNITURE_ID.BED] = new Dictionary<string, FurnitureInfo>();
    	// Bed has 21 assignments. As in the other categories, the only zero-priced entry is the
    	// first one, the normal bed in GOLD.
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_NORMAL] = new FurnitureInfo("normal", MONEY_TYPE.GOLD, 0, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_IRON] = new FurnitureInfo("iron", MONEY_TYPE.GOLD, 5000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_MODERN] = new FurnitureInfo("modern", MONEY_TYPE.GEM, 600, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_CANDY] = new FurnitureInfo("candy", MONEY_TYPE.GOLD, 15000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_LUXURY] = new FurnitureInfo("luxury", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_ROBOT] = new FurnitureInfo("robot", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_FAIRY] = new FurnitureInfo("fairy", MONEY_TYPE.GEM, 2000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_SCALLOP] = new FurnitureInfo("scallop", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_LOG] = new FurnitureInfo("log", MONEY_TYPE.CRYSTAL, 120, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_COFFIN] = new FurnitureInfo("coffin", MONEY_TYPE.GOLD, 15000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_NEST] = new FurnitureInfo("nest", MONEY_TYPE.GEM, 3000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_RAINBOW] = new FurnitureInfo("rainbow", MONEY_TYPE.GOLD, 50000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_PUMPKIN] = new FurnitureInfo("pumpkin", MONEY_TYPE.GOLD, 15000, 0);	
    	// Dolmen and wizard are the two bed entries with a nonzero fourth argument, 60 and 40,
    	// following the same adjacent pair pattern as wall and floor.
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_DOLMEN] = new FurnitureInfo("dolmen", MONEY_TYPE.GOLD, 15000, 60);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_WIZARD] = new FurnitureInfo("wizard", MONEY_TYPE.CRYSTAL, 150, 40);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_CAPSULE] = new FurnitureInfo("capsule", MONEY_TYPE.GOLD, 15000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_HAMMOCK] = new FurnitureInfo("hammock", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_SUNBED] = new FurnitureInfo("sunbed", MONEY_TYPE.GOLD, 10000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_PUMP] = new FurnitureInfo("pump", MONEY_TYPE.GOLD, 10000, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_POLARBEAR] = new FurnitureInfo("polarbear", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.BED][Instance.FURNITURE_BED_GARDEN] = new FurnitureInfo("garden", MONEY_TYPE.CRYSTAL, 150, 0);

    	// Same reset as in the earlier categories. With distinct keys, the 21 beds are numbered 1
    	// through 21.
    	i = 1;
    	foreach(var p in _furnitureDic[FURNITURE_ID.BED]) {
    		_furnitureDic[FURNITURE_ID.BED][p.Key].sequence = i;
    		++i;
    	}

    	// Shelf
    	_furnitureDic[FURNITURE_ID.SHELF] = new Dictionary<string, FurnitureInfo>();
    	// Shelf holds 20 assignments, keyed by FURNITURE_SHELF_* members in a dictionary separate
    	// from the other categories.
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_NORMAL] = new FurnitureInfo("normal", MONEY_TYPE.GOLD, 0, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_GLASS] = new FurnitureInfo("glass", MONEY_TYPE.CRYSTAL, 100, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_ANTIQUE] = new FurnitureInfo("antique", MONEY_TYPE.GOLD, 10000, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_LUXURY] = new FurnitureInfo("luxury", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_CHINA] = new FurnitureInfo("china", MONEY_TYPE.GEM, 2000, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_RABBIT] = new FurnitureInfo("rabbit", MONEY_TYPE.GEM, 2000, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_IRON] = new FurnitureInfo("iron", MONEY_TYPE.CRYSTAL, 100, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_CORAL] = new FurnitureInfo("coral", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_HEATER] = new FurnitureInfo("heater", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_COOKIE] = new FurnitureInfo("cookie", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_TOY] = new FurnitureInfo("toy", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_SKULL] = new FurnitureInfo("skull", MONEY_TYPE.CRYSTAL, 200, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_STONEAGE] = new FurnitureInfo("stoneage", MONEY_TYPE.GEM, 2000, 0);
    	// The magic shelf pairs its 60 with a GOLD price, and the space shelf pairs its 40 with
    	// GEM. The wall and floor pairs use CRYSTAL for both entries, so the fourth value is set
    	// independently of the currency.
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_MAGIC] = new FurnitureInfo("magic", MONEY_TYPE.GOLD, 15000, 60);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_SPACE] = new FurnitureInfo("space", MONEY_TYPE.GEM, 1000, 40);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_TOTEM] = new FurnitureInfo("totem", MONEY_TYPE.CRYSTAL, 120, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_PARASOL] = new FurnitureInfo("parasol", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_ARCADE] = new FurnitureInfo("arcade", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_PENGUIN] = new FurnitureInfo("penguin", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.SHELF][Instance.FURNITURE_SHELF_GARDEN] = new FurnitureInfo("garden", MONEY_TYPE.GEM, 1000, 0);
    
    	// Resets numbering for shelves. Twenty distinct keys give sequence 1 through 20.
    	i = 1;
    	foreach(var p in _furnitureDic[FURNITURE_ID.SHELF]) {
    		_furnitureDic[FURNITURE_ID.SHELF][p.Key].sequence = i;
    		++i;
    	}

    	// Decoration
    	_furnitureDic[FURNITURE_ID.DECO] = new Dictionary<string, FurnitureInfo>();
    	// The free first entry in this category uses FURNITURE_DECO_EMPTY with display name
    	// "empty" rather than "normal". It is still priced 0 in GOLD and still receives sequence 1
    	// if it enumerates first.
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_EMPTY] = new FurnitureInfo("empty", MONEY_TYPE.GOLD, 0, 0); 	
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_SOFA] = new FurnitureInfo("sofa", MONEY_TYPE.GOLD, 15000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_STAND] = new FurnitureInfo("stand", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_BEAR] = new FurnitureInfo("bear", MONEY_TYPE.CRYSTAL, 300, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_REDLIGHT] = new FurnitureInfo("redlight", MONEY_TYPE.GOLD, 30000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_PHONE] = new FurnitureInfo("phone", MONEY_TYPE.GEM, 1500, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_CANDY] = new FurnitureInfo("candy", MONEY_TYPE.GOLD, 20000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_BASEBALL] = new FurnitureInfo("baseball", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_SCULPTURE] = new FurnitureInfo("sculpture", MONEY_TYPE.GOLD, 30000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_TREASURE] = new FurnitureInfo("treasure", MONEY_TYPE.GEM, 2000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_BIRDCAGE] = new FurnitureInfo("birdcage", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_PUMPKIN] = new FurnitureInfo("pumpkin", MONEY_TYPE.GEM, 1500, 0);
    	// Dinosaur and magicball carry the 60 and 40 pair for decorations, both priced in CRYSTAL.
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_DINOSAUR] = new FurnitureInfo("dinosaur", MONEY_TYPE.CRYSTAL, 200, 60);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_MAGICBALL] = new FurnitureInfo("magicball", MONEY_TYPE.CRYSTAL, 120, 40);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_ROBOT] = new FurnitureInfo("robot", MONEY_TYPE.GOLD, 10000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_DOLPHIN] = new FurnitureInfo("dolphin", MONEY_TYPE.GEM, 1000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_CRANE] = new FurnitureInfo("crane", MONEY_TYPE.CRYSTAL, 150, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_SNOWGLOBE] = new FurnitureInfo("snowglobe", MONEY_TYPE.GOLD, 10000, 0);
    	_furnitureDic[FURNITURE_ID.DECO][Instance.FURNITURE_DECO_GARDEN] = new FurnitureInfo("garden", MONEY_TYPE.GOLD, 10000, 0);

    	// Last numbering pass. The 19 decoration assignments give 1 through 19 when keys are
    	// distinct, and i is not read after this loop.
    	i = 1;
    	foreach(var p in _furnitureDic[FURNITURE_ID.DECO]) {
    		_furnitureDic[FURNITURE_ID.DECO][p.Key].sequence = i;
    		++i;
    	}
    }
    #endregion
}

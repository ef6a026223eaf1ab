/*
 * Builds the pet table that _initPet stores in g_mapPetInfo, one PetAniInfo per PET_ID. Each entry
 * is made from literal arguments: a name string, a number, a list of ints, an unlock type and, for
 * two entries, an extra number. A few entries are then patched with a combineCharID. A final pass
 * gives every stored entry a sequence number in the order the dictionary enumerates it. That pass
 * runs last, so an entry added after it gets no number from this method.
 */
using System.Collections.Generic;
using LitJson;

public partial class GameData : Singleton<GameData> {

    /// <summary>
    /// Fills the whole table in one call. The later steps depend on earlier ones: the combineCharID
    /// assignments need their entries to exist, and the numbering loop needs the table to be
    /// complete.
    /// </summary>
    void _initPet() {
		// A new dictionary is created on every call, so calling this again throws away the old
		// table and any changes made to its objects. Entries are stored with the indexer rather
		// than Add, so a repeated key would silently replace the earlier entry instead of
		// throwing.
		g_mapPetInfo = new Dictionary<PET_ID, PetAniInfo>();
		// From here through the desertfox entry, the third argument never decreases: 0 for dog,
		// then 1000, 1500, 2000 and up to 6000. The two-element lists also grow, from {2000,3000}
		// up to {40000,60000}, though not every step follows that pattern.
		g_mapPetInfo[PET_ID.PET_DOG] = new PetAniInfo(PET_ID.PET_DOG, "dog", 0, new List<int>{2000,3000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CAT] = new PetAniInfo(PET_ID.PET_CAT, "cat", 1000, new List<int>{3000,4000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_PIG] = new PetAniInfo(PET_ID.PET_PIG, "pig", 1000, new List<int>{4500,6000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_PENGUIN] = new PetAniInfo(PET_ID.PET_PENGUIN, "penguin", 1000, new List<int>{4500,6000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_FLOWER] = new PetAniInfo(PET_ID.PET_FLOWER, "flower", 1500, new List<int>{6500,8500}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_GORILLA] = new PetAniInfo(PET_ID.PET_GORILLA, "gorilla", 1500, new List<int>{6500,8500}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SNAIL] = new PetAniInfo(PET_ID.PET_SNAIL, "snail", 1500, new List<int>{6500,8500}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_PARROT] = new PetAniInfo(PET_ID.PET_PARROT, "parrot", 2000, new List<int>{9000,12000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_TUNA] = new PetAniInfo(PET_ID.PET_TUNA, "tuna", 2000, new List<int>{9000,12000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_RABBIT] = new PetAniInfo(PET_ID.PET_RABBIT, "rabbit", 2000, new List<int>{9000,12000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_DINOSAUR] = new PetAniInfo(PET_ID.PET_DINOSAUR, "dinosaur", 2500, new List<int>{12000,15000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_ROBOT] = new PetAniInfo(PET_ID.PET_ROBOT, "robot", 2500, new List<int>{12000,15000}, PET_UNLOCK_TYPE.COIN);
		// Chameleon and tree take a three-element list, and dwarfs further down takes six. The
		// list length varies from entry to entry, so code reading these lists cannot assume two
		// elements.
		g_mapPetInfo[PET_ID.PET_CHAMELEON] = new PetAniInfo(PET_ID.PET_CHAMELEON, "chameleon", 2500, new List<int>{8000,9000,10000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_TREE] = new PetAniInfo(PET_ID.PET_TREE, "tree", 2500, new List<int>{8000,9000,10000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_KANGAROO] = new PetAniInfo(PET_ID.PET_KANGAROO, "kangaroo", 2500, new List<int>{16000,20000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SCARECROW] = new PetAniInfo(PET_ID.PET_SCARECROW, "scarecrow", 2500, new List<int>{16000,20000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_FROG] = new PetAniInfo(PET_ID.PET_FROG, "frog", 2500, new List<int>{16000,20000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_MOLE] = new PetAniInfo(PET_ID.PET_MOLE, "mole", 3000, new List<int>{20000,24000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SEAL] = new PetAniInfo(PET_ID.PET_SEAL, "seal", 3000, new List<int>{20000,24000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CROCODILE] = new PetAniInfo(PET_ID.PET_CROCODILE, "crocodile", 3000, new List<int>{20000,24000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_FLYINGSQUIRREL] = new PetAniInfo(PET_ID.PET_FLYINGSQUIRREL, "flyingsquirrel", 3000, new List<int>{20000,24000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_BLOWFISH] = new PetAniInfo(PET_ID.PET_BLOWFISH, "blowfish", 3000, new List<int>{20000,24000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_GENIE] = new PetAniInfo(PET_ID.PET_GENIE, "genie", 3000, new List<int>{20000,24000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_RAIKY] = new PetAniInfo(PET_ID.PET_RAIKY, "raiky", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_FOX] = new PetAniInfo(PET_ID.PET_FOX, "fox", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SKUNK] = new PetAniInfo(PET_ID.PET_SKUNK, "skunk", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_MEERKAT] = new PetAniInfo(PET_ID.PET_MEERKAT, "meerkat", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_GARGOYLE] = new PetAniInfo(PET_ID.PET_GARGOYLE, "gargoyle", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_WINDUPTOY] = new PetAniInfo(PET_ID.PET_WINDUPTOY, "winduptoy", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_ENTEROCTOPUS] = new PetAniInfo(PET_ID.PET_ENTEROCTOPUS, "enteroctopus", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_HAMBURGER] = new PetAniInfo(PET_ID.PET_HAMBURGER, "hamburger", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SNAKE] = new PetAniInfo(PET_ID.PET_SNAKE, "snake", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CHICKEN] = new PetAniInfo(PET_ID.PET_CHICKEN, "chicken", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_EAGLE] = new PetAniInfo(PET_ID.PET_EAGLE, "eagle", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CACTUS] = new PetAniInfo(PET_ID.PET_CACTUS, "cactus", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_ALPACA] = new PetAniInfo(PET_ID.PET_ALPACA, "alpaca", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.COIN);
		// Ricecake sits among the COIN entries but uses EVENT_CHUSEOK and an empty list. Its place
		// in the sequence numbering depends on where it is inserted, here between alpaca and
		// pelican.
		g_mapPetInfo[PET_ID.PET_RICECAKE] = new PetAniInfo(PET_ID.PET_RICECAKE, "ricecake", 4000, new List<int>{}, PET_UNLOCK_TYPE.EVENT_CHUSEOK);
		g_mapPetInfo[PET_ID.PET_PELICAN] = new PetAniInfo(PET_ID.PET_PELICAN, "pelican", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_RACCOON] = new PetAniInfo(PET_ID.PET_RACCOON, "raccoon", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_TURTLE] = new PetAniInfo(PET_ID.PET_TURTLE, "turtle", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.COIN);
		
		// Griffin uses TRANSFORM with five arguments, while unicorn and deer below pass a sixth
		// value. The constructor must therefore accept both forms, through a default parameter or
		// an overload.
		g_mapPetInfo[PET_ID.PET_GRIFFIN] = new PetAniInfo(PET_ID.PET_GRIFFIN, "griffin", 4000, new List<int>{}, PET_UNLOCK_TYPE.TRANSFORM);
		// Christmastree is COIN but its list {5000,9000} is lower than the {29000,35000} used by
		// the entries around it.
		g_mapPetInfo[PET_ID.PET_CHRISTMASTREE] = new PetAniInfo(PET_ID.PET_CHRISTMASTREE, "christmastree", 4000, new List<int>{5000,9000}, PET_UNLOCK_TYPE.COIN);
		// The name string "tiger" does not match the PET_WHITETIGER id. Names here are written out
		// by hand, not derived from the enum, so any lookup by name must use "tiger".
		g_mapPetInfo[PET_ID.PET_WHITETIGER] = new PetAniInfo(PET_ID.PET_WHITETIGER, "tiger", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		// Dwarfs has six equal list values of 15000, unlike the two-value lists of the other
		// 5000-level entries.
		g_mapPetInfo[PET_ID.PET_DWARFS] = new PetAniInfo(PET_ID.PET_DWARFS, "dwarfs", 5000, new List<int>{15000,15000,15000,15000,15000,15000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_OWL] = new PetAniInfo(PET_ID.PET_OWL, "owl", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CORAL] = new PetAniInfo(PET_ID.PET_CORAL, "coral", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_MUSHROOM] = new PetAniInfo(PET_ID.PET_MUSHROOM, "mushroom", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_BAT] = new PetAniInfo(PET_ID.PET_BAT, "bat", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_LITTLEGHOST] = new PetAniInfo(PET_ID.PET_LITTLEGHOST, "littleghost", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SAUSAGE] = new PetAniInfo(PET_ID.PET_SAUSAGE, "sausage", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SCALLOP] = new PetAniInfo(PET_ID.PET_SCALLOP, "scallop", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_DIONAEA] = new PetAniInfo(PET_ID.PET_DIONAEA, "dionaea", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_BULLDOG] = new PetAniInfo(PET_ID.PET_BULLDOG, "bulldog", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SLOTH] = new PetAniInfo(PET_ID.PET_SLOTH, "sloth", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_ICECREAM] = new PetAniInfo(PET_ID.PET_ICECREAM, "icecream", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_GIRAFFE] = new PetAniInfo(PET_ID.PET_GIRAFFE, "giraffe", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_DOBERMAN] = new PetAniInfo(PET_ID.PET_DOBERMAN, "doberman", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_PEACOCK] = new PetAniInfo(PET_ID.PET_PEACOCK, "peacock", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_MIMIC] = new PetAniInfo(PET_ID.PET_MIMIC, "mimic", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SHRIMP] = new PetAniInfo(PET_ID.PET_SHRIMP, "shrimp", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_BEE] = new PetAniInfo(PET_ID.PET_BEE, "bee", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SHOOTINGSTAR] = new PetAniInfo(PET_ID.PET_SHOOTINGSTAR, "shootingstar", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_TANK] = new PetAniInfo(PET_ID.PET_TANK, "tank", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_LUGGAGE] = new PetAniInfo(PET_ID.PET_LUGGAGE, "luggage", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_UDON] = new PetAniInfo(PET_ID.PET_UDON, "udon", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_SHEEP] = new PetAniInfo(PET_ID.PET_SHEEP, "sheep", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_HERMITCRAB] = new PetAniInfo(PET_ID.PET_HERMITCRAB, "hermitcrab", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_LION] = new PetAniInfo(PET_ID.PET_LION, "lion", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_HEDGEHOG] = new PetAniInfo(PET_ID.PET_HEDGEHOG, "hedgehog", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_OSTRICH] = new PetAniInfo(PET_ID.PET_OSTRICH, "ostrich", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_MOUSE] = new PetAniInfo(PET_ID.PET_MOUSE, "mouse", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_BLACKLEOPARD] = new PetAniInfo(PET_ID.PET_BLACKLEOPARD, "blackleopard", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CLOUD] = new PetAniInfo(PET_ID.PET_CLOUD, "cloud", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_CATBOT] = new PetAniInfo(PET_ID.PET_CATBOT, "catbot", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		g_mapPetInfo[PET_ID.PET_DESERTFOX] = new PetAniInfo(PET_ID.PET_DESERTFOX, "desertfox", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.COIN);
		
		// This group uses LIMITED. Its numbers and lists repeat the COIN levels: caterpillar
		// matches the 3500 tier, bull the 4000 tier, and the rest the 5000 and 6000 tiers.
		g_mapPetInfo[PET_ID.PET_CATERPILLAR] = new PetAniInfo(PET_ID.PET_CATERPILLAR, "caterpillar", 3500, new List<int>{24000,29000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_BULL] = new PetAniInfo(PET_ID.PET_BULL, "bull", 4000, new List<int>{29000,35000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_COOKIE] = new PetAniInfo(PET_ID.PET_COOKIE, "cookie", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_AXOLOTL] = new PetAniInfo(PET_ID.PET_AXOLOTL, "axolotl", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_SEAPINEAPPLE] = new PetAniInfo(PET_ID.PET_SEAPINEAPPLE, "seapineapple", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_TOAD] = new PetAniInfo(PET_ID.PET_TOAD, "toad", 5000, new List<int>{35000,50000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_DIARY] = new PetAniInfo(PET_ID.PET_DIARY, "diary", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_TOTEM] = new PetAniInfo(PET_ID.PET_TOTEM, "totem", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_CLOCK] = new PetAniInfo(PET_ID.PET_CLOCK, "clock", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_BEETLEBOT] = new PetAniInfo(PET_ID.PET_BEETLEBOT, "beetlebot", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.LIMITED);
		g_mapPetInfo[PET_ID.PET_GLOBE] = new PetAniInfo(PET_ID.PET_GLOBE, "globe", 6000, new List<int>{40000,60000}, PET_UNLOCK_TYPE.LIMITED);
		
		
		// COMBINE entries get an empty list, and the constructor does not set their combineCharID.
		g_mapPetInfo[PET_ID.PET_RUDOLPH] = new PetAniInfo(PET_ID.PET_RUDOLPH, "rudolph", 3500, new List<int>(), PET_UNLOCK_TYPE.COMBINE);
		// Set only after the line above has stored the entry. Reading g_mapPetInfo[key] for a
		// missing key throws KeyNotFoundException, so this line cannot come first. The assignment
		// also compiles only because PetAniInfo is a reference type; for a struct, setting a
		// member through the indexer's return value is a compile error.
		g_mapPetInfo[PET_ID.PET_RUDOLPH].combineCharID = CHAR_ID.CHAR_SANTA;
		g_mapPetInfo[PET_ID.PET_WOLF] = new PetAniInfo(PET_ID.PET_WOLF, "wolf", 3500, new List<int>(), PET_UNLOCK_TYPE.COMBINE);
		g_mapPetInfo[PET_ID.PET_WOLF].combineCharID = CHAR_ID.CHAR_WOLFGIRL;
		g_mapPetInfo[PET_ID.PET_DONKEY] = new PetAniInfo(PET_ID.PET_DONKEY, "donkey", 3500, new List<int>(), PET_UNLOCK_TYPE.COMBINE);
		g_mapPetInfo[PET_ID.PET_DONKEY].combineCharID = CHAR_ID.CHAR_SWORDMAN;
		g_mapPetInfo[PET_ID.PET_POLARBEAR] = new PetAniInfo(PET_ID.PET_POLARBEAR, "polarbear", 3500, new List<int>(), PET_UNLOCK_TYPE.COMBINE);
		g_mapPetInfo[PET_ID.PET_POLARBEAR].combineCharID = CHAR_ID.CHAR_SNOWMAN;
		// Unicorn passes 20 and deer passes 40 as a sixth argument. They are the only entries that
		// do.
		g_mapPetInfo[PET_ID.PET_UNICORN] = new PetAniInfo(PET_ID.PET_UNICORN, "unicorn", 4000, new List<int>(), PET_UNLOCK_TYPE.TRANSFORM, 20);
		g_mapPetInfo[PET_ID.PET_DEER] = new PetAniInfo(PET_ID.PET_DEER, "deer", 5000, new List<int>(), PET_UNLOCK_TYPE.TRANSFORM, 40);
		
		// Goldenpig is the only GEM entry. It has an empty list and 1000 as its third argument.
		g_mapPetInfo[PET_ID.PET_GOLDENPIG] = new PetAniInfo(PET_ID.PET_GOLDENPIG, "goldenpig", 1000, new List<int>(), PET_UNLOCK_TYPE.GEM);

       


		// Numbering starts at 2, so this loop never gives any entry 0 or 1. There are 93
		// assignments above, and all their keys are distinct, so the entries receive 2 through 94.
		int sequence = 2;
		// The loop only changes fields on the stored PetAniInfo objects; it never replaces a
		// dictionary value. Because of that, enumeration is not invalidated and no
		// InvalidOperationException is thrown. Dictionary<TKey,TValue> does not document its
		// enumeration order. With only insertions and no removals, the usual implementation
		// returns insertion order, so the numbers follow the order of the assignments above.
		// Reordering lines changes which pet gets which number.
		foreach (KeyValuePair<PET_ID, PetAniInfo> platform in g_mapPetInfo)
		{
			// The value is looked up again through platform.Key. It is the same object as
			// platform.Value, so the sequence is written into the stored entry itself.
			g_mapPetInfo[platform.Key].sequence = sequence;
			// Each entry gets the next number. For example, dog is enumerated first and gets 2,
			// and cat gets 3.
			sequence++;
		}
    }
}

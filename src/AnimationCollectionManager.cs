/*
 * Maps a character name or a pet ID to the GameData.ANIMATION_ID group whose table lists it.
 * getInstance hands out a lazily created shared instance, but the public constructor also allows
 * separate ones. The class keeps no state, so every instance answers the same way. Each lookup
 * builds its arrays afresh, files them in a dictionary under their ANIMATION_ID, and scans them
 * until an entry matches. When nothing matches, it falls back to the first group of that kind.
 */
using System.Collections.Generic;

public class AnimationCollectionManager{
	/// <summary>
	/// Takes no arguments and sets nothing; because it is public, callers can create instances
	/// apart from the one getInstance shares.
	/// </summary>
	public AnimationCollectionManager(){
	}

	/// <summary>
	/// Holds the shared instance; it stays null until the first getInstance call creates it.
	/// </summary>
	private static AnimationCollectionManager _collectionManager = null;
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static AnimationCollectionManager getInstance(){
		if(_collectionManager == null){
			_collectionManager = new AnimationCollectionManager();
		}
		return _collectionManager;
	}

	/// <summary>
	/// Returns the ANIMATION_ID group whose array contains characterName, using string.Equals,
	/// which is ordinal and case-sensitive. For example, "alien" fails every entry of
	/// characterList, then matches the first entry of chara2List, so the result is
	/// CharacterAnimation2, while "Alien" matches nothing. A null, empty or unknown name falls
	/// through to CharacterAnimation, the same value a name in characterList gets, so the result
	/// alone cannot tell a first-group name from an unlisted one.
	/// </summary>
	public GameData.ANIMATION_ID getCharacterAnimation(string characterName){
		// Each array lists the names belonging to one animation group. These arrays and the
		// dictionary below are rebuilt on every call, so each lookup allocates them again and
		// scans names in order until it finds a match.
		string[] characterList = {
			"ballerina",		"bear",			"beatenboxer",		"boxer",			"bunny",
			"candymischievousboy",	"catboxer",		"cheerleader",		"christmaself",		"coldrapper",
			"delivery",		"duckballerina",	"earlywolfgirl",	"elf",				"explorer",
			"goldaxlumberjack",	"kungfu",		"non",			"nutcracker",		"plumber",
			"rapper",		"runner",		"salesman",		"saleswoman",		"sheriff",
			"skeleton",		"space",		"taekwondo",		"tennis",		"vampire",
			"zeus",			"comingsoon_non"
		};
		string[] chara2List = {
			"alien",		"americanfootball",	"cupid",		"cyborg",		"eatingbunny",
			"giftnutcracker",	"goldsheriff",		"hairsaleswoman",	"healthjuicevampire",	"hunter",
			"jackpotbunny",		"knight",		"magician",		"muaythai",		"princess",
			"rhythmicgymnast",	"special",		"tomboy",		"troubado",		"witch",
			"wolfgirl"
		};
		string[] chara3List = {
			"frankenstein",		"gladiator",		"junglesalesman",	"mummy",		"permsalesman",
			"santa2",		"santa",		"saunabear",		"secretagent",		"shavedplumber",
			"sorcerer",		"spacecop",		"studycheerleader",	"sunspecial",		"sunvampire",
			"surfer",		"swordman",		"thief",		"toiletpharaoh",	"volleyball",
			"wizard",		"zombie"
		};
		// "gladiator" appears here and also in chara3List; a name listed twice resolves to
		// whichever of its groups the dictionary enumeration reaches first.
		string[] chara4List = {
			"bgirl",	"billionaire",	"bodybuilder",	"capoeira",	"chef",
			"firefighter",	"gladiator",	"hula",		"madscientist",	"masterswordsmen",
			"nurse",	"painter",	"pizza",	"rocker",	"welshkendo",
			"whitenurse",	"whitetaekwondo",	"wontonkungfu"
		};
		string[] chara5List = {
			"battle",	"championboxer",		"legend",		"littleswordsman",		"littlewarrior",
			"littlewhite",	"lumberjack",			"macho",			"mountaineer",			"racingdriver",
			"shadow",	"skating",			"stewardess",			"swordman2",			"vacationbusinessman",
			"viking",	"wolfgirl2",			"wrestlers",			"yoga"
		};
		string[] chara6List = {
			"animal2",	"animal",			"conducting2",			"conducting",			"female",
			"foxgirl",	"gentleman",			"hero",				"luxury",			"makeup",
			"piratemermaidprince",	"shark",			"shepherd",			"sniper",			"stakeout",
			"success",	"tiger",			"trainee",			"ufo"
		};
		string[] chara7List = {
			"beggarbillionaire",		"devil",		"eskimo",	"kendo",		"maturetomboy",
			"miner",			"mischievousboy",	"pharaoh",	"primitiveman",		"sailor",
			"sheriffgirl",			"snowman2",		"snowman",	"swordknight",		"teenidol",
			"weightliftingplayer"
		};
		string[] chara8List = {
			"athena",		"chinesefairy",		"diaochan",		"guanyu",	"hermes",
			"icehockeyplayer",	"karate",		"phantom",		"rich",		"windelf",
			"xian",			"zhangfei"
		};
		string[] chara9List = {
			"armydrummer",		"ghost",		"grimreaper",		"hades",	"invisible",
			"poseidon",		"progamer",		"psychokinesis",	"puppet",	"solardeity",
			"weathermaster",	"welder",		"werewolf"
		};
		string[] chara10List = {
			"archer",			"bartender",		"busker",		"centaur",		"chinesedress",
			"curling",			"ent",			"gymnast",		"medusa",		"moonlightwolfgirl2",
			"moonlightwolfgirl",		"officer",		"swimmer",		"swordsmen",		"wanderersheriff",
			"winemaker"
		};
		string[] chara11List ={
			"assassin",		"darkelf",		"exorcist",		"figure",		"goblin",
			"hermitswordsmen",	"marathonrunner",	"mermaidprince",	"monk",		"skateboarder",
			"sunwukong"
		};
		string[] chara12List ={
			"basketball",		"blacksmith",		"cyclist",		"fortuneteller",	"hacker",
			"inline",		"jouster",		"littlebusinessman",	"maid",			"mechanical",
			"pilot",		"sculptor"
		};
		string[] chara13List ={
			"butler",		"dragonrider",		"fencer",		"fisherman",		"hairdresser",
			"magicalgirl",		"maleidol",		"newbride",		"random",		"random1",
			"random2",		"random3",		"random4",		"randomcharacter",	"seabedexplorer",
			"soccer"
		};
		string[] chara14List = {
			"admiral",	"dj",		"elementalist",		"goldenboxer",	"icequeen",
			"mechanic",	"model",	"prince",		"skier",	"stuntman"
		};
		string[] chara15List = {
			"bobsleigh",	 "catcher",		"catgirl",		"darknurse",	"dokkaebi",
			 "fighter",	 "florist",	 "gardner",		 "girlpizza",		 "juggler",
			 "sumo",	 "winterbunny"
		};
		string[] chara16List = {
			"bride",	"cardsoldier",	"client",	"cowardlylion",		"dorothy",
			"fairy",	"groom",	"holmes",	"kid",			"orc",
			"tinwoodman", 	"troll",	"umeflower"
		};
		string[] chara17List = {
			"bluedragon",	"caddy",		"director",		"fallenangel",		"golfer",
			"heartqueen",	"lestrade",		"mountaindragon",	"reddragon"
		};
		string[] chara18List = {
			"astaroth",	"flowerdragon",		"jester",	"mechanicbodybuilder",	"moai",
			"paladin",	"skeletonking",		"spacenurse",	"sphinx"
		};
		string[] chara19List = {
			"abaddon",	"balloon",	"boyhero",	"devilking",	"littleprince",
			"matryoshka",	"priest",	"rolypolytoy",	"samulnori",	"snowboard",
			"snowwhite",	"survivor",	"warlock"
		};
		string[] chara20List = {
			"alchemist", "alice",	"kungfuteacher", "madwarrior", "necromancer",
			"pangtong", "persiaprince",	"persiaprincess", "simayi", "yukionna",
			"zhugeliang"
		};
		string[] chara21List = {
			"babysitter", "battlesuitgirl", "bikinicheerleader", "bikinisecretary", "blackdragon",
			"counselor", "fireelf",	        "hitter",            "littlesnowman",   "motorcycleracer",
			"paparazzi", "referee",         "waterelf"
		};
		string[] chara22List = {
			"announcer",	"apprentice",	"baby",		"deathknight",		"draculawife",
			"elevatorgirl",	"farmer",	"guard",	"holydragon",		"insectcollector",
			"king",		"pitcher",	"revivalangel",	"victorioustennis"
		};
		string[] chara23List = {
			"druid",	"emperor",	"fastfood",		"hanbokcheerleader",	"merchant",
			"newspaper",	"postman",	"tabletennis",		"taekwonboy",		"tribechief",
			"trumpeter",	"violinist",	"weathercaster"
		};
		string[] chara24List = {
			"streamer",	"lovespacecop",	"sleepsalesman",	"fluffycheerleader",	"fourstarofficer",
			"candygirl",	"wushu",	"wushuspear",	        "wushusword",		"mancyborg",
			"lifeguard",	"sharkgirl",	"crabman",	        "bonedragon",		"vacationboxer",
			"recoveryzombie"
		};
		string[] chara25List = {
			"bucketlittlesnowman",	"squidboy",	"painterman",		"bikinibunny",		"dinotomboy",
			"dragonhunter",	"engineer",	"virginghost",	"littlewitch",		"dinomischievousboy",
			"icedelivery",	"watersheriff",	"anubis",	"dinocupid"
		};
		string[] chara26List = {
			"animalweightliftingplayer",	 "bosslittlewarrior",	  "futurebodybuilder",	  "infectionsurvivor",	  "eastkungfu",
			"harpy",	 "queen",	 "moonelf",	 "cancandancer",	 "meninblackalien",
			"applecupid",	"dollgirl",	"dinomermaidprince",	 "chefwizard",	 "dragonwushu"
		};
		string[] chara27List = {
			"redbasketball",	"spacesoldier",	"halloweennurse",	"orientaldragon",	"guardiannutcracker",
			"firedevil",	"sleepprincess",	"blackballerina",	"militarygirl",	"earlvampire",
			"concertcheerleader",	"mexicansheriff",	"pandakungfu",	"salesmanja",	"winterballerina",
			"redmask"
		};
		string[] chara28List = {
			"bluemask",	"yellowmask",	"pinkmask",	"glassman",	"martialarts",
			"graffiti",	"blackmask"
		};
		string[] chara29List = {
			"whitemask",	"windboy",	"beekeeper",	"gildong",	"mechadragon",
			"mvphitter",	"firefoxgirl",	"giftdollgirl",	"darksheriff"
		};
		string[] chara30List = {
			"helicopterpilot",	"greenmask",	"octopusgraffiti",	"silvermask",	"fightertaekwondo",
			"spacepizza",	"queensnowwhite",	"schoolboy",	"schoolgirl"
		};
		string[] chara31List = {
			"goldmask",	"schoolbunny",	"polarbear",	"bakerygladiator",	"fallenlittlewhite",
			"wolfshepherd",	"junglemischievousboy",	"humanoid",	"bearbot",	"humanoidballerina",
			"humanoidkungfu",	"schooltaekwondo",	"schoolvampire"
		};
		// This is the last group, so a name found only here, such as "bandrapper", yields
		// CharacterAnimation32.
		string[] chara32List = {
			"emperordragon",
			"schoolnurse", "athleticteacher",
			"bandsaleswoman", "loveexplorer", "frogwarlock", "blackphantom", "bandrapper"
		};


		// Keys are the 32 CharacterAnimation values, each assigned once through the indexer, so
		// every group maps to exactly one array.
		Dictionary<GameData.ANIMATION_ID, string[]> aniDic = new Dictionary<GameData.ANIMATION_ID, string[]>();
		aniDic[GameData.ANIMATION_ID.CharacterAnimation] = characterList;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation2] = chara2List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation3] = chara3List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation4] = chara4List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation5] = chara5List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation6] = chara6List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation7] = chara7List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation8] = chara8List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation9] = chara9List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation10] = chara10List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation11] = chara11List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation12] = chara12List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation13] = chara13List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation14] = chara14List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation15] = chara15List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation16] = chara16List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation17] = chara17List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation18] = chara18List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation19] = chara19List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation20] = chara20List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation21] = chara21List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation22] = chara22List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation23] = chara23List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation24] = chara24List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation25] = chara25List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation26] = chara26List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation27] = chara27List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation28] = chara28List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation29] = chara29List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation30] = chara30List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation31] = chara31List;
		aniDic[GameData.ANIMATION_ID.CharacterAnimation32] = chara32List;

		// Linear scan that walks each group's array in turn and returns at the first exact match;
		// groups after the match are never examined.
		foreach (KeyValuePair<GameData.ANIMATION_ID, string[]> tmpPair in aniDic) {
			int arrayCount = tmpPair.Value.Length;
			for (int i = 0; i < arrayCount; ++i) {
				// The array element is the receiver of Equals, so a null characterName simply
				// compares unequal instead of throwing.
				if (tmpPair.Value[i].Equals(characterName)) {
					return tmpPair.Key;
				}
			}
		}
		// Reached only when no array holds the name, including null and empty input.
		return GameData.ANIMATION_ID.CharacterAnimation;
	}

	/// <summary>
	/// Pet counterpart of getCharacterAnimation: returns the PetAnimation group whose array holds
	/// petID, comparing enum values with ==. For example, PET_WOLF is absent from pet1List but is
	/// the last entry of pet2List, so the result is PetAnimation2. PET_GLOBE, the sole entry of
	/// pet6List, gives PetAnimation6. PET_NON is listed in pet1List and so gives PetAnimation1, the
	/// same value as the fallback.
	/// </summary>
	public GameData.ANIMATION_ID getPetAnimation(GameData.PET_ID petID){
		GameData.PET_ID[] pet1List = {
			GameData.PET_ID.PET_DOG,	GameData.PET_ID.PET_BLOWFISH,	GameData.PET_ID.PET_CAT,
			GameData.PET_ID.PET_CHAMELEON,	GameData.PET_ID.PET_COOKIE,	GameData.PET_ID.PET_CROCODILE,
			GameData.PET_ID.PET_DINOSAUR,	GameData.PET_ID.PET_FLOWER,	GameData.PET_ID.PET_FLYINGSQUIRREL,
			GameData.PET_ID.PET_FROG,	GameData.PET_ID.PET_GOLDENPIG,	GameData.PET_ID.PET_GORILLA,
			GameData.PET_ID.PET_KANGAROO,	GameData.PET_ID.PET_MOLE,	GameData.PET_ID.PET_PARROT,
			GameData.PET_ID.PET_PENGUIN,	GameData.PET_ID.PET_PIG,	GameData.PET_ID.PET_RABBIT,
			GameData.PET_ID.PET_ROBOT,	GameData.PET_ID.PET_SCARECROW,	GameData.PET_ID.PET_SEAL,
			GameData.PET_ID.PET_SNAIL,	GameData.PET_ID.PET_TREE,	GameData.PET_ID.PET_TUNA,
			GameData.PET_ID.PET_NON
		};

		GameData.PET_ID[] pet2List = {
			GameData.PET_ID.PET_CATERPILLAR,	GameData.PET_ID.PET_CHICKEN,	GameData.PET_ID.PET_DONKEY,
			GameData.PET_ID.PET_EAGLE,			GameData.PET_ID.PET_ENTEROCTOPUS,	GameData.PET_ID.PET_FOX,
			GameData.PET_ID.PET_GARGOYLE,		GameData.PET_ID.PET_GENIE,			GameData.PET_ID.PET_HAMBURGER,
			GameData.PET_ID.PET_MEERKAT,		GameData.PET_ID.PET_POLARBEAR,		GameData.PET_ID.PET_RAIKY,
			GameData.PET_ID.PET_RUDOLPH,		GameData.PET_ID.PET_SAUSAGE,		GameData.PET_ID.PET_SCALLOP,
			GameData.PET_ID.PET_SKUNK,			GameData.PET_ID.PET_SNAKE,			GameData.PET_ID.PET_WINDUPTOY,
			GameData.PET_ID.PET_WOLF
		};

		GameData.PET_ID[] pet3List = {
			GameData.PET_ID.PET_ALPACA,			GameData.PET_ID.PET_BAT,			GameData.PET_ID.PET_BULL,
			GameData.PET_ID.PET_CACTUS,			GameData.PET_ID.PET_CHRISTMASTREE,	GameData.PET_ID.PET_CORAL,
			GameData.PET_ID.PET_DEER,			GameData.PET_ID.PET_DWARFS,			GameData.PET_ID.PET_GRIFFIN,
			GameData.PET_ID.PET_LITTLEGHOST,	GameData.PET_ID.PET_MUSHROOM,		GameData.PET_ID.PET_OWL,
			GameData.PET_ID.PET_PELICAN,		GameData.PET_ID.PET_RACCOON,		GameData.PET_ID.PET_WHITETIGER,
			GameData.PET_ID.PET_TURTLE,			GameData.PET_ID.PET_UNICORN
		};

		GameData.PET_ID[] pet4List = {
			GameData.PET_ID.PET_BULLDOG,			 GameData.PET_ID.PET_DIONAEA,			 GameData.PET_ID.PET_SLOTH,	 GameData.PET_ID.PET_ICECREAM,			 GameData.PET_ID.PET_AXOLOTL,
			 GameData.PET_ID.PET_GIRAFFE,			 GameData.PET_ID.PET_SEAPINEAPPLE,			 GameData.PET_ID.PET_DOBERMAN,	 GameData.PET_ID.PET_PEACOCK,			 GameData.PET_ID.PET_MIMIC,
			 GameData.PET_ID.PET_SHRIMP,			 GameData.PET_ID.PET_TOAD,			 GameData.PET_ID.PET_BEE,	 GameData.PET_ID.PET_SHOOTINGSTAR,			 GameData.PET_ID.PET_TANK
		};

		GameData.PET_ID[] pet5List = {
			GameData.PET_ID.PET_LUGGAGE,			 GameData.PET_ID.PET_UDON,			 GameData.PET_ID.PET_SHEEP,	 GameData.PET_ID.PET_HERMITCRAB,			 GameData.PET_ID.PET_DIARY,
			 GameData.PET_ID.PET_LION,			 GameData.PET_ID.PET_HEDGEHOG,			 GameData.PET_ID.PET_TOTEM,	 GameData.PET_ID.PET_OSTRICH,			 GameData.PET_ID.PET_MOUSE,
			 GameData.PET_ID.PET_CLOCK,			 GameData.PET_ID.PET_BLACKLEOPARD,			 GameData.PET_ID.PET_CLOUD,	 GameData.PET_ID.PET_CATBOT,			 GameData.PET_ID.PET_BEETLEBOT,
			 GameData.PET_ID.PET_DESERTFOX
		};

		// A one-entry array still needs its own key, because the group is decided solely by which
		// array holds the ID.
		GameData.PET_ID[] pet6List = {
			GameData.PET_ID.PET_GLOBE
		};

		// Keys run from PetAnimation1 to PetAnimation6 with one array each; as with characters,
		// the arrays and dictionary are rebuilt on every call.
		Dictionary<GameData.ANIMATION_ID, GameData.PET_ID[]> aniDic = new Dictionary<GameData.ANIMATION_ID, GameData.PET_ID[]>();
		aniDic[GameData.ANIMATION_ID.PetAnimation1] = pet1List;
		aniDic[GameData.ANIMATION_ID.PetAnimation2] = pet2List;
		aniDic[GameData.ANIMATION_ID.PetAnimation3] = pet3List;
		aniDic[GameData.ANIMATION_ID.PetAnimation4] = pet4List;
		aniDic[GameData.ANIMATION_ID.PetAnimation5] = pet5List;
		aniDic[GameData.ANIMATION_ID.PetAnimation6] = pet6List;

		// The first matching group wins; an ID listed in two arrays would resolve to whichever one
		// the enumeration reaches first.
		foreach (KeyValuePair<GameData.ANIMATION_ID, GameData.PET_ID[]> tmpPair in aniDic) {
			int arrayCount = tmpPair.Value.Length;
			for (int i = 0; i < arrayCount; ++i) {
				if (tmpPair.Value[i] == petID) {
					return tmpPair.Key;
				}
			}
		}
		// Fallback for any PET_ID value that none of the arrays lists.
		return GameData.ANIMATION_ID.PetAnimation1;
	}

}

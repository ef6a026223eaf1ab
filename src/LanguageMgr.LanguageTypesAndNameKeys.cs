/*
 * Turns the current LanguageType into the string keys used to look up localized names, lock
 * labels, gift titles and language codes. MapLanguageName and PetLanguageName first map a game ID
 * to a fixed base word, then add a language prefix in front of it. LanguageName adds that same
 * prefix to any word the caller supplies. Only Korean, Japanese, both Chinese variants and
 * Portuguese get their own name and lock prefixes, and every other language falls back to the
 * English one, while getGiftTitle and getLanguageCode distinguish all ten non-English languages.
 * Each method reads LanguageType at call time, so results follow any later change of language.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	/// <summary>
	/// Plain holder of per-language text and paths. strRankingName starts as an empty list, so
	/// callers can Add to it at once, while the four string fields stay null until assigned.
	/// </summary>
	public class StringLanguagInfo 
	{
		public List<string> strRankingName = new List<string>();
		public string strFaceBookText;
		public string strCharacterNamePath;
		public string strCharacterLockPath;
		public string strITunesText;
    }
	
	/// <summary>
	/// The explicit values 0 to 11 are what getLanguageIndex returns, so renumbering or reordering
	/// members changes every index derived from it. No case in this class matches
	/// LANGUAGE_ENGLISH_US or LANGUAGE_ENGLISH_UK, so both always reach the English defaults.
	/// </summary>
	public enum LANGUAGE_TYPE
	{
		LANGUAGE_KOREAN = 0,
		LANGUAGE_JAPANESE = 1,
		LANGUAGE_CHINESE_SCH = 2,
		LANGUAGE_CHINESE_TCH = 3,
		LANGUAGE_ENGLISH_US = 4,
		LANGUAGE_ENGLISH_UK = 5,
		LANGUAGE_FRENCH = 6,
		LANGUAGE_ITALIAN = 7,
		LANGUAGE_RUSSIAN = 8,
		LANGUAGE_GERMAN = 9,
		LANGUAGE_SPANISH = 10,
		LANGUAGE_PORTUGAL = 11,
	}
	
	/// <summary>
	/// Builds the localized name key for a map: the first switch picks the base word and the second
	/// adds the language prefix. For example, MAP_TREE with LANGUAGE_JAPANESE gives
	/// "japanese_name_beanstalk", and with LANGUAGE_GERMAN it gives "english_name_beanstalk". Base
	/// words do not always follow the enum name (MAP_TREE is "beanstalk", MAP_CANDY is
	/// "sweetsland"), so keys must be read from this table rather than inferred.
	/// </summary>
	public string MapLanguageName( GameData.MAP_ID mapID )
	{
		// Stays empty for a map ID with no case below, so such an ID yields only the prefix, such
		// as "english_name_".
		string strName = string.Empty;
		switch( mapID )
		{
		case GameData.MAP_ID.MAP_CITY: strName = "city"; break;
		case GameData.MAP_ID.MAP_JUNGLE: strName = "jungle"; break;
		case GameData.MAP_ID.MAP_SPACECITY: strName = "spacecity"; break;
		case GameData.MAP_ID.MAP_TOWER: strName = "tower"; break;
		case GameData.MAP_ID.MAP_TREE: strName = "beanstalk"; break;
		case GameData.MAP_ID.MAP_CANDY: strName = "sweetsland"; break;
		case GameData.MAP_ID.MAP_CEMETERY: strName = "cemetery"; break;
		}
			
		// Uses the same prefix rules as LanguageName: any language without its own case, including
		// both English variants, gets the English prefix.
		switch( this.LanguageType )
		{
		case LANGUAGE_TYPE.LANGUAGE_KOREAN: strName = "korean_name_"+strName; break;
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE: strName = "japanese_name_"+strName; break;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: strName = "chinese_sch_name_"+strName; break;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: strName = "chinese_tch_name_"+strName; break;
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: strName = "portugal_name_"+strName; break;
		default: strName = "english_name_"+strName; break;
		}
		
		return strName;
	}

	/// <summary>
	/// Builds the localized name key for a pet the same way MapLanguageName does, with a base word
	/// per PET_ID followed by the language prefix. Most base words are the lowercase enum suffix,
	/// but PET_WHITETIGER maps to "tiger", so PET_WHITETIGER with LANGUAGE_KOREAN gives
	/// "korean_name_tiger".
	/// </summary>
	public string PetLanguageName( GameData.PET_ID petID )
	{
		string strName = string.Empty;

		switch (petID) 
		{
			case GameData.PET_ID.PET_DOG:
            strName = "dog";
				break;
			case GameData.PET_ID.PET_GORILLA:
            strName = "gorilla";
				break;
			case GameData.PET_ID.PET_FLOWER:
            strName = "flower";
				break;
			case GameData.PET_ID.PET_CAT:
            strName = "cat";
				break;
			case GameData.PET_ID.PET_PIG:
            strName = "pig";
				break;
			case GameData.PET_ID.PET_PENGUIN:
            strName = "penguin";
				break;
			case GameData.PET_ID.PET_SNAIL:
            strName = "snail";
				break;
			case GameData.PET_ID.PET_PARROT:
            strName = "parrot";
				break;
			case GameData.PET_ID.PET_TUNA:
            strName = "tuna";
				break;
			case GameData.PET_ID.PET_RABBIT:
            strName = "rabbit";
				break;
			case GameData.PET_ID.PET_DINOSAUR:
            strName = "dinosaur";
				break;
			case GameData.PET_ID.PET_ROBOT:
            strName = "robot";
				break;
			case GameData.PET_ID.PET_CHAMELEON:
            strName = "chameleon";
				break;

            case GameData.PET_ID.PET_TREE:
            strName = "tree";
                break;
			case GameData.PET_ID.PET_KANGAROO:
            strName = "kangaroo";
				break;
			case GameData.PET_ID.PET_SCARECROW:
            strName = "scarecrow";
				break;
			case GameData.PET_ID.PET_FROG:
            strName = "frog";
				break;
			case GameData.PET_ID.PET_MOLE:
            strName = "mole";
				break;
			case GameData.PET_ID.PET_SEAL:
            strName = "seal";
				break;
			case GameData.PET_ID.PET_CROCODILE:
            strName = "crocodile";
				break;
			case GameData.PET_ID.PET_FLYINGSQUIRREL:
            strName = "flyingsquirrel";
				break;
			case GameData.PET_ID.PET_BLOWFISH:
            strName = "blowfish";
				break;
			case GameData.PET_ID.PET_GENIE:
            strName = "genie";
				break;
			case GameData.PET_ID.PET_RAIKY:
            strName = "raiky";
				break;
	        case GameData.PET_ID.PET_FOX:
            strName = "fox";
                break;
			case GameData.PET_ID.PET_RUDOLPH:
            strName = "rudolph";
				break;
			case GameData.PET_ID.PET_WOLF:
            strName = "wolf";
				break;
			case GameData.PET_ID.PET_DONKEY:
            strName = "donkey";
				break;
			case GameData.PET_ID.PET_GOLDENPIG:
            strName = "goldenpig";
				break;
			case GameData.PET_ID.PET_POLARBEAR:
            strName = "polarbear";
				break;
			case GameData.PET_ID.PET_SKUNK:
            strName = "skunk";
				break;
			case GameData.PET_ID.PET_MEERKAT:
            strName = "meerkat";
				break;
			case GameData.PET_ID.PET_GARGOYLE:
            strName = "gargoyle";
				break;
		    case GameData.PET_ID.PET_WINDUPTOY:
            strName = "winduptoy";
				break;
			case GameData.PET_ID.PET_ENTEROCTOPUS:
            strName = "enteroctopus";
				break;
			case GameData.PET_ID.PET_HAMBURGER:
            strName = "hamburger";
				break;
			case GameData.PET_ID.PET_SNAKE:
            strName = "snake";
				break;
			case GameData.PET_ID.PET_CHICKEN:
            strName = "chicken";
				break;
			case GameData.PET_ID.PET_CATERPILLAR:
            strName = "caterpillar";
				break;
			case GameData.PET_ID.PET_EAGLE:
            strName = "eagle";
				break;
			case GameData.PET_ID.PET_ALPACA:
            strName = "alpaca";
				break;
			case GameData.PET_ID.PET_BULL:
            strName = "bull";
				break;
		    case GameData.PET_ID.PET_RICECAKE:
            strName = "ricecake";
				break;
			case GameData.PET_ID.PET_PELICAN:
            strName = "pelican";
				break;
			case GameData.PET_ID.PET_RACCOON:
            strName = "raccoon";
				break;
			case GameData.PET_ID.PET_TURTLE:
            strName = "turtle";
				break;
			case GameData.PET_ID.PET_CHRISTMASTREE:
            strName = "christmastree";
				break;
			case GameData.PET_ID.PET_WHITETIGER:
            strName = "tiger";
				break;
			case GameData.PET_ID.PET_DWARFS:
            strName = "dwarfs";
				break;
			case GameData.PET_ID.PET_OWL:
            strName = "owl";
				break;
			case GameData.PET_ID.PET_CORAL:
            strName = "coral";
				break;
			case GameData.PET_ID.PET_MUSHROOM:
            strName = "mushroom";
				break;
			case GameData.PET_ID.PET_BAT:
            strName = "bat";
				break;
			case GameData.PET_ID.PET_LITTLEGHOST:
            strName = "littleghost";
				break;
			case GameData.PET_ID.PET_SAUSAGE:
            strName = "sausage";
				break;
			case GameData.PET_ID.PET_COOKIE:
            strName = "cookie";
				break;
			case GameData.PET_ID.PET_SCALLOP:
            strName = "scallop";
				break;
			case GameData.PET_ID.PET_DIONAEA:
            strName = "dionaea";
				break;
			case GameData.PET_ID.PET_BULLDOG:
            strName = "bulldog";
				break;
			case GameData.PET_ID.PET_SLOTH:
            strName = "sloth";
				break;
			case GameData.PET_ID.PET_ICECREAM:
            strName = "icecream";
				break;
			case GameData.PET_ID.PET_AXOLOTL:
            strName = "axolotl";
				break;
			case GameData.PET_ID.PET_GIRAFFE:
            strName = "giraffe";
				break;
			case GameData.PET_ID.PET_SEAPINEAPPLE:
            strName = "seapineapple";
				break;
			case GameData.PET_ID.PET_DOBERMAN:
            strName = "doberman";
				break;
			case GameData.PET_ID.PET_PEACOCK:
            strName = "peacock";
				break;
			case GameData.PET_ID.PET_MIMIC:
            strName = "mimic";
				break;
			case GameData.PET_ID.PET_SHRIMP:
            strName = "shrimp";
				break;
			case GameData.PET_ID.PET_TOAD:
            strName = "toad";
				break;
			case GameData.PET_ID.PET_BEE:
            strName = "bee";
				break;
			case GameData.PET_ID.PET_SHOOTINGSTAR:
            strName = "shootingstar";
				break;
			case GameData.PET_ID.PET_TANK:
            strName = "tank";
				break;
			case GameData.PET_ID.PET_LUGGAGE:
            strName = "luggage";
				break;
			case GameData.PET_ID.PET_UDON:
            strName = "udon";
				break;
			case GameData.PET_ID.PET_SHEEP:
            strName = "sheep";
				break;
			case GameData.PET_ID.PET_HERMITCRAB:
            strName = "hermitcrab";
				break;
			case GameData.PET_ID.PET_DIARY:
            strName = "diary";
				break;
			case GameData.PET_ID.PET_LION:
            strName = "lion";
				break;
			case GameData.PET_ID.PET_HEDGEHOG:
            strName = "hedgehog";
				break;
			case GameData.PET_ID.PET_TOTEM:
            strName = "totem";
				break;
			case GameData.PET_ID.PET_OSTRICH:
            strName = "ostrich";
				break;
			case GameData.PET_ID.PET_MOUSE:
            strName = "mouse";
				break;
			case GameData.PET_ID.PET_CLOCK:
            strName = "clock";
				break;
			case GameData.PET_ID.PET_BLACKLEOPARD:
            strName = "blackleopard";
				break;
			case GameData.PET_ID.PET_CLOUD:
            strName = "cloud";
				break;
			case GameData.PET_ID.PET_CATBOT:
            strName = "catbot";
				break;
			case GameData.PET_ID.PET_BEETLEBOT:
            strName = "beetlebot";
				break;
			case GameData.PET_ID.PET_GLOBE:
            strName = "globe";
				break;
			// PET_EMPTY produces the "none" base word, for example "english_name_none", rather
			// than an empty one.
			case GameData.PET_ID.PET_EMPTY:
                strName = "none";
				break;
            // Any pet ID without its own case falls back to the dog's base word, so a PET_ID
            // missing from this switch quietly yields the dog's name key.
            default:
                strName = "dog";
                    break;
        }

        // Repeats the prefix table of LanguageName, so the result equals LanguageName(strName).
        // Both tables must change together if a language gets its own name prefix.
        switch (this.LanguageType)
        {
            case LANGUAGE_TYPE.LANGUAGE_KOREAN: strName = "korean_name_" + strName; break;
            case LANGUAGE_TYPE.LANGUAGE_JAPANESE: strName = "japanese_name_" + strName; break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: strName = "chinese_sch_name_" + strName; break;
            case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: strName = "chinese_tch_name_" + strName; break;
            case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: strName = "portugal_name_" + strName; break;
            default: strName = "english_name_" + strName; break;
        }

        return strName;
	}
	
	
	/// <summary>
	/// Returns the unlocked-label key for the current language. Every language other than Korean,
	/// the two Chinese variants, Japanese and Portuguese gets "english_unlocked".
	/// </summary>
	public string LanguageLock()
	{
		switch( this.LanguageType )
		{
		case LANGUAGE_TYPE.LANGUAGE_KOREAN: return "korean_unlocked";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: return "chinese_sch_unlocked";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: return "chinese_tch_unlocked";
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE: return "japanese_unlocked";
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: return "portugal_unlocked";
		default: return "english_unlocked";
		}
	}
	
	/// <summary>
	/// Unlike the name and lock keys, every non-English language has its own gift title key, and
	/// only the two English variants reach "gift_english". The Italian key is spelled
	/// "gift_Italian" with a capital I, and any string comparison against it must match that case.
	/// </summary>
	public string getGiftTitle()
	{
		switch( this.LanguageType )
		{
		case LANGUAGE_TYPE.LANGUAGE_KOREAN: return "gift_korean";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: return "gift_chinese_sch";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: return "gift_chinese_tch";
		case LANGUAGE_TYPE.LANGUAGE_GERMAN: return "gift_german";
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE: return "gift_japanese";
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN: return "gift_Italian";
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: return "gift_portugal";
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: return "gift_russian";
		case LANGUAGE_TYPE.LANGUAGE_SPANISH: return "gift_spanish";
		case LANGUAGE_TYPE.LANGUAGE_FRENCH: return "gift_french";
		default: return "gift_english";
		}
	}

	/// <summary>
	/// Returns the short code of the current language, for example "ru" for LANGUAGE_RUSSIAN and
	/// "en" for both English variants. German gives "ge" and the Chinese variants give "cns" and
	/// "cnt", so these values cannot be treated as ISO 639 codes.
	/// </summary>
	public string getLanguageCode()
	{
		switch( this.LanguageType )
		{
		case LANGUAGE_TYPE.LANGUAGE_KOREAN: return "ko";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: return "cns";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: return "cnt";
		case LANGUAGE_TYPE.LANGUAGE_GERMAN: return "ge";
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE: return "ja";
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN: return "it";
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: return "pt";
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN: return "ru";
		case LANGUAGE_TYPE.LANGUAGE_SPANISH: return "es";
		case LANGUAGE_TYPE.LANGUAGE_FRENCH: return "fr";
		default: return "en";
		}
	}
	
	/// <summary>
	/// Adds the current language's name prefix to a caller-supplied base word; for example, "cat"
	/// under LANGUAGE_CHINESE_TCH gives "chinese_tch_name_cat". Because C# concatenation treats
	/// null as empty, a null or empty selectName yields only the prefix.
	/// </summary>
	public string LanguageName( string selectName )
	{
		switch( this.LanguageType )
		{
		case LANGUAGE_TYPE.LANGUAGE_KOREAN: return "korean_name_"+selectName;
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE: return "japanese_name_"+selectName;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH: return "chinese_sch_name_"+selectName;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH: return "chinese_tch_name_"+selectName;
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL: return "portugal_name_"+selectName;
		default: return "english_name_"+selectName;
		}
	}

	/// <summary>
	/// Returns the enum's numeric value, for example 8 for LANGUAGE_RUSSIAN and 4 for
	/// LANGUAGE_ENGLISH_US, so the result depends directly on the numbers declared in
	/// LANGUAGE_TYPE.
	/// </summary>
	public int getLanguageIndex()
	{
		return Convert.ToInt32(this.LanguageType);
	}
}

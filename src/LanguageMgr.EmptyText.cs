/*
 * Picks the placeholder text for an empty value from the current LanguageType of this singleton
 * language manager.
 */
using UnityEngine;

public partial class LanguageMgr: Singleton<LanguageMgr>
{
	public string getEmpty(){
		switch (LanguageType) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			return "Empty";
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			return "Empty";
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
			return "Empty";
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
			return "Empty";
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
			return "Empty";
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
			return "Empty"; 
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			return "Empty";
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			// Korean is the only listed language with its own text; every other case returns the
			// English word.
			return "없음"; //Empty
		case LANGUAGE_TYPE.LANGUAGE_SPANISH:
			return "Empty"; 
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
		{
			return "Empty"; 
		}
		// Any language type not listed above also gets the English word.
		default:
			return "Empty";
		}
	}
}

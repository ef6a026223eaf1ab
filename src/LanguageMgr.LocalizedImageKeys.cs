/*
 * Maps a LANGUAGE_TYPE value to a string key for each of several localized UI items: the review
 * button and popup, exit text, the two tutorial panels, the title, the banner and the unlock
 * popup. Each method is a switch that returns a fixed key for each language case and an English
 * key for any language without one. Most methods take the language as an argument, but
 * LanguageUnLockString reads the manager's current LanguageType instead. LanguageMainTitleString
 * also writes ShareImageNumber, so code that reads that field sees whatever value the last call to
 * it set.
 */
using UnityEngine;
using LitJson;

public partial class LanguageMgr :Singleton<LanguageMgr>
{
	/// <summary>
	/// Returns "ui_button_review_" plus a per-language suffix, such as "ui_button_review_ge" for
	/// LANGUAGE_GERMAN. Any language without its own case, including values added to LANGUAGE_TYPE
	/// later, gets the "_en" key from the default branch.
	/// </summary>
	public string getReviewPopupButton(LANGUAGE_TYPE language)
	{
		switch (language) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				return "ui_button_review_cns";
			}
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				return "ui_button_review_cnt";
			}
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
			{
				return "ui_button_review_fr";
			}
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
			{
				return "ui_button_review_ge";
			}
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
			{
				return "ui_button_review_en";
			}
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
			{
				return "ui_button_review_ru";
			}
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				return "ui_button_review_jp";
			}
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			{
				return "ui_button_review_ko";
			}
		case LANGUAGE_TYPE.LANGUAGE_SPANISH:
			{
				return "ui_button_review_sp";
			}
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
			{
				return "ui_button_review_pt";
			}
		default:
			{
				return "ui_button_review_en";
			}
		}
	}

	/// <summary>
	/// Uses the same case layout as getReviewPopupButton but with the "ui_popup_review_" prefix.
	/// The two methods keep separate suffix tables, so changing one language's key here does not
	/// change its button key.
	/// </summary>
	public string getReviewPopupText(LANGUAGE_TYPE language)
	{
		switch (language) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				return "ui_popup_review_cns";
			}
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				return "ui_popup_review_cnt";
			}
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
			{
				return "ui_popup_review_fr";
			}
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
			{
				return "ui_popup_review_ge";
			}
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
			{
				return "ui_popup_review_en";
			}
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
			{
				return "ui_popup_review_ru";
			}
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				return "ui_popup_review_ja";
			}
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			{
				return "ui_popup_review_ko";
			}
		case LANGUAGE_TYPE.LANGUAGE_SPANISH:
			{
				return "ui_popup_review_sp";
			}
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
			{
				return "ui_popup_review_pt";
			}
		default:
			{
				return "ui_popup_review_en";
			}
		}
	}

	/// <summary>
	/// Builds keys as a language prefix plus "_exit_text". For example, Traditional Chinese gives
	/// "hant_exit_text", and an unmatched language gives "en_exit_text".
	/// </summary>
	public string LanguageExitText(LANGUAGE_TYPE language)
	{
		switch (language) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				return "hans_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				return "hant_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
			{
				return "fr_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
			{
				return "de_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
			{
				return "it_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
			{
				return "ru_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				return "ja_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			{
				return "ko_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_SPANISH:
			{
				return "es_exit_text";
			}
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
			{
				return "pt_exit_text";
			}
		default:
			{
				return "en_exit_text";
			}
		}
	}

	/// <summary>
	/// The left and right tutorial keys differ only in their trailing _1 or _2. A language case
	/// added here should also be added to LanguageTutorialStringRight so that both panels resolve
	/// to the same language.
	/// </summary>
	public string  LanguageTutorialStringLeft( LANGUAGE_TYPE language)
	{
		switch (language) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				return "Hans_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				return "Hant_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
			{
				return "fr_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
			{
				return "de_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
			{
				return "it_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
			{
				return "ru_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				return "ja_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			{
				return "ko_tutorial_account_1";
			}
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
			{
				return "pt_tutorial_account_1";
			}
		default:
			{
				return "en_tutorial_account_1";
			}
		}	
	}

	/// <summary>
	/// Mirrors LanguageTutorialStringLeft case for case, returning the _2 key. For example, Korean
	/// returns "ko_tutorial_account_2".
	/// </summary>
	public string  LanguageTutorialStringRight(LANGUAGE_TYPE language)
	{
		switch (language) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				return "Hans_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				return "Hant_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_FRENCH:
			{
				return "fr_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_GERMAN:
			{
				return "de_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_ITALIAN:
			{
				return "it_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_RUSSIAN:
			{
				return "ru_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				return "ja_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			{
				return "ko_tutorial_account_2";
			}
		case LANGUAGE_TYPE.LANGUAGE_PORTUGAL:
			{
				return "pt_tutorial_account_2";
			}
		default:
			{
				return "en_tutorial_account_2";
			}
		}	
	}

	/// <summary>
	/// Besides returning the title key, this sets the ShareImageNumber field as a side effect:
	/// Korean 1, Japanese 2, Simplified Chinese 3, Traditional Chinese 4 and every other language
	/// 0. Code that reads ShareImageNumber gets the value from the most recent call, so this method
	/// must run for the current language first.
	/// </summary>
	public string  LanguageMainTitleString(LANGUAGE_TYPE language)
	{
		// This empty starting value is never returned, because every branch, the default included,
		// assigns a key before the break.
		string mainTitleString = string.Empty;

		switch (language) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				ShareImageNumber = 3;
				mainTitleString = "Hans_title_infiniteStaircase";
			}
			break;
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				ShareImageNumber = 4;
				mainTitleString = "Hant_title_infiniteStaircase";
			}
			break;
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				ShareImageNumber = 2;
				mainTitleString = "ja_title_infiniteStaircase";
			
			}
			break;
		case LANGUAGE_TYPE.LANGUAGE_KOREAN:
			{
				ShareImageNumber = 1;
				mainTitleString = "ko_title_infiniteStaircase";

			}
			break;
		default:
			{
				ShareImageNumber = 0;
				mainTitleString = "en_title_infiniteStaircase";
			}
			break;
		}

		return mainTitleString;			
	}

	/// <summary>
	/// The language argument is ignored, so every language gets "en_Banner".
	/// </summary>
	public string  LanguageBunnerString(LANGUAGE_TYPE language)
	{
		return "en_Banner";
	}

	/// <summary>
	/// Takes no argument and switches on the LanguageType member, so the result follows whatever
	/// language the manager currently holds. Only Simplified Chinese, Traditional Chinese and
	/// Japanese get their own key; every other language gets "popup_en_unlock".
	/// </summary>
	public string  LanguageUnLockString()
	{
		switch (LanguageType) {
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH:
			{
				return "popup_Hans_unlock";
			}
		case LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH:
			{
				return "popup_Hant_unlock";
			}
		case LANGUAGE_TYPE.LANGUAGE_JAPANESE:
			{
				return "popup_ja_unlock";
			}
		default:
			{
				return "popup_en_unlock";
			}
		}
	}


	
}

/*
 * Turns a locale string into a LANGUAGE_TYPE, stores it here and on UserData, then saves it
 * through SaveData. It also holds per-language text tables and a helper that puts a value into a
 * template string.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//언어와 폰트를 설정해주는 처리

public partial class LanguageMgr : Singleton<LanguageMgr>
{
	public const int MAX_LANGUAGE = 12;
	//플레이어가 사용하는 언어타입.
	public LANGUAGE_TYPE LanguageType;

	//언어 정보(긴 텍스트)를 담아둘 딕셔너리.
	public Dictionary<LANGUAGE_TYPE, StringLanguagInfo> g_mapLanguageText = new Dictionary<LANGUAGE_TYPE, StringLanguagInfo>();

	//언어 정보(짧은 텍스트)를 담아둘 딕셔너리.
	public Dictionary<LANGUAGE_TYPE, StringLanguagInfo> g_mapLanguageTimeText = new Dictionary<LANGUAGE_TYPE, StringLanguagInfo>();
	public Dictionary<LANGUAGE_TYPE, StringLanguagInfo> g_mapLanguageWaveText = new Dictionary<LANGUAGE_TYPE, StringLanguagInfo>();
	public Dictionary<LANGUAGE_TYPE, StringLanguagInfo> g_mapLanguageThiefText = new Dictionary<LANGUAGE_TYPE, StringLanguagInfo>();
	public Dictionary<LANGUAGE_TYPE, StringLanguagInfo> g_mapLanguageMegaVoltText = new Dictionary<LANGUAGE_TYPE, StringLanguagInfo>();
	
	public int ShareImageNumber;

	/// <summary>
	/// Splits src at key and joins the first two pieces around score. For example, "Score #" with
	/// '#' and "50" gives "Score 50". Key must appear in src, and anything after a second key is
	/// dropped.
	/// </summary>
	public string SetDataToString(string src, char key,string score)
	{
		string dest = null;

		//key를 기준으로 앞,뒤를 나눈다.
		string[] data = src.Split(key);
		dest = data[0] + score + data[1];

		return dest;
	}

	public void AppLanguageType(string country)
	{
		// Keeps the full string, because country is cut to two characters next and the Chinese
		// case needs the longer form.
		string lowerString = country;
		// Country must be at least two characters long. The match is case-sensitive, so "KO" falls
		// to the English default.
		country = country.Substring(0, 2);

		LanguageType = LANGUAGE_TYPE.LANGUAGE_ENGLISH_US;
		switch (country)
		{
			case "ko":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_KOREAN;
					Singleton<UserData>.Instance.userLanguage = LanguageType;

					break;
				}
			case "ja":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_JAPANESE;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "pt":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_PORTUGAL;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "zh":
				{
					// The first seven characters decide the script. "zh-Hans-CN" becomes "zh-Hans"
					// and picks simplified Chinese. "zh-TW" is shorter than seven characters and
					// picks traditional Chinese, as does "zh-Hant-TW".
					if (lowerString.Length >= 7) 
					{
						lowerString = lowerString.Substring(0, 7);
					}
					else 
					{
						lowerString = "zh-Hant";
                    }
			
					if (lowerString == "zh-Hans")
					{
						LanguageType = LANGUAGE_TYPE.LANGUAGE_CHINESE_SCH;
						Singleton<UserData>.Instance.userLanguage = LanguageType;
					}
					else
					{
						LanguageType = LANGUAGE_TYPE.LANGUAGE_CHINESE_TCH;
						Singleton<UserData>.Instance.userLanguage = LanguageType;
					}
					break;
				}
			case "en":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_ENGLISH_US;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "fr":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_FRENCH;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "it":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_ITALIAN;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "ru":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_RUSSIAN;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "de":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_GERMAN;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			case "es":
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_SPANISH;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
			default:
				{
					LanguageType = LANGUAGE_TYPE.LANGUAGE_ENGLISH_US;
					Singleton<UserData>.Instance.userLanguage = LanguageType;
					break;
				}
		}
		// Saves the enum as an integer string, then writes the save data out.
		Singleton<SaveData>.Instance.setData(SaveData.SAVE_DATA.LANGUAGE, Convert.ToInt32(LanguageType).ToString());
		Singleton<SaveData>.Instance.updateSaveData();
	}
}

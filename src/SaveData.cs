/*
 * Keeps the game's save values in memory, keyed by the SAVE_DATA enum. It stores them in
 * PlayerPrefs as one base64 string of the BinaryFormatter-serialized dictionary. existSaveData
 * loads that string into saveDatas, and setData and getData work only on the in-memory copy.
 * updateSaveData writes the copy back and saves PlayerPrefs, so changes made without it are not
 * persisted. getSaveData and replaceSaveData move the same string format out of and into storage.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using System.Text;
using System.Security.Cryptography;


public class SaveData : Singleton<SaveData> 
{
	/// <summary>
	/// Stored dictionaries keep each key's numeric enum value, so new members belong at the end;
	/// inserting or reordering members would remap keys in saves already written. SecuritySaveData
	/// uses this same enum.
	/// </summary>
	public enum SAVE_DATA : int
	{
		SELECTED_CHARACTER,
		SELECTED_PET,
		TOTAL_SCORE,
		BEST_SCORE,
		PLAY_COUNT,
		IS_ON_BGM,
		IS_ON_EFFECT,
		IS_ON_VIBRATOR,
		IS_ON_SWAP,
		COIN_COUNT,
		COIN_INCENTIVE,
		ICON_NEW,
		USER_CHARACTER,
		USER_PET,
		VERSION,
		LANGUAGE_TYPE,
		CONDITION,
		LATE_WEEK,
		LATE_DAY,
		LATE_YEAR,
		SELECTED_MAP,
		USER_MAP,
		TAPJOY_INCENTIVE,
		BONUS_COUNT,
		SELECTED_MODE,
		TIME_SCORE,
		BEST_CHARACTER,
		PRE_CHAR_ID,
		PRE_SCORE,
		WAVE_SCORE,
		THIEF_SCORE,
		INVITE_CODE,
		VOLT_SCORE,
		BONUS_ITEM,
		PLAYER_NAME,
		WIN_COUNT,
		LOSE_COUNT,
		PVP_TICKET,
		SAVE_VERSION,
		GPGS_USER_ID,
		IS_DAILY_COMPLETE,
		DAILY_COUNT,
		DAILY_COMPLETE_DATE,
		DAILY_MISSION_DATE,
		IS_GET_VIDEO_REWARD,
		VIDEO_REWARD_DATE,
		SKIN_SELECT,
		SKIN_ISUNLOCK,
		GEM_COUNT,
		MISSION_LEVEL,
		MISSION_PVP_CHAR_ID,
		MISSION_TOTAL_CHAR_ID,
		VALUEPOTION_INCENTIVE,
		ONOFF,
		IS_SHOW_FEATURED,
		FEATURED_DATE,
		FEATURED_COUNT,
		UPGRADE_COUNT,
		HARD_SCORE,
		ATTEND_DATE,
		ATTEND_COUNT,
		ATTEND_REWARD_COUNT,
		MISSION_DAILY_COUNT,
		MISSION_DAILY_IS_GET_REWARD,
		MISSION_DAILY_COMPLETE_DATE,
		MISSION_DAILY_COMPLETE_COUNT,
		MYSTERY_ITEM_LIST,
		CHARACTER_BEST_SCORE,
		MIN_SCORE_COUNT,
		LANGUAGE,
		MISSION_WEEKLY,
		MISSION_WEEKLY_UPDATE_DATE,
		MISSION_WEEKLY_REWARD_INDEX,
		MISSION_WEEKLY_GET_REWARD,
		MISSION_WEEKLY_ITEM_COUNT,
		MISSION_WEEKLY_COMPLETE,
		MISSION_WEEKLY_NOW_SET,
		MISSION_WEEKLY_NEXT_DAY,
		TIP_INDEX,
		KIDDING_INDEX,
		NEXT_POPUP_REWARD_LIST,
		RELAY_BEST,
		UPLOAD_BEST_SCORE,
		UPLOAD_TIME_SCORE,
		UPLOAD_THIEF_SCORE,
		UPLOAD_VOLT_SCORE,
		UPLOAD_WAVE_SCORE,
		UPLOAD_HARD_SCORE,
		UPLOAD_RELAY_SCORE,
		VIDEO_UPDATE_DATE,
		SHOW_VIDEO_COUNT,
		ATTEND_SET_COUNT,
		PLANET_BEST,
		RANDOM_CHARACTER_LIST,
		RANDOM_TOTAL_COUNT,
		RANDOM_NEXT_CHARACTER,
		VIDEO_START_TIME,
		ADCOLONY_SHOW_COUNT,
		ADCOLONY_UPDATE_DATE,
		MISSION_CHARACTER,
		TUTORIAL_COUNT,

		USER_ITEM,
		GACHA_ITEM_LIST,
		PURCHASE_ITEM,
		BEFORE_ITEM,
		CHARACTER_TOTAL_SCORE,
		PET_SKIN_SELECT,
		USER_PET_EXP_ITEM,
		BEFORE_PET_EXP_ITEM,

		ACCESS_DATE,
		UPDATE_ACCESS_DATE,
		ACCRUE_COIN,

		INTEGER,
		DRAGON_CHARACTER,
		DRAGON_EGG,

		BATTLE_SCORE,
		UPLOAD_BATTLE_SCORE,

		STAGE_MODE_LEVEL,
		SELECTED_STAGE_LEVEL,
		UPLOAD_STAGE_SCORE,

		STAGE_SCORE,
		UPLOAD_TORCH_SCORE,

		TORCH_SCORE,
		EVENT_ITEM_COUNT,
		FAVORITE,
		EVENT_ITEM_LIST,

		STATUS,
		CHAR_TITLE_CONDITION,
		CHAR_TITLE_SELECT,
		CHAR_TITLE_REWARD,
		PET_LEVEL,
		DUNGEON_COMPLETION,

		CRYSTAL_COUNT,

		USER_STAIRS,
		SELECTED_STAIRS,

		USER_FURNITURE,
		SELECTED_FURNITURE,

		EVENT_DATA,

		SLOT_ITEM_LIST,
		SLOT_START_TIME,

		USER_EMOTICON,
		USER_EMOTICON_SLOT,

		TEAM_EXP,
		TEAM_LEVEL,
		TEAM_SLOT,
		TEAM_BEST_SLOT,
		TEAM_SCORE,
		UPLOAD_TEAM_SCORE,

		EVENT_REWARD_LIST,

		TICKET_COUNT,
		CHAR_NEW,

		GLASS_SCORE,
		UPLOAD_GLASS_SCORE,

		SPURT_SCORE,
		UPLOAD_SPURT_SCORE,

		USER_BUTTON_SKIN,
		SELECTED_BUTTON_SKIN,
	};

	/// <summary>
	/// The live save state, replaced as a whole by existSaveData and setSaveData.
	/// </summary>
	public Dictionary<SAVE_DATA, string> saveDatas = new Dictionary<SAVE_DATA, string>();

	/// <summary>
	/// PlayerPrefs key under which the whole serialized dictionary is kept.
	/// </summary>
	public readonly string SAVE_FILE_NAME = "saveDatas";

	public class DataKeyPair
	{
		public string key;
		public string data;
	};

	// Use this for initialization
	void Start () 
	{
		
	}

	public void deleteSaveData()
	{
		PlayerPrefs.DeleteKey(SAVE_FILE_NAME);
	}

	/// <summary>
	/// Returns false when the key is absent or empty. Otherwise it deserializes the stored string
	/// into saveDatas, replacing what was in memory. Invalid base64 or data of another type throws.
	/// </summary>
	public bool existSaveData()
	{
		string str = PlayerPrefs.GetString(SAVE_FILE_NAME);

		bool hasPrefs = !string.IsNullOrEmpty(str);

		if(hasPrefs)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream mem_stream = new MemoryStream(System.Convert.FromBase64String(str));

			saveDatas = (Dictionary<SAVE_DATA, string>)formatter.Deserialize(mem_stream);

			return true;
		}

		return false;
	}

	/// <summary>
	/// Stores the string as given and saves PlayerPrefs without touching saveDatas. The in-memory
	/// values stay as they were until existSaveData reloads them, and a later updateSaveData
	/// overwrites the replaced string.
	/// </summary>
	public void replaceSaveData(string data)
	{
		PlayerPrefs.SetString(SAVE_FILE_NAME, data);

		PlayerPrefs.Save();
	}

	/// <summary>
	/// Keeps a reference to the caller's dictionary, so later changes made by either side are
	/// shared.
	/// </summary>
	public void setSaveData(Dictionary<SAVE_DATA, string> data)
	{
		saveDatas = data;
	}

	/// <summary>
	/// Produces the same base64 string that updateSaveData stores, without writing it.
	/// </summary>
	public string getSaveData()
	{
		BinaryFormatter formatter = new BinaryFormatter();
		MemoryStream mem_stream = new MemoryStream();
		formatter.Serialize(mem_stream, saveDatas);	

		return System.Convert.ToBase64String(mem_stream.GetBuffer());
	}

	public void setData(SAVE_DATA key, string data)
	{
		saveDatas[key] = data;
	}

	/// <summary>
	/// Serializes any object with BinaryFormatter to base64; Serialize throws if the object's type
	/// is not serializable.
	/// </summary>
	public string getDictionaryToString(object dicObject)
	{
		BinaryFormatter formatter = new BinaryFormatter();
		MemoryStream mem_stream = new MemoryStream();

		formatter.Serialize(mem_stream, dicObject);	

		return System.Convert.ToBase64String(mem_stream.GetBuffer());
	}

	/// <summary>
	/// A missing key and a key stored as an empty string both return string.Empty.
	/// </summary>
	public string getData(SAVE_DATA key)
	{
		if (saveDatas.ContainsKey(key))
			return saveDatas[key];
		else
			return string.Empty;
	}

	/// <summary>
	/// Serializes saveDatas, writes it under SAVE_FILE_NAME, then forces PlayerPrefs to disk.
	/// </summary>
	public void updateSaveData()
	{
		BinaryFormatter formatter = new BinaryFormatter();
		MemoryStream mem_stream = new MemoryStream();
		formatter.Serialize(mem_stream, saveDatas);	

		PlayerPrefs.SetString(SAVE_FILE_NAME, System.Convert.ToBase64String(mem_stream.GetBuffer()));

		PlayerPrefs.Save();
	}
}

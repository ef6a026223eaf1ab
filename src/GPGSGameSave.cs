/*
 * Wraps the Google Play Games saved-game client around one cloud save slot. openSaveGame opens the
 * named save, and OnSavedGameOpened then acts on GPGSManager's pending nextExecute to write,
 * delete or read it. The opened metadata is kept in _metaData, and saveGame, deleteSaveGame and
 * loadGameData each pass it back to the client, so they depend on a successful open having run
 * first. Save data travels as a string converted to bytes with the platform default encoding.
 * Every path ends by hiding the connect popup and clearing nextExecute, either right away or in
 * the write callback.
 */
using UnityEngine;
using System;
using System.IO;
using LitJson;

using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;

public class GPGSGameSave
{
	bool _isEmptyData;
	public bool isEmptyData { get { return _isEmptyData; } }

	/// <summary>
	/// Metadata of the most recently opened save. It is set only when an open succeeds and stays
	/// null until then. Every later write, delete or read reuses it.
	/// </summary>
	ISavedGameMetadata _metaData;
	/// <summary>
	/// Lazily created shared instance returned by getInstance.
	/// </summary>
	static GPGSGameSave _gameSave = null;

	public GPGSGameSave ()
	{
	}

	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static GPGSGameSave getInstance ()
	{
		if (_gameSave == null) {
			_gameSave = new GPGSGameSave ();
		}
		return _gameSave;
	}

	public void initSaveGame ()
	{
		// The name is fixed, so every open through this method targets the same single cloud slot.
		string fileName = "infinitestairs_savedata";
		openSaveGame (fileName);

	}

	// Show the save slot selection UI.
	public void ShowSaveSystemUI (GPGSManager.NEXT_EXCUTE nextExecute, UnityEngine.SocialPlatforms.ILocalUser user, System.Action<SelectUIStatus, ISavedGameMetadata> callback)
	{
		// The slot picker lists at most three saves and offers both create and delete actions.
		uint maxNumToDisplay = 3;
		bool showCreateSaveUI = true;
		bool showDeleteSaveUI = true;

		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;
		if (savedGameClient != null) {

			savedGameClient.ShowSelectSavedGameUI (user.userName,
			                                       maxNumToDisplay,
			                                       showCreateSaveUI,
			                                       showDeleteSaveUI,
			                                       (SelectUIStatus status, ISavedGameMetadata saveGame) => {
                // The caller's callback runs only when a save was actually picked. Cancels and
                // errors never reach it.
                if(callback != null && status == SelectUIStatus.SavedGameSelected)
                    callback(status, saveGame);
            });
		}
	}

	public void openSaveGame (string fileName)
	{
		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;

		// Reads from the network only. On a conflict it keeps the version with the longest
		// recorded playtime. The result arrives in OnSavedGameOpened.
		savedGameClient.OpenWithAutomaticConflictResolution (fileName,
		                                                     DataSource.ReadNetworkOnly,
		                                                     ConflictResolutionStrategy.UseLongestPlaytime,
		                                                     OnSavedGameOpened);
	}

	/// <summary>
	/// Resolves a conflict by choosing the unmerged copy over the original.
	/// </summary>
	void OnConflictCallback (IConflictResolver resolver, ISavedGameMetadata original, byte[] originalData, ISavedGameMetadata unmerged, byte[] unmergedData)
	{
		resolver.ChooseMetadata (unmerged);
	}

	public void OnSavedGameOpened (SavedGameRequestStatus status, ISavedGameMetadata game)
	{
        
        // SAVE and DELETE set this because their own completion hides the panel. LOAD and open
        // failures fall through to the hide at the end.
        bool isFinished = false;
		if (status == SavedGameRequestStatus.Success) {
            
			string gameName = game.Description;

			_metaData = game;


			// Reading .Value on a null nullable throws, so a pending action must be set before the
			// open completes.
			switch (GPGSManager.getInstance ().nextExecute.Value) {
			case GPGSManager.NEXT_EXCUTE.SAVE:
                    isFinished = true;
                    // Commits the current SaveData string with a zero playtime in the metadata
                    // update.
                    saveGame(Singleton<SaveData>.Instance.getSaveData(), TimeSpan.Zero, Singleton<UserData>.Instance.saveVersion);
				break;
			case GPGSManager.NEXT_EXCUTE.DELETE:
                    isFinished = true;
					deleteSaveGame ();
				break;
			case GPGSManager.NEXT_EXCUTE.LOAD:
					showRestorePopup ();
				break;
			}
		} else {
            // The message depends on the current language: Korean gets its own string and every
            // other language gets the English one.
            string message = string.Empty;

            if (Singleton<LanguageMgr>.Instance.LanguageType == LanguageMgr.LANGUAGE_TYPE.LANGUAGE_KOREAN)
            {
                message = "저장 중 에러가 발생했습니다. ";
            }
            else
            {
                message = "Save File Open Error";                
            }

			//1. 에러 메세지
			AnalyticsEventManager.getInstance ().sendError (GameData.ANALYTICS_ERROR.file_open);
            AndroidPluginManager.GetInstance().AndroidMessageBoxWithText(message);
		}

        if (!isFinished)
        {
            _hideConnectPanel();
        }

	}
	/// <summary>
	/// Closes the connect popup and resets the pending action to null, so the next open needs a
	/// fresh nextExecute.
	/// </summary>
	void _hideConnectPanel()
	{
        Singleton<GameData>.Instance.UIMgr.GetComponent<UISpriteMgr>().connectPopup.GetComponent<ConnectPopupManager>().hideConnectPopup();

        GPGSManager.getInstance().nextExecute = null;
	}

    /* Save, Delete, Load */
    public void deleteSaveGame()
	{
		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;

		// Deletes the slot opened last. The panel is hidden immediately, without waiting for any
		// result of the delete.
		savedGameClient.Delete(_metaData);
        _hideConnectPanel();


    }

    // Save Data
	public void saveGame (string savedData, TimeSpan totalPlayTime, int saveVersion)
	{
		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;

		SavedGameMetadataUpdate.Builder builder = new SavedGameMetadataUpdate.Builder ();
		// Only the played time is set on this metadata update.
		builder = builder.WithUpdatedPlayedTime (totalPlayTime);

		SavedGameMetadataUpdate updatedMetadata = builder.Build ();
		savedGameClient.CommitUpdate(_metaData, updatedMetadata, _stringToByte (savedData),  OnSavedGameWritten);


	}

	public void OnSavedGameWritten (SavedGameRequestStatus status, ISavedGameMetadata game)
	{
		if (status == SavedGameRequestStatus.Success) {
            AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.SAVE_COMPLETE);

			AnalyticsEventManager.getInstance ().sendSaveGame ();

		} else {
            AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.SAVE_FAILED);
			AnalyticsEventManager.getInstance ().sendError (GameData.ANALYTICS_ERROR.save_error);
		}
		_hideConnectPanel ();
		// Cleared on both success and failure, so another save can be attempted afterwards.
		GPGSManager.getInstance ().isTrySaveGame = false;


	}

    public void showRestorePopup()
    {
        // Starts the read straight away, with no popup step in between.
        loadGameData();
    }

	public void loadGameData ()
	{
        Singleton<GameData>.Instance.spriteMgr.showRunRestoreText();
		ISavedGameClient savedGameClient = PlayGamesPlatform.Instance.SavedGame;

		savedGameClient.ReadBinaryData(_metaData, OnSavedGameDataRead);
	}

	string _byteToString (byte[] strByte)
	{
		// Uses the platform default encoding, the same one _stringToByte uses. A round trip
		// therefore matches only when both run with the same default.
		return System.Text.Encoding.Default.GetString (strByte);
	}

	byte[] _stringToByte (string str)
	{
		return System.Text.Encoding.Default.GetBytes (str);
	}

	public void OnSavedGameDataRead (SavedGameRequestStatus status, byte[] data)
	{
		if (status == SavedGameRequestStatus.Success) {
			string movedData = _byteToString (data);

			// An empty payload leaves local data untouched and only shows the empty-save notice.
			// Non-empty data replaces the local save.
			if (movedData == string.Empty) {
                Singleton<GameData>.Instance.spriteMgr.showSaveDataEmpty();
			} else {
				Singleton<SaveData>.Instance.replaceSaveData (movedData);
                AnalyticsEventManager.getInstance().sendLoadGame();
                                
                Singleton<GameData>.Instance.spriteMgr.showRestorePopup();

			}
		} else {
			AnalyticsEventManager.getInstance ().sendError (GameData.ANALYTICS_ERROR.load_error);
            AndroidPluginManager.GetInstance().AndroidMessageBoxWithLanguage(Singleton<LanguageMgr>.Instance.LanguageType, GameData.TRANSLATE_MESSAGE_TYPE.LOAD_FAILED);
		}
	}

}

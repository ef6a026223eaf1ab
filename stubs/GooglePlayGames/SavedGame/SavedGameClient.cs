// Stand-in for the Google Play Games plug-in's saved-game client: each saved game is a file named after it
// in the "SavedGames" folder of the data folder (Application.persistentDataPath). Answers come back at once.
using System;
using System.IO;
using System.Linq;
using UnityEngine;

namespace GooglePlayGames.BasicApi.SavedGame
{
	class SavedGameClient : ISavedGameClient
	{
		static string folder
		{
			get { return Path.Combine(Application.persistentDataPath, "SavedGames"); }
		}

		public void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
		{
			// One device, one copy: there is never a conflict to resolve. A missing file is a new, empty slot.
			string path = Path.Combine(folder, filename);
			Debug.Log("[GPGS] OpenWithAutomaticConflictResolution " + filename + (File.Exists(path) ? " (existing)" : " (new)"));
			callback(SavedGameRequestStatus.Success, new SavedGameMetadata(filename, path));
		}

		public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback)
		{
			SavedGameMetadata game = (SavedGameMetadata)metadata;
			byte[] data;
			try
			{
				data = File.Exists(game.path) ? File.ReadAllBytes(game.path) : new byte[0];
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Debug.Log("[GPGS] ReadBinaryData " + game.filename + " failed: " + e.Message);
				completedCallback(SavedGameRequestStatus.InternalError, null);
				return;
			}
			Debug.Log("[GPGS] ReadBinaryData " + game.filename + ": " + data.Length + " bytes");
			completedCallback(SavedGameRequestStatus.Success, data);
		}

		public void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI, Action<SelectUIStatus, ISavedGameMetadata> callback)
		{
			// There is no selection screen to show: the newest saved game is the one picked.
			FileInfo newest = Directory.Exists(folder)
				? new DirectoryInfo(folder).GetFiles().OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault()
				: null;
			if (newest == null)
			{
				Debug.Log("[GPGS] ShowSelectSavedGameUI \"" + uiTitle + "\": no saved game");
				callback(SelectUIStatus.UserClosedUI, null);
				return;
			}
			Debug.Log("[GPGS] ShowSelectSavedGameUI \"" + uiTitle + "\": " + newest.Name + " selected");
			callback(SelectUIStatus.SavedGameSelected, new SavedGameMetadata(newest.Name, newest.FullName));
		}

		public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
		{
			SavedGameMetadata game = (SavedGameMetadata)metadata;
			try
			{
				Directory.CreateDirectory(folder);
				File.WriteAllBytes(game.path, updatedBinaryData);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Debug.Log("[GPGS] CommitUpdate " + game.filename + " failed: " + e.Message);
				callback(SavedGameRequestStatus.InternalError, game);
				return;
			}
			Debug.Log("[GPGS] CommitUpdate " + game.filename + ": " + updatedBinaryData.Length + " bytes written");
			callback(SavedGameRequestStatus.Success, game);
		}

		public void Delete(ISavedGameMetadata metadata)
		{
			SavedGameMetadata game = (SavedGameMetadata)metadata;
			Debug.Log("[GPGS] Delete " + game.filename + (File.Exists(game.path) ? "" : " (nothing saved)"));
			if (File.Exists(game.path))
			{
				File.Delete(game.path);
			}
		}
	}

	class SavedGameMetadata : ISavedGameMetadata
	{
		internal readonly string filename;
		internal readonly string path;

		internal SavedGameMetadata(string filename, string path)
		{
			this.filename = filename;
			this.path = path;
		}

		// The game's metadata updates carry no description, so no saved game has one.
		public string Description
		{
			get { return string.Empty; }
		}
	}
}

// Stand-in for the Google Play Games plug-in (GooglePlayGames.BasicApi.SavedGame): the saved-game client's
// interface, its metadata, the conflict resolver, the metadata update and the result codes.
using System;

namespace GooglePlayGames.BasicApi.SavedGame
{
	public interface ISavedGameClient
	{
		void OpenWithAutomaticConflictResolution(string filename, DataSource source, ConflictResolutionStrategy resolutionStrategy, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

		void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);

		void ShowSelectSavedGameUI(string uiTitle, uint maxDisplayedSavedGames, bool showCreateSaveUI, bool showDeleteSaveUI, Action<SelectUIStatus, ISavedGameMetadata> callback);

		void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData, Action<SavedGameRequestStatus, ISavedGameMetadata> callback);

		void Delete(ISavedGameMetadata metadata);
	}

	public interface ISavedGameMetadata
	{
		string Description { get; }
	}

	public interface IConflictResolver
	{
		void ChooseMetadata(ISavedGameMetadata chosenMetadata);
	}

	public enum SavedGameRequestStatus
	{
		Success,
		// A local file could not be read or written.
		InternalError,
	}

	public enum SelectUIStatus
	{
		SavedGameSelected,
		// No saved game to pick: the selection screen closes without one.
		UserClosedUI,
	}

	// The game's updates carry only the played time, which settles conflicts; one device has none, so it is not kept.
	public struct SavedGameMetadataUpdate
	{
		public struct Builder
		{
			public Builder WithUpdatedPlayedTime(TimeSpan newPlayedTime)
			{
				return this;
			}

			public SavedGameMetadataUpdate Build()
			{
				return new SavedGameMetadataUpdate();
			}
		}
	}
}

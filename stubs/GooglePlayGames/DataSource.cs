// Stand-in for the Google Play Games plug-in (GooglePlayGames.BasicApi.DataSource and
// ConflictResolutionStrategy): how a saved game is opened. Saved games here live in local files, so there is
// no network copy and no conflict between versions.
namespace GooglePlayGames.BasicApi
{
	public enum DataSource
	{
		ReadNetworkOnly,
	}

	public enum ConflictResolutionStrategy
	{
		UseLongestPlaytime,
	}
}

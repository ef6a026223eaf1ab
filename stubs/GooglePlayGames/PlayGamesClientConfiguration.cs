// Stand-in for the Google Play Games plug-in (GooglePlayGames.BasicApi.PlayGamesClientConfiguration and its
// Builder): the options the platform is initialized with.
namespace GooglePlayGames.BasicApi
{
	public struct PlayGamesClientConfiguration
	{
		readonly bool _savedGamesEnabled;

		PlayGamesClientConfiguration(Builder builder)
		{
			_savedGamesEnabled = builder.savedGamesEnabled;
		}

		internal bool savedGamesEnabled
		{
			get { return _savedGamesEnabled; }
		}

		public class Builder
		{
			internal bool savedGamesEnabled;

			public Builder EnableSavedGames()
			{
				savedGamesEnabled = true;
				return this;
			}

			public PlayGamesClientConfiguration Build()
			{
				return new PlayGamesClientConfiguration(this);
			}
		}
	}
}

using UnityEngine;
using Xunit;

public class StartTests
{
	// J01: a new save is made and the main menu shows coins and gems.
	[Fact]
	public void NewGameShowsMainMenu()
	{
		using (Play play = new Play())
		{
			play.run("wait 1");
			string screen = play.screen();
			Assert.Contains("MainUI/MainUICoin: \"100\"", screen);
			Assert.Contains("MainUI/MainUIGem: \"0\"", screen);
		}
	}
}

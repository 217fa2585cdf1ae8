using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	[Fact]
	public void FirstStartSeedsLevelOneAndShowsStartScreen () {
		Host.Open (1);
		Host.Step ();
		mainmenu menu = Host.Find<mainmenu> ();
		Assert.Equal (1, PlayerPrefs.GetInt ("UnlockedLevel"));
		Assert.True (menu.Screen1.activeSelf);
		Assert.False (menu.Screen2.activeSelf);
	}
}

/*
 * Pages through the first help: NEXT twice and then BACK lands on page 1, so BG shows sprite 1,
 * Text1 is shown and Text0 gives null. MENU from mainHelp1st passes through mainBuffer to
 * mainSummary within 1 s, while from mainHelp it aims at mainTitle.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class HelpTests
	{
		[Fact]
		public void NextBackAndMenu()
		{
			Host host = Play.Start();
			host.Run("load mainHelp1st");
			host.Run("press NEXT");
			host.Run("press NEXT");
			host.Run("press BACK");
			Assert.Equal("1", Host.Find<tk2dSprite>("BG").spriteName);
			Assert.Equal("Drop each ingredient the order shows.", Play.Text("Text1"));
			Assert.Null(Play.Text("Text0"));

			host.Run("press MENU");
			Assert.Equal("mainSummary", bufferLoad.bufferLevel);
			Assert.Equal("mainBuffer", Application.loadedLevelName);
			host.Run("wait 1");
			Assert.Equal("mainSummary", Application.loadedLevelName);
			host.Run("load mainHelp");
			host.Run("press MENU");
			Assert.Equal("mainTitle", bufferLoad.bufferLevel);
		}
	}
}

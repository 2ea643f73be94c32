/*
 * Checks the keyboard login. A free slot opens the keyboard and shows the typed name as it grows,
 * and finishing loads the save under that name. A used slot loads its save at once, and a later
 * finish leaves the level unchanged.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class Login1Tests
	{
		[Fact]
		public void KeyboardNamesAFreeSlotAndUsedSlotsLoadTheirSave()
		{
			Host host = Play.Start();
			// The score is read under the name followed by TotalScore once Annabell is finished.
			PlayerPrefs.SetInt("AnnabellTotalScore", 900);
			host.Run("load mainLogin1");
			host.Run("press DATA1");
			host.Run("type Ann");
			Assert.Equal("DATA1: Ann", Play.Text("Slot1"));
			// Ann plus abelle is nine letters; the slot keeps the first eight, Annabell.
			host.Run("type abelle");
			host.Run("wait 0.02");
			Assert.Equal("DATA1: Annabell", Play.Text("Slot1"));
			host.Run("done");
			Assert.Equal("Annabell", CoreSystem.SaveName);
			Assert.Equal(900, CoreSystem.TotalScore);
			Assert.Equal("mainSummary", bufferLoad.bufferLevel);
			Assert.Equal("mainBuffer", Application.loadedLevelName);
			host.Run("wait 1");
			Assert.Equal("mainSummary", Application.loadedLevelName);

			CoreSystem.SaveName = "";
			PlayerPrefs.SetString("Save2", "Bo");
			PlayerPrefs.SetInt("BoCountry", 3);
			host.Run("load mainLogin1");
			host.Run("press DATA2");
			Assert.Equal("Bo", CoreSystem.SaveName);
			Assert.Equal(3, CoreSystem.Country);
			host.Run("done");
			Assert.Equal("mainLogin1", Application.loadedLevelName);

			// After an empty finish, a free slot raises the keyboard again.
			CoreSystem.SaveName = "";
			host.Run("load mainLogin1");
			host.Run("done");
			host.Run("press DATA3");
			host.Run("type Cy");
			host.Run("done");
			Assert.Equal("Cy", CoreSystem.SaveName);
		}
	}
}

/*
 * Drives the GUI login. Pressing an empty slot opens the name box, OK stores the name under Save
 * plus the slot number, and pressing a used slot opens a menu to open or delete it. Open leads to
 * help for a new save and to the summary once it has been played; Escape leads to the title.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LoginTests
	{
		[Fact]
		public void CreateOpenAndLeaveASave()
		{
			Host host = Play.Start();
			Assert.Equal("DATA1: NO DATA", Play.Text("Slot1"));
			host.Run("press DATA1");
			Assert.Contains("Box: Input Name", GUI.Shown);
			// Run returns the host's output; while the name box is open, pressing another slot
			// only reports it disabled.
			Assert.Equal("DATA3 is disabled\n", host.Run("press DATA3"));
			host.Run("type Bob");
			host.Run("click OK");
			Assert.Equal("DATA1: Bob", Play.Text("Slot1"));
			Assert.Equal("Bob", PlayerPrefs.GetString("Save1"));
			// The open save is the name with its slot number: Bob in slot 1 gives Bob1.
			Assert.Equal("Bob1", CoreSystem.SaveName);

			host.Run("press DATA1");
			Assert.Contains("Label: File Name: Bob", GUI.Shown);
			Assert.Contains("Button: Open", GUI.Shown);
			host.Run("click Open");
			Assert.Equal("mainHelp1st", bufferLoad.bufferLevel);
			Assert.Equal("Bob1", CoreSystem.SaveName);

			// A day worth 15, then the gold spent to 0 in the shop: the slot shows the points and opens as played.
			CoreSystem.Money = 15;
			host.Run("load mainSummary");
			host.Run("wait 1");
			host.Run("load mainLogin");
			Assert.Equal("DATA1: Bob(315pt.)", Play.Text("Slot1"));
			PlayerPrefs.SetInt("Bob1TotalScore", 0);
			host.Run("press DATA1");
			host.Run("click Open");
			Assert.Equal("mainSummary", bufferLoad.bufferLevel);

			host.Run("load mainLogin");
			host.Run("key Escape");
			Assert.Equal("mainTitle", bufferLoad.bufferLevel);
		}

		[Fact]
		public void EmptyNameMakesNoSaveAndLongNamesKeepEight()
		{
			Host host = Play.Start();
			host.Run("press DATA2");
			host.Run("click OK");
			Assert.Equal("DATA2: NO DATA", Play.Text("Slot2"));
			Assert.Equal("", PlayerPrefs.GetString("Save2"));

			host.Run("press DATA2");
			host.Run("type Alexandrina");
			host.Run("click OK");
			// Alexandrina has 11 letters; only the first eight are kept.
			Assert.Equal("Alexandr", PlayerPrefs.GetString("Save2"));
			Assert.Equal("DATA2: Alexandr", Play.Text("Slot2"));
		}

		[Fact]
		public void DeleteAsksFirstAndFreesTheSlot()
		{
			Host host = Play.Start();
			host.Run("press DATA3");
			host.Run("type Cy");
			host.Run("click OK");
			host.Run("press DATA3");
			host.Run("click Delete");
			Assert.Contains("Box: Warning", GUI.Shown);
			// NO goes back to the slot's menu and keeps the save.
			host.Run("click NO");
			Assert.Contains("Box: Menu", GUI.Shown);
			Assert.Equal("Cy", PlayerPrefs.GetString("Save3"));

			host.Run("click Delete");
			host.Run("click YES");
			Assert.Equal("DATA3: NO DATA", Play.Text("Slot3"));
			Assert.Equal("", PlayerPrefs.GetString("Save3"));
			host.Run("press DATA3");
			Assert.Contains("Box: Input Name", GUI.Shown);
		}
	}
}

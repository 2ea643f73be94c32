/*
 * Checks the shop reached from a day's summary. OpenShop starts a new Bob1 save in country 1 with
 * 300 gold and 5 gems, then loads mainShop. A purchase is a press on the item, then on Yes; it
 * takes money or gems, raises the item's count and writes the bought sprite's id into the save's
 * next item slot. The last test uses the slot screen instead, to create a save and delete it.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ShopTests
	{
		/// <summary>A new save (Bob, slot 1) with its summary shown, then GotoShop.</summary>
		static Host OpenShop()
		{
			Host host = Play.Start();
			CoreSystem.SaveName = "Bob1";
			CoreSystem.Country = 1;
			CoreSystem.TotalScore = 300;
			CoreSystem.Gems = 5;
			host.Run("load mainShop");
			return host;
		}

		static int Id(string sprite) { return MainLevel.Kitchen.GetSpriteIdByName(sprite); }
		static float ListY() { return Host.Find<TouchFoodMove2>("List").transform.position.y; }

		[Fact]
		public void BuyWithCoinsAndGemsScrollAndLeave()
		{
			Host host = OpenShop();
			// Tree1 takes the money label from 300 to 200. Its sprite id fills Item2, and an RP
			// value of 2 is saved under that id.
			host.Run("press Tree1");
			Assert.Equal("Do you want to buy this one?", Play.Text("Ask"));
			host.Run("press Yes");
			Assert.Equal("200$", Play.Text("Money"));
			Assert.Equal("x1", Play.Text("Tree1Num"));
			Assert.Equal(Id("smalltree"), PlayerPrefs.GetInt("Bob11Item2"));
			Assert.Equal(2, PlayerPrefs.GetInt("Bob1" + Id("smalltree") + "_RP"));
			// Picture is paid in gems, 5 to 3.
			host.Run("press Picture");
			host.Run("press Yes");
			Assert.Equal("X3", Play.Text("Gems"));
			host.Run("press Broom");
			host.Run("press Yes");
			Assert.True(CoreSystem.Broom);
			host.Run("press Table");
			host.Run("press Yes");
			Assert.Equal(3, CoreSystem.MaxTable[1]);
			Assert.Contains("GemPack is not on screen", host.Run("press GemPack"));

			// GemPack can't be pressed until dragging Lamp to y 270 moves the list up by 50.
			float y = ListY();
			host.Run("drag Lamp");
			host.Run("mouse 160 270");
			host.Run("release");
			Assert.Equal(y + 50, ListY());
			host.Run("press GemPack");
			host.Run("press Yes");
			Assert.Equal("0$", Play.Text("Money"));
			Assert.Equal("X4", Play.Text("Gems"));
			host.Run("press Tree1");
			host.Run("drag Lamp");
			host.Run("mouse 160 100");
			host.Run("release");
			Assert.Equal(y + 50, ListY());

			// Each way out is checked from a fresh shop, because each one records its level in
			// bufferLoad.bufferLevel: Exit and Escape lead to mainSummary, Home to main.
			host.Run("press Exit");
			Assert.Equal("mainSummary", bufferLoad.bufferLevel);
			OpenShop().Run("press Home");
			Assert.Equal("main", bufferLoad.bufferLevel);
			OpenShop().Run("key Escape");
			Assert.Equal("mainSummary", bufferLoad.bufferLevel);
		}

		[Fact]
		public void NotEnoughChargesNothing()
		{
			Host host = OpenShop();
			// Lowering the total to 200 after the load makes the Lamp purchase fail. Nothing is
			// charged, counted or saved, and pressing Not hides the message.
			CoreSystem.TotalScore = 200;
			host.Run("press Lamp");
			host.Run("press Yes");
			Assert.Equal("Not enough", Play.Text("NotText"));
			Assert.Equal("200$", Play.Text("Money"));
			Assert.Equal("x0", Play.Text("LampNum"));
			Assert.Equal(0, PlayerPrefs.GetInt("Bob11Item2"));
			host.Run("press Not");
			Assert.Null(Play.Text("NotText"));
		}

		[Fact]
		public void SecondVisitTakesTheNextSlot()
		{
			Host host = OpenShop();
			host.Run("press Tree1");
			host.Run("press Yes");
			// Reloading the shop keeps what was bought, so the next purchase goes to Item3.
			host.Run("load mainShop");
			host.Run("press Picture");
			host.Run("press Yes");
			Assert.Equal(Id("smalltree"), PlayerPrefs.GetInt("Bob11Item2"));
			Assert.Equal(Id("bigPIC1"), PlayerPrefs.GetInt("Bob11Item3"));
		}

		[Fact]
		public void DeletingASaveClearsItsSlotsAndStock()
		{
			Host host = Play.Start();
			host.Run("press DATA1");
			host.Run("type Bob");
			host.Run("click OK");
			host.Run("press DATA1");
			PlayerPrefs.SetInt("Bob11Item2", 12);
			PlayerPrefs.SetInt("Bob11UpLight1Num", 1);
			host.Run("click Delete");
			host.Run("click YES");
			Assert.Equal(0, PlayerPrefs.GetInt("Bob11Item2"));
			Assert.Equal(0, PlayerPrefs.GetInt("Bob11UpLight1Num"));
		}
	}
}

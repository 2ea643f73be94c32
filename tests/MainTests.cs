/*
 * Drives the main restaurant level through the Host's text commands and checks labels, sprites,
 * visibility and saved prefs after each step. Open prepares every test. Play.Start empties the
 * saves, the statics a day reads are reset because they outlive a test, the optional save callback
 * writes prefs, and only then is main loaded so the load reads them. Obj, Sprite, Pips and Y find
 * the level's objects by name among all engine objects, shown or not. Waits within a test add up,
 * so later steps depend on the time already spent.
 */
using System;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The restaurant level main on a new save (Bob1).</summary>
	public class MainTests
	{
		/// <summary>Opens main on a new save after save() has written to it; the statics a day uses are set back.</summary>
		public static Host Open(bool manage = false, Action save = null)
		{
			Host host = Play.Start();
			CoreSystem.SaveName = "Bob1";
			CoreSystem.Country = 1;
			CoreSystem.Money = 0;
			CoreSystem.Manage = manage;
			CoreSystem.OpenFoodLvUP = CoreSystem.JungButton = false;
			Control.DontStart = Control.OpenButton = Control.Sel = false;
			// Array.Clear zeroes each of these five static arrays but keeps its length, so indexes
			// the level uses stay in range.
			foreach (Array queue in new Array[] { CustomerRequest.Q_set, CustomerRequest.StartOrder, CustomerRequest.Restart, TargetScript.Fin, CoreSystem.RatingPoint })
				Array.Clear(queue);
			save?.Invoke();
			host.Run("load main");
			return host;
		}

		/// <summary>The level's object of that name, shown or not.</summary>
		public static GameObject Obj(string name) { return Engine.Objects.First(g => g.name == name); }
		public static string Sprite(string name) { return Obj(name).GetComponent<tk2dSprite>().spriteName; }
		/// <summary>
		/// Counts the enabled renderers among Time0 to Time59, so a full clock gives 60.
		/// </summary>
		static int Pips() { return Enumerable.Range(0, 60).Count(i => Obj("Time" + i).renderer.enabled); }
		static float Y(string name) { return Obj(name).transform.position.y; }

		[Fact]
		public void ADayShowsTheSaveCountsDownAndEndsInTheSummary()
		{
			Host host = Open();
			Assert.Equal(new[] { "0", "5", "0" }, new[] { Play.Text("Gold"), Play.Text("Gems"), Play.Text("Rating") });
			Assert.Equal("room1", Sprite("Room"));
			Assert.True(Obj("Door1").renderer.enabled);
			Assert.False(Obj("Door2").renderer.enabled);
			Assert.True(Obj("Table1").active);
			Assert.False(Obj("Table2").active);
			Assert.Equal("Level: 1-0", Play.Text("BannerLevel"));
			Assert.Equal("Aim: 10000$", Play.Text("BannerAim"));
			Assert.Equal(60, Pips());
			host.Run("wait 5.1");
			Assert.Equal(59, Pips());

			// Raising the flag from outside opens the level-up panel. Within a second it names
			// Dish 3 with picture food2, and 3.1 s later the level has cleared the flag and Banner
			// has no StartGame.
			CoreSystem.OpenFoodLvUP = true;
			host.Run("wait 1");
			Assert.Equal("Dish 3", Play.Text("FoodLvName"));
			Assert.Equal("food2", Sprite("FoodLvPic"));
			host.Run("wait 3.1");
			Assert.False(CoreSystem.OpenFoodLvUP);
			Assert.Null(Host.Find<StartGame>("Banner"));

			// By now 5.1 + 1 + 3.1 + 306 = 315.2 s have passed, so the day is over: mainSummary is
			// loaded and 300 is stored under Bob1TotalScore.
			host.Run("wait 306");
			Assert.Equal("mainSummary", Application.loadedLevelName);
			Assert.Equal(300, PlayerPrefs.GetInt("Bob1TotalScore"));

			// Prefs written between loads are read on the next load: the label shows 7 gems, and a
			// table count of 3 shows Table2.
			PlayerPrefs.SetInt("Bob1Gems", 7);
			PlayerPrefs.SetInt("Bob11MaxTable", 3);
			host.Run("load main");
			Assert.Equal("7", Play.Text("Gems"));
			Assert.True(Obj("Table2").active);
			// Gems and gold spent to 0 stay 0.
			PlayerPrefs.SetInt("Bob1Gems", 0);
			PlayerPrefs.SetInt("Bob1TotalScore", 0);
			host.Run("load main");
			Assert.Equal((0, 0), (CoreSystem.Gems, CoreSystem.TotalScore));
		}

		[Fact]
		public void BoxesOpenOneAtATimeMenusToggleAndOpenStartsService()
		{
			Host host = Open(save: () => PlayerPrefs.SetFloat("Bob11bufferNextEXP", 2));
			Assert.Equal(0.4f, Obj("EXPBar").GetComponent<tk2dSprite>().scale.x);
			host.Run("press VegBox");
			Assert.Equal("vegetableOpen", Sprite("VegBox"));
			Assert.True(Obj("ing0").active);
			host.Run("wait 0.5");
			host.Run("press VegBox");
			Assert.Equal("vegetableClose", Sprite("VegBox"));
			host.Run("wait 0.5");
			host.Run("press VegBox");
			host.Run("wait 0.5");
			// Opening MeatBox while VegBox is open closes VegBox and hides ing0, so only one box
			// shows its ingredients at a time.
			host.Run("press MeatBox");
			Assert.Equal(4, Obj("MeatBox").GetComponent<tk2dAnimatedSprite>().clipId);
			Assert.Equal("vegetableClose", Sprite("VegBox"));
			Assert.False(Obj("ing0").active);
			Assert.True(Obj("ing11").active);
			host.Run("wait 0.5");
			host.Run("press MeatBox");
			Assert.False(Obj("ing11").active);

			host.Run("press Status");
			Assert.True(Obj("StatusMenu").active);
			// The clock holds while the status menu is open. Six seconds leave all 60 pips, and 5
			// s after closing one pip is gone and the time bar scales to 59/60.
			host.Run("wait 6");
			Assert.Equal(60, Pips());
			host.Run("press Status");
			Assert.False(Obj("StatusMenu").active);
			host.Run("wait 5");
			Assert.Equal(59, Pips());
			Assert.Equal(59 / 60f, Obj("TimeBar").GetComponent<tk2dSprite>().scale.x);

			host.Run("press Items");
			Assert.True(Obj("ItemMenu").active);
			host.Run("press Items");
			Assert.False(Obj("ItemMenu").active);

			host.Run("press Open");
			Assert.True(Obj("Customer0").active && Obj("Customer1").active);
			Assert.False(Obj("Customer2").active);
			host.Run("press Exit");
			Assert.Equal("mainMap", bufferLoad.bufferLevel);
		}

		[Fact]
		public void StatusShowsStatsAndOwnedItemsAndSavesPointsOnlyWithMoney()
		{
			Host host = Open(save: () => { PlayerPrefs.SetInt("Bob11Lv", 2); PlayerPrefs.SetFloat("Bob11SVLv", 3); PlayerPrefs.SetFloat("Bob11CKEXP", 7); });
			host.Run("press Status");
			// 15 + 10, plus the decor slots' base for two tables: RP 4, LP 2, RC 2.
			Assert.Equal(new[] { "2", "3", "7", "33" }, new[] { "StatusLv", "StatusSP", "StatusEXP", "StatusPoint" }.Select(Play.Text));
			// Every save owns the table (sprite 1) and the wooden chair (9): slots 0 and 1, 65 apart.
			Assert.Equal(65, Obj("chairWood").transform.localPosition.x - Obj("table").transform.localPosition.x);
			Assert.True(Obj("table").renderer.enabled);
			Assert.False(Obj("clock").renderer.enabled);
			// Reloading with Money at 0 writes no points, while a reload with Money 10 stores the
			// 33 status points under Bob11Point.
			host.Run("load main");
			Assert.Equal(0, PlayerPrefs.GetInt("Bob11Point"));
			CoreSystem.Money = 10;
			host.Run("load main");
			Assert.Equal(33, PlayerPrefs.GetInt("Bob11Point"));

			// In manage mode the item bar replaces the food pictures and VegBox cannot be pressed;
			// Run returns the host's message for that press.
			CoreSystem.Manage = true;
			host.Run("load main");
			Assert.True(Obj("ItemBar").active);
			Assert.False(Obj("FoodPICSet").active);
			Assert.Equal("VegBox is disabled\n", host.Run("press VegBox"));
		}

		[Fact]
		public void ItemBarDragsAndSnapsBackToItsStartAndItsEndIcon()
		{
			Host host = Open(manage: true);
			// The bar starts at x 40. A drag 20 left leaves it at 20, a drag right past its start
			// snaps it back to 40, and a long drag left snaps so EndIcon ends at 181.
			host.Run("mouse 40 40");
			host.Run("drag ItemList");
			host.Run("mouse 20 40");
			host.Run("release");
			Assert.Equal(20, Obj("ItemList").transform.position.x);
			host.Run("drag ItemList");
			host.Run("mouse 90 40");
			host.Run("release");
			Assert.Equal(40, Obj("ItemList").transform.position.x);
			host.Run("mouse 40 40");
			host.Run("drag ItemList");
			host.Run("mouse -100 40");
			host.Run("release");
			Assert.Equal(181, Status.EndIcon.position.x);
		}

		[Fact]
		public void PanelsSlideDownOnTheirFlagsAndBackUp()
		{
			Host host = Open();
			// DontStart keeps Open from bringing customers. The flags slide FoodLvPanel and
			// StartPanel to 240 and CleanPanel to 420 within 2 s, and both flags are cleared by
			// 4.2 s. With DontStart off, the panels return to 640, 640 and 560.
			CoreSystem.OpenFoodLvUP = CoreSystem.JungButton = Control.DontStart = true;
			host.Run("press Open");
			Assert.False(Obj("Customer0").active);
			host.Run("wait 2");
			Assert.Equal(new[] { 240f, 240f, 420f }, new[] { Y("FoodLvPanel"), Y("StartPanel"), Y("CleanPanel") });
			host.Run("wait 2.2");
			Assert.False(CoreSystem.OpenFoodLvUP || CoreSystem.JungButton);
			Control.DontStart = false;
			host.Run("wait 2");
			Assert.Equal(new[] { 640f, 640f, 560f }, new[] { Y("FoodLvPanel"), Y("StartPanel"), Y("CleanPanel") });
		}

		[Fact]
		public void ChefBlinksAndTalksAndCopiesFollowTheirSprites()
		{
			Host host = Open();
			tk2dAnimatedSprite eyes = Obj("ChefEyes").GetComponent<tk2dAnimatedSprite>(), mouth = Obj("ChefMouth").GetComponent<tk2dAnimatedSprite>();
			Assert.Equal(new[] { "Eye", "MouseIdle" }, new[] { eyes.anim.clips[eyes.clipId].name, mouth.anim.clips[mouth.clipId].name });
			host.Run("wait 3.1");
			Assert.Equal(new[] { "EyeIdle", "mouse" }, new[] { eyes.anim.clips[eyes.clipId].name, mouth.anim.clips[mouth.clipId].name });
			Assert.Same(Obj("Chef").transform, CharacterControl.ChefPO);

			// DoorReflection follows the shown door's sprite. Playing cooking on MainLevel.Cook
			// sets Pan's clip id to 1 within 0.1 s.
			Assert.Equal("doorShut1", Sprite("DoorReflection"));
			MainLevel.Cook.Play("cooking");
			host.Run("wait 0.1");
			Assert.Equal(1, Obj("Pan").GetComponent<tk2dAnimatedSprite>().clipId);
		}
	}
}

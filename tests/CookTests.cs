/*
 * Plays the cooking service in main through host commands. Serve opens a save and the service and
 * waits for the first order, Drop carries one ingredient from its box onto an order, and Cook
 * repeats that for every food one table wants. The tests then read the static game state in
 * CoreSystem, CustomerRequest and Control, and the preferences those drops change. Open, Obj and
 * Sprite come from MainTests.
 */
using System;
using System.Linq;
using Example;
using UnityEngine;
using Xunit;
using static Tests.MainTests;

namespace Tests
{
	/// <summary>Cook and serve in main: recipe 0 (the only one a new save has) is ingredients 29, 33, 1, 30.</summary>
	public class CookTests
	{
		/// <summary>Opens the service and waits for table 0's first order.</summary>
		static Host Serve(System.Action save = null)
		{
			Host host = Open(save: save);
			host.Run("press Open");
			host.Run("wait 3");
			return host;
		}

		static void Drop(Host host, string box, string ingredient, string order = "Order0")
		{
			// When no ingredient button of that name is found, the box is pressed first. Then the
			// ingredient is pressed, dragged onto the order and released.
			if (Host.Find<tk2dButton>(ingredient) == null) host.Run("press " + box);
			host.Run("press " + ingredient);
			host.Run("drag " + order);
			host.Run("release");
		}

		/// <summary>Drops what the order's bubble asks for, from its box, each time the bubble shows, until the dish is done.</summary>
		static void Cook(Host host, string order)
		{
			// Each box is paired with its first ingredient id. The id read from the bubble's
			// sprite name picks the last box whose first id is not above it. For ing29, 0, 11 and
			// 22 are at most 29, so the index is 2, SeasonBox; ing33 gives ToolBox.
			string[] boxes = { "VegBox", "MeatBox", "SeasonBox", "ToolBox" };
			int[] firstIngredient = { 0, 11, 22, 32 };
			TargetScript table = Obj(order).GetComponent<TargetScript>();
			for (int n = 0; n < table.MaxFood; n++)
			{
				// Waits up to 10 s (100 steps of 0.1 s) for the bubble to show, and after the drop
				// as long again for it to hide, so each pass handles exactly one food.
				for (int wait = 0; wait < 100 && !table.renderer.enabled; wait++) host.Run("wait 0.1");
				int id = int.Parse(Sprite(order).Substring(3));
				Drop(host, boxes[Array.FindLastIndex(firstIngredient, f => f <= id)], Sprite(order), order);
				for (int wait = 0; wait < 100 && table.renderer.enabled; wait++) host.Run("wait 0.1");
			}
		}

		[Fact]
		public void AnOrderIsCookedServedAndPaidAndLeavesTheTableToClean()
		{
			Host host = Serve(() => PlayerPrefs.SetInt("Bob11Broom", 1));
			Assert.Equal("ing29", Sprite("Order0"));
			Drop(host, "SeasonBox", "ing29");
			host.Run("wait 0.1");
			Assert.True(Host.Find<foodEff>(null).renderer.enabled);
			Assert.Equal("+1", Play.Text("ExpPlusText"));
			Assert.Equal(1, CoreSystem.CKEXP[1]);
			Assert.Equal(0, PlayerPrefs.GetFloat("Bob11bufferNextSVEXP"));
			host.Run("wait 3");
			Assert.Equal("ing33", Sprite("Order0"));
			Drop(host, "ToolBox", "ing33");
			host.Run("wait 3.1");
			Drop(host, "VegBox", "ing1");
			host.Run("wait 3.1");
			Drop(host, "SeasonBox", "ing30");
			host.Run("wait 3.1");

			// After the fourth correct ingredient the dish is done: the cooking level is 2 and the
			// next order comes up at table 1.
			Assert.Equal(2, CoreSystem.Lv[1]);
			Assert.Equal("LevelUP !!", Play.Text("LevelPlusText"));
			Assert.Equal("ing29", Sprite("Order1"));
			host.Run("wait 3");
			Assert.True(Obj("Chef").transform.position.x < 400);
			Assert.Equal(15, CoreSystem.Money);
			Assert.Equal("customerEat", Sprite("Customer0"));
			Assert.True(Obj("DishOnTable0").renderer.enabled);

			host.Run("wait 0.5");
			// Half a second on, table 0's request slot reads -1. Clean then sends a cleaner clone
			// to that table's x, and the clone is gone 3 s later.
			Assert.Equal(-1, CustomerRequest.Q_set[0]);
			host.Run("press Clean");
			GameObject cleaner = Engine.Objects.First(g => g.name == "Cleaner(Clone)");
			Assert.Equal(Obj("Table0").transform.position.x, cleaner.transform.position.x);
			host.Run("wait 3");
			Assert.False(cleaner);
		}

		[Fact]
		public void EachTableServesItsNextCustomer()
		{
			Host host = Serve();
			foreach (string order in new[] { "Order0", "Order1", "Order0", "Order1", "Order0" })
				Cook(host, order);
			host.Run("wait 6");
			// The fifth dish is recipe 1, which the food level-up unlocked.
			Assert.Equal(1, Obj("Order0").GetComponent<TargetScript>().FoodTarget);
			// Five dishes at 15 each, the pay the first test sees for one dish, come to 75.
			Assert.Equal(75, CoreSystem.Money);
		}

		[Fact]
		public void AWrongIngredientIsRefused()
		{
			Host host = Serve();
			Drop(host, "VegBox", "ing1");
			Assert.Equal(0, CoreSystem.CKEXP[1]);
			Assert.False(CoreSystem.Cooking);
			// The wrong ingredient gives no experience and starts no cooking. Control.Sel stays
			// set, and the bubble still asks for ing29.
			Assert.True(Control.Sel);
			Assert.Equal("ing29", Sprite("Order0"));
		}

		[Fact]
		public void ALevelUpSlidesTheChefInAndOpensTheNextDish()
		{
			// The saved 4 cooking experience plus this single drop brings a level-up. The chef
			// then sits at x 232 and reaches 400 within 4 s.
			Host host = Serve(() => { PlayerPrefs.SetFloat("Bob11CKEXP", 4); PlayerPrefs.SetInt("Bob11FoodLevelUpBool", 1); });
			Drop(host, "SeasonBox", "ing29");
			host.Run("wait 0.5");
			Assert.Equal("LevelUP !!", Play.Text("LevelPlusText"));
			Assert.Equal(new[] { 2, 2, 6 }, new[] { CoreSystem.Lv[1], CoreSystem.FoodLv[1], CoreSystem.Gems });
			Assert.Equal(15, CoreSystem.NextEXP[1]);
			Assert.Equal("Dish 4", Play.Text("FoodLvName"));
			Assert.Equal(232, Obj("Chef").transform.position.x);
			host.Run("wait 4");
			Assert.Equal(400, Obj("Chef").transform.position.x);
			Assert.Null(Host.Find<ExpPopup>("LevelPlus(Clone)"));
		}
	}
}

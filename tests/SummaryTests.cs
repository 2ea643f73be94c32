/*
 * Checks the end-of-day summary. EndOfDay empties the saves and runs the optional callback so its
 * prefs are in the save. It then sets the day's money and aim over a total of 300, with the
 * per-country stats zeroed, before mainSummary loads. The tests time how the money counts into the
 * total, check where each button leads, and check the pass bonus and the rates written back.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class SummaryTests
	{
		/// <summary>A save with no progress (but what saved sets) at the end of a day in country 1.</summary>
		static Host EndOfDay(int money, int aim, System.Action saved = null)
		{
			Host host = Play.Start();
			saved?.Invoke();
			CoreSystem.Country = 1;
			CoreSystem.Money = money;
			CoreSystem.AimScore = aim;
			CoreSystem.TotalScore = 300;
			CoreSystem.YourScore[1] = 0;
			CoreSystem.BonusScore = 0;
			CoreSystem.Gems = 0;
			CoreSystem.Lv[1] = CoreSystem.MaxTable[1] = 0;
			CoreSystem.LP[1] = CoreSystem.RC[1] = CoreSystem.RP[1] = 0;
			CoreSystem.RatingPoint[0] = 0;
			host.Run("load mainSummary");
			return host;
		}

		[Fact]
		public void CountsTheDaysMoneyIntoTheTotalAndSkipsToTheButtons()
		{
			Host host = EndOfDay(300, 10000);
			Assert.Equal(":5", Play.Text("Gems"));
			// The load sets level 1 and two tables again although EndOfDay zeroed them, and shows
			// the new save's 5 gems. The next button is not there yet.
			Assert.Equal(1, CoreSystem.Lv[1]);
			Assert.Equal(2, CoreSystem.MaxTable[1]);
			Assert.Null(Host.Find<tk2dButton>("next"));

			// One second counts 61 of the 300 into the total; the shadow label matches and a coin
			// sound plays.
			host.Run("wait 1");
			Assert.Equal(300 + 61, CoreSystem.TotalScore);
			Assert.Equal(Play.Text("Total"), Play.Text("TotalShadow"));
			Assert.Contains("sound: coin", host.Show());

			// SKIP finishes the count at once. Money goes to 0, the total to 300 + 300 = 600 (also
			// saved), and the day's 300 is kept as the country's score.
			host.Run("press SKIP");
			Assert.Equal(0, CoreSystem.Money);
			Assert.Equal(600, CoreSystem.TotalScore);
			Assert.Equal(300, CoreSystem.YourScore[1]);
			Assert.Equal(600, PlayerPrefs.GetInt("TotalScore"));
			Assert.Equal(":600", Play.Text("Gold"));

			// Each pair is a control and the level it must record. Only shop sets Manage, which
			// each pass resets to false.
			string[][] goes = { new[] { "shop", "main" }, new[] { "retry", "main" }, new[] { "GotoShop", "mainShop" }, new[] { "next", "mainMap" }, new[] { "Escape", "mainMap" } };
			foreach (string[] go in goes)
			{
				host = EndOfDay(0, 10000);
				CoreSystem.Manage = false;
				host.Run(go[0] == "Escape" ? "key Escape" : "press " + go[0]);
				Assert.Equal(go[1], bufferLoad.bufferLevel);
				Assert.Equal(go[0] == "shop", CoreSystem.Manage);
			}
			// A Gems pref of 0 saved beforehand is shown as 0 instead of the new save's 5.
			EndOfDay(0, 10000, () => PlayerPrefs.SetInt("Gems", 0));
			Assert.Equal(":0", Play.Text("Gems"));
		}

		[Fact]
		public void FailsBelowTheAimAndPaysHalfTheAimOnPass()
		{
			Host host = EndOfDay(300, 10000);
			host.Run("wait 6");
			Assert.Equal(600, CoreSystem.TotalScore);
			Assert.True(Host.Find<tk2dSprite>("Fail").renderer.enabled);
			Assert.False(Host.Find<tk2dSprite>("Pass").renderer.enabled);
			Assert.Equal(0, CoreSystem.BonusScore);

			// With aim 40 and money 40 the day passes. The bonus is half the aim, 20, and one
			// second brings the total to 300 + 40 = 340.
			host = EndOfDay(40, 40);
			host.Run("wait 1");
			Assert.Equal(20, CoreSystem.BonusScore);
			Assert.Equal(340, CoreSystem.TotalScore);
			Assert.True(Host.Find<tk2dSprite>("Pass").renderer.enabled);
			// Fail showed when the bonus ran out before the money had reached the aim.
			Assert.False(Host.Find<tk2dSprite>("Fail").renderer.enabled);
		}

		[Fact]
		public void RatesAndPricesTheCountryPlayed()
		{
			EndOfDay(300, 10000, () =>
			{
				PlayerPrefs.SetFloat("1n", 2);
				PlayerPrefs.SetFloat("1sumMoney0", 500);
				PlayerPrefs.SetFloat("1sumTime0", 100);
				// Country 2, played once before.
				PlayerPrefs.SetInt("MaxArea", 2);
				PlayerPrefs.SetFloat("2n", 1);
				PlayerPrefs.SetFloat("2sumMoney1", 200);
				PlayerPrefs.SetFloat("2sumTime1", 100);
			});
			// Chef level 1 and serve level 1 give 10 points: rating 1, the value CoreSystem's RatingTX shows.
			Assert.Equal(1, CoreSystem.RatingPoint[CoreSystem.Country - 1]);
			Assert.Equal(1, PlayerPrefs.GetInt("0Rating"));
			// 500 over 100 times the area's target 60.
			Assert.Equal(300f, PlayerPrefs.GetFloat("Price0"));
			// 200 over 100 times its target 240.
			Assert.Equal(480f, PlayerPrefs.GetFloat("Price1"));
		}
	}
}

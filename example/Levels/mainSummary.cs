using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>
		/// The end-of-day summary: aim, money and total labels (each with a shadow), gold, gems and day,
		/// Pass/Fail/Box, two score bars sliding to their targets, the background of the country, music
		/// and coin sound, SKIP, and the bar of shop, next, GotoShop and retry shown once the count ends.
		/// </summary>
		[Level]
		public static void mainSummary()
		{
			Cam();
			tk2dSpriteCollectionData art = Collection("summary1", "summary2", "summary3", "summary4", "pass", "fail", "box", "scoreBar", "bar");
			GameObject go = Obj("Summary");
			summary s = go.AddComponent<summary>();
			s.Area1Time = 60;
			s.MaxArea = 13;
			s.ActiveBackground = Sprite("Background", art, "summary1", null, 160, 240);
			s.Music = Audio(go, "music", true);
			s.audio = Audio(go);
			s.clip = new AudioClip("coin");
			s.ScoreBar1 = Sprite("ScoreBar1", art, "scoreBar", null, 160, 700).transform;
			s.ScoreBar2 = Sprite("ScoreBar2", art, "scoreBar", null, 160, 640).transform;
			s.Target1 = 340;
			s.Target2 = 280;
			s.AimText = ShadowedText("Aim", 200, 340);
			s.PlayerScoreText = ShadowedText("Money", 200, 280);
			s.BonusTx = ShadowedText("Total", 200, 220);
			s.TotalMoney_ = Text("Gold", null, 60, 460);
			s.GemText = Text("Gems", null, 160, 460);
			s.DayTx = Text("Day", null, 260, 460);
			s.Box = Sprite("Box", art, "box", null, 160, 150);
			s.Pass = Sprite("Pass", art, "pass", null, 160, 150);
			s.Fail = Sprite("Fail", art, "fail", null, 160, 150);
			s.NextObj = Obj("NextObj");
			Button("SKIP", go, "SKIP", null, 280, 40);
			s.BarObj = Sprite("Bar", art, "bar", null, 160, 40).gameObject;
			string[] buttons = { "shop", "retry", "GotoShop", "next" };
			for (int i = 0; i < buttons.Length; i++) Button(buttons[i], go, buttons[i], s.BarObj.transform, -120 + i * 80, 0);
		}

		/// <summary>A label with its drop shadow (NAMEShadow, a cloneTextMesh copying its text).</summary>
		static tk2dTextMesh ShadowedText(string name, float x, float y)
		{
			tk2dTextMesh label = Text(name, null, x, y);
			Text(name + "Shadow", null, x + 1, y - 1).gameObject.AddComponent<cloneTextMesh>().Temp = label;
			return label;
		}
	}
}

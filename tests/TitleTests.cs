/*
 * Checks the title level. The options slider sets the music volume, and Escape brings up a quit
 * prompt whose ok quits the host. On a wider screen the background and logo scale up, and food
 * moves along the conveyor and leaves it.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class TitleTests
	{
		[Fact]
		public void OptionsSetTheMusicAndTheQuitMenu()
		{
			Host host = Play.Start();
			Option.MusicVolum = 1;
			host.Run("load mainTitle");
			AudioSource music = Host.Find<Option>("Option").Audio;
			host.Run("press Options");
			Assert.Contains("Slider 0: 1", GUI.Shown);
			host.Run("slide 0 0.3");
			host.Run("press Back");
			Assert.Equal(0.3f, music.volume);
			Assert.Empty(GUI.Shown);
			host.Run("load mainLogin");
			// The chosen volume is in the Music pref once mainLogin has loaded.
			Assert.Equal(0.3f, PlayerPrefs.GetFloat("Music"));

			host.Run("load mainTitle");
			host.Run("key Escape");
			Assert.NotNull(Host.Find<tk2dButton>("ok"));
			host.Run("press no");
			Assert.Null(Host.Find<tk2dButton>("ok"));
			host.Run("key Escape");
			host.Run("press ok");
			Assert.True(host.Quit);
		}

		[Fact]
		public void ConveyorAndScreenParts()
		{
			Host host = Play.Start();
			// The width is widened only for the load and set back to 320 in finally, even if the
			// load throws. BG's scale of 1.125 is 360 over 320.
			Screen.width = 360;
			try { host.Run("load mainTitle"); }
			finally { Screen.width = 320; }
			Assert.Equal(1.125f, Host.Find<tk2dSprite>("BG").scale.x);
			Assert.Equal(144f, Host.Find<GUITexture>("Logo").pixelInset.width);
			host.Run("press testID");
			Assert.Equal(1, Host.Find<tk2dSprite>("testID").spriteId);

			host.Run("wait 5");
			FoodMove food = Host.Find<FoodMove>("Food(Clone)");
			float x = food.transform.position.x;
			host.Run("wait 1");
			Assert.True(food.transform.position.x > x);
			host.Run("wait 8");
			Assert.False(food);
			// Every remaining object with CurMove or FoodMove stays within 32 units beyond either
			// side of 0 to 320.
			foreach (GameObject go in Engine.Objects)
				if (go.GetComponent<CurMove>() != null || go.GetComponent<FoodMove>() != null)
					Assert.InRange(go.transform.position.x, -32f, 352f);
		}
	}
}

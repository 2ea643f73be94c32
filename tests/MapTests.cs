/*
 * Loads the map at a saved offset of -100 and drags it. A release with the mouse at x 0 leaves the
 * map at -160, and a drag that reaches 140 is snapped back to 0 on release.
 */
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class MapTests
	{
		[Fact]
		public void MapStartsAtTheSavedOffsetDragsAndSnapsBack()
		{
			Host host = Play.Start();
			CoreSystem.SaveName = "Bob1";
			PlayerPrefs.SetFloat("Bob1Map", -100);
			host.Run("load mainMap");
			Transform map = Host.Find<TouchFoodMove>("Map").transform;
			Assert.Equal(-100, map.position.x);
			host.Run("drag Village");
			host.Run("mouse 0 240");
			host.Run("release");
			Assert.Equal(-160, map.position.x);
			host.Run("drag Village");
			host.Run("mouse 300 240");
			Assert.Equal(140, map.position.x);
			host.Run("release");
			Assert.Equal(0, map.position.x);
		}
	}
}

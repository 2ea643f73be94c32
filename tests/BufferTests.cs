/*
 * Aims the loading level at mainTitle and samples the shown percent every 0.02 s until the level
 * switches. It then checks the full progress bar and what becomes of the loader object.
 */
using System.Collections.Generic;
using System.Globalization;
using Example;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class BufferTests
	{
		[Fact]
		public void LoadingScreenShowsTipAndRisingPercentThenTheLevel()
		{
			Host host = Play.Start();
			bufferLoad.bufferLevel = "mainTitle";
			host.Run("load mainBuffer");
			Assert.StartsWith("Tip: ", Play.Text("Tip"));
			tk2dTextMesh label = Host.Find<bufferLoad>("Buffer").Tx;
			LoadProgess loader = Host.Find<LoadProgess>("mainTitle");
			var percents = new List<float>();
			for (int i = 0; i < 10 && Application.loadedLevelName == "mainBuffer"; i++)
			{
				percents.Add(float.Parse(label.shownText, CultureInfo.InvariantCulture));
				host.Run("wait 0.02");
			}
			Assert.Equal("mainTitle", Application.loadedLevelName);
			Assert.True(percents[percents.Count - 1] > percents[0]);
			Assert.Equal(1f, loader.bar.localScale.x);

			// The loader is still active on the first frame of mainTitle and hidden one step
			// later. After 3.1 s more it reads false through the Object-to-bool conversion, as a
			// destroyed object does.
			Assert.True(loader && loader.gameObject.activeSelf);
			host.Run("wait 0.02");
			Assert.False(loader.gameObject.activeSelf);
			host.Run("wait 3.1");
			Assert.False(loader);
		}
	}
}

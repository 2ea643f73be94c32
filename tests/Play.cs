using Example;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>A fresh game for each test: empty saves, the host started at the save-slot screen.</summary>
	public static class Play
	{
		public static Host Start()
		{
			PlayerPrefs.DeleteAll();
			CoreSystem.SaveName = "";
			CoreSystem.Country = 1;
			var host = new Host();
			Engine.ThrowErrors = true;
			host.Start();
			return host;
		}

		/// <summary>The committed text of the active label with that object name.</summary>
		public static string Text(string name) { return Host.Find<tk2dTextMesh>(name)?.shownText; }
	}
}

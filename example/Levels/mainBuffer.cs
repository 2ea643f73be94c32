using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>
		/// The loading screen every level change passes: bufferLoad names the inactive loader after
		/// bufferLoad.bufferLevel and wakes it; the loader (LoadProgess) keeps itself, its percent label
		/// and its bar through the switch. TipScript shows a tip.
		/// </summary>
		[Level]
		public static void mainBuffer()
		{
			Cam();
			tk2dSpriteCollectionData ui = Collection("loading", "bar");
			Sprite("Loading", ui, "loading", null, 160, 240);
			GameObject loader = Obj("Loader", null, 160, 200);
			LoadProgess progress = loader.AddComponent<LoadProgess>();
			tk2dTextMesh percent = Text("0", loader.transform, 0, 20);
			progress.Nm = percent.gameObject;
			progress.bar = Sprite("bar", ui, "bar", loader.transform).transform;
			loader.SetActive(false);

			bufferLoad buffer = Add<bufferLoad>("Buffer");
			buffer.MainObj = loader;
			buffer.Tx = percent;

			tk2dTextMesh tipText = Text("Tip", null, 160, 120);
			TipScript tip = tipText.gameObject.AddComponent<TipScript>();
			tip.TEXT = tipText;
			tip.Tx = new[] { "Tip: drop every ingredient the order shows.", "Tip: a clean floor keeps customers happy.", "Tip: better decor raises your points." };
		}
	}
}

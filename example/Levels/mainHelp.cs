using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>The help pages reached from the title: MENU goes back to mainTitle.</summary>
		[Level]
		public static void mainHelp() { Help(false); }

		/// <summary>The help pages a new save sees first: MENU goes on to mainSummary.</summary>
		[Level]
		public static void mainHelp1st() { Help(true); }

		static readonly string[] helpPages =
		{
			"Customers order a dish.", "Drop each ingredient the order shows.", "Waiters serve it and you earn money.",
			"The day ends with its summary.",
		};

		/// <summary>
		/// HelpScene with one dialog set (a bubble and its text) and one animation a page, the
		/// background whose sprites are named by page number, and the BACK, NEXT and MENU buttons.
		/// </summary>
		static void Help(bool first)
		{
			Cam();
			int pages = helpPages.Length;
			var names = new string[pages + 2];
			for (int i = 0; i < pages; i++) names[i] = i.ToString();
			names[pages] = "hand";
			names[pages + 1] = "dialog";
			tk2dSpriteCollectionData ui = Collection(names);

			HelpScene help = Add<HelpScene>("Help");
			help.First = first;
			help.BG = Sprite("BG", ui, "0", null, 160, 240);
			help.DialongSet = new GameObject[pages];
			help.Ani = new Animation[pages];
			for (int i = 0; i < pages; i++)
			{
				help.DialongSet[i] = Sprite("Dialog" + i, ui, "dialog", null, 160, 120).gameObject;
				Text("Text" + i, help.DialongSet[i].transform, 0, 0, helpPages[i]);
				help.Ani[i] = Sprite("Hand" + i, ui, "hand", null, 100 + i * 60, 200).gameObject.AddComponent<Animation>();
			}
			help.Black_ = Button("BACK", help.gameObject, "BACK", null, 40, 40).transform;
			help.Next_ = Button("NEXT", help.gameObject, "NEXT", null, 280, 40).transform;
			Button("MENU", help.gameObject, "MENU", null, 160, 40);
		}
	}
}

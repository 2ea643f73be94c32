/*
 * Builds the save-slot level: a camera, then a Login object whose LoginScript gets music, a skin,
 * a GUI style and two fonts, and three rows that each pair a label with a DATA button.
 */
using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>The save slots: three labels, the three slot buttons, music, skin and fonts.</summary>
		[Level]
		public static void mainLogin()
		{
			Cam();
			GameObject login = Obj("Login");
			LoginScript script = login.AddComponent<LoginScript>();
			script.Music = Audio(login, "music", true);
			script.MySkin = Skin();
			script.font_ = new GUIStyle();
			script.Font8 = new Font("font8");
			script.Font16 = new Font("font16");
			script.LoginName = new tk2dTextMesh[3];
			script.Button = new GameObject[3];
			for (int i = 0; i < 3; i++)
			{
				// Row i sits at y 300 - i * 60, so slots 1 to 3 land at 300, 240 and 180, with
				// label and button at the same spot.
				script.LoginName[i] = Text("Slot" + (i + 1), null, 160, 300 - i * 60);
				script.Button[i] = Button("DATA" + (i + 1), login, "DATA" + (i + 1), null, 160, 300 - i * 60).gameObject;
			}
		}
	}
}

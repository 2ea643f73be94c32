using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>The save slots named through the touch keyboard: three labels and the three slot buttons.</summary>
		[Level]
		public static void mainLogin1()
		{
			Cam();
			GameObject login = Obj("Login");
			LoginScript1 script = login.AddComponent<LoginScript1>();
			script.LoginName = new tk2dTextMesh[3];
			for (int i = 0; i < 3; i++)
			{
				script.LoginName[i] = Text("Slot" + (i + 1), null, 160, 300 - i * 60);
				Button("DATA" + (i + 1), login, "DATA" + (i + 1), null, 160, 300 - i * 60);
			}
		}
	}
}

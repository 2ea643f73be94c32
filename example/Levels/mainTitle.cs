using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>
		/// The title: music, a background widened on wide screens (spriteScale), a logo GUITexture
		/// scaled to the screen (gui_), the options panel (Option), the quit menu (ESC_Menu), a
		/// conveyor of wrapping belt pieces (CurMove) carrying food (FoodCreation spawns FoodMove
		/// copies that leave at the right edge) and a sprite the testID button steps.
		/// </summary>
		[Level]
		public static void mainTitle()
		{
			Cam();
			tk2dSpriteCollectionData ui = Collection("title", "panel", "belt", "food0", "food1", "food2", "food3", "food4");
			Sprite("BG", ui, "title", null, 160, 240).gameObject.AddComponent<spriteScale>();
			GameObject logo = Obj("Logo");
			logo.AddComponent<GUITexture>().pixelInset = new Rect(96, 360, 128, 64);
			logo.AddComponent<gui_>();

			Option option = Add<Option>("Option");
			option.Audio = Audio(option.gameObject, "title music", true);
			option.skin = Skin();
			Button("Options", option.gameObject, "Options", null, 280, 440);
			option.Menu = Sprite("OptionPanel", ui, "panel", null, 160, 300).gameObject;
			Button("Back", option.gameObject, "Back", option.Menu.transform, 0, -80);
			option.Menu.SetActive(false);

			ESC_Menu esc = Add<ESC_Menu>("Quit");
			esc.Menu = Sprite("QuitMenu", ui, "panel", null, 160, 240).gameObject;
			Text("QuitText", esc.Menu.transform, 0, 30, "Quit the game?");
			Button("ok", esc.gameObject, "ok", esc.Menu.transform, -50, -30);
			Button("no", esc.gameObject, "no", esc.Menu.transform, 50, -30);
			esc.Menu.SetActive(false);

			for (int i = 0; i < 6; i++)
			{
				CurMove belt = Sprite("Belt", ui, "belt", null, -32 + i * 64, 100).gameObject.AddComponent<CurMove>();
				belt.StartPO = -32;
				belt.OutOffPO = 352;
			}
			FoodCreation creation = Add<FoodCreation>("FoodCreation", null, -16, 110);
			creation.Food = new FoodMove[5];
			for (int i = 0; i < 5; i++)
			{
				FoodMove food = Sprite("Food", ui, "food" + i).gameObject.AddComponent<FoodMove>();
				food.StartPO = -16;
				food.OutOffPO = 336;
				Engine.MakePrefab(food.gameObject);
				creation.Food[i] = food;
			}

			tk2dButton test = Button("testID", null, "Test", null, 20, 20);
			testID id = test.gameObject.AddComponent<testID>();
			id.Sprite = test.gameObject.AddComponent<tk2dSprite>();
			id.Sprite.collection = ui;
		}
	}
}

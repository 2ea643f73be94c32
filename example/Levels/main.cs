using System;
using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		/// <summary>The restaurant (and the decor mode when CoreSystem.Manage): see MainLevel.</summary>
		[Level]
		public static void main() { MainLevel.Build(); }
	}

	/// <summary>
	/// The level main. Starts run in creation order, so Control and the tables (TargetScript) come
	/// before CoreSystem, which loads the save over what they set. Decor mode reuses the item bar
	/// (ItemTemplates), the select icon's child (SelectItem) and one item group per country (ItemGroup).
	/// </summary>
	public static class MainLevel
	{
		public const int Tables = 6, Countries = 12, Foods = 14, Ingredients = 42, Slots = 60;

		/// <summary>Select icon, bubbles, ingredient icons and item templates: 0 "blank", decor items 1 to 60 ("table" 1, the shop's
		/// broom 3, never owned, "chairWood" 9), then ingredient k at IngradientID[k], then "refresh" (the removal icon).</summary>
		public static readonly tk2dSpriteCollectionData Kitchen = Levels.Collection(KitchenNames());
		/// <summary>Dishes 0 to 13, rooms (AreaID) 14 to 25, the outside (BG_EX) 26 to 28.</summary>
		static readonly tk2dSpriteCollectionData Room = Levels.Collection(Names("food", 0, Foods, "room", 1, Countries, "street", 1, 3));
		static readonly tk2dSpriteCollectionData Box = Levels.Collection("vegetableClose", "vegetableOpen", "dryClose", "dryOpen", "vegDryClose", "vegDryOpen");
		/// <summary>The boxes' clips, each showing the sprite of its name: the meat box opens as clip 4 and the dry boxes as clip 2.</summary>
		static readonly string[] BoxClips = { "vegetableClose", "dryClose", "dryOpen", "vegDryClose", "vegDryOpen", "vegetableOpen" };
		static readonly tk2dSpriteCollectionData Door = Levels.Collection(Names("door", 1, Countries, "doorShut", 1, Countries));
		static readonly tk2dSpriteCollectionData People = Levels.Collection("customer", "customerOrder", "customerEat", "waiter", "waiterServe",
			"chef", "chefCook", "chefCook2", "pan", "panFry", "panFry2", "chefPanel", "serverPanel", "eye", "eyeShut", "mouth", "mouthOpen");
		static readonly tk2dSpriteCollectionData UI = Levels.Collection("pip", "bar", "button", "panel", "book", "menu", "cleaner", "gold", "smoke", "bubble");

		static string[] KitchenNames()
		{
			string[] decor = ("table chair broom smalltree smalltree2 smalltree3 flower flower2 chairWood flower3 flower4 flower5 flower6 flower7 Flower9 " +
				"light candle2 Candle0 Candle3 bigCandle Light2 Light3 simplelight classicLamp towping clock doll glass Aqurium wallpicture " +
				"wallArtPicture bigPIC1 bigPIC2 bigPIC3 bigPIC4 bigPIC5 bigPIC6 LuckyTree HighLuckyTree HighMoneyTree moneyTree blueTable " +
				"GreenTable PinkTable WoodCircleTable RedCircleTable GreenCircleTable BrowCircleTable BlueGrassTable GreenGrassTable chairB_W " +
				"chairBlue chairGreen chairRed chairYellow chairSilkGold chairSilkGreen chairSilkRed item59 item60").Split(' ');
			string[] names = new string[2 + Slots + Ingredients];
			names[0] = "blank";
			decor.CopyTo(names, 1);
			for (int k = 0; k < Ingredients; k++) names[1 + Slots + k] = "ing" + k;
			names[1 + Slots + Ingredients] = "refresh";
			return names;
		}

		/// <summary>Names("food", 0, 3) is food0, food1, food2; several (prefix, first, count) triples follow one another.</summary>
		static string[] Names(params object[] runs)
		{
			var list = new System.Collections.Generic.List<string>();
			for (int r = 0; r < runs.Length; r += 3)
				for (int i = 0; i < (int)runs[r + 2]; i++) list.Add((string)runs[r] + ((int)runs[r + 1] + i));
			return list.ToArray();
		}

		public static tk2dSpriteAnimationClip Clip(string name, tk2dSpriteCollectionData c, params string[] sprites)
		{
			return new tk2dSpriteAnimationClip { name = name, frames = Array.ConvertAll(sprites, c.GetSpriteIdByName) };
		}

		/// <summary>An animated sprite showing the first frame of its first clip.</summary>
		public static tk2dAnimatedSprite Anim(string name, tk2dSpriteCollectionData c, Transform parent, float x, float y, params tk2dSpriteAnimationClip[] clips)
		{
			tk2dAnimatedSprite a = Levels.Add<tk2dAnimatedSprite>(name, parent, x, y);
			a.collection = c;
			a.anim = new tk2dSpriteAnimation(clips);
			a.spriteId = clips[0].frames[0];
			return a;
		}

		static GameObject Hidden(GameObject go) { go.SetActive(false); return go; }
		static T Off<T>(T r) where T : Component { r.renderer.enabled = false; return r; }

		public static Camera Cam;
		public static Control Control;
		public static GameObject ControlObj;

		public static void Build()
		{
			Cam = Levels.Cam();
			ControlObj = Levels.Obj("Control");
			Control = ControlObj.AddComponent<Control>();
			Control.Cam = Cam;
			BuildRoom(out tk2dSprite room, out tk2dSprite street, out tk2dAnimatedSprite[] doors);
			BuildKitchen();
			BuildTables(out GameObject[] tables, out tk2dAnimatedSprite[] customers);
			Status status = BuildStatus();
			BuildItemBar(status);
			BuildCore(room, street, doors, tables, customers);
			BuildPanels();
			BuildDecor();
		}

		/// <summary>Decor slots (ItemAdd) in each country's item group, one of each type, named by type and country ("treeSpot1",
		/// the placement's save key); the table and chair slots start with the default "table" and "chairWood". The stock labels
		/// of the shop's decor items sit under their templates.</summary>
		static void BuildDecor()
		{
			string[] types = { "tree", "flower", "light", "picture", "table", "chair" };
			Func<string, string, tk2dTextMesh> Stock = (name, item) => Levels.Text(name, ItemTemplates[Kitchen.GetSpriteIdByName(item) - 1].transform, 0, -20);
			tk2dTextMesh tree = Stock("SmallTree1Num", "smalltree"), lamp = Stock("PinkLampNum", "Light2"), picture = Stock("RarePictureNum", "bigPIC1");
			for (int c = 0; c < Countries; c++)
				for (int t = 0; t < types.Length; t++)
				{
					ItemAdd a = Levels.Sprite(types[t] + "Spot" + (c + 1), Kitchen, t == 4 ? "table" : t == 5 ? "chairWood" : "blank",
						ItemGroup[c].transform, 30 + t * 50, 170).gameObject.AddComponent<ItemAdd>();
					a.gameObject.AddComponent<Collider>();
					a.Pic = a.GetComponent<tk2dSprite>();
					a.Sel = SelectIcon.GetComponent<tk2dSprite>();
					a.Type = types[t];
					a.isTableNum = t == 4 ? 1 : -1;
					a.isChairNum = t == 5 ? 1 : -1;
					a.SmallTree1NumTx = t == 0 ? tree : null;
					a.PinkLampNumTx = t == 2 ? lamp : null;
					a.RarePictureNumTx = t == 3 ? picture : null;
				}
		}

		static void BuildRoom(out tk2dSprite room, out tk2dSprite street, out tk2dAnimatedSprite[] doors)
		{
			street = Levels.Sprite("Street", Room, "street1", null, 160, 240);
			room = Levels.Sprite("Room", Room, "room1", null, 160, 240);
			doors = new tk2dAnimatedSprite[Countries];
			for (int i = 0; i < Countries; i++)
			{
				doors[i] = Anim("Door" + (i + 1), Door, null, 290, 420, Clip("close", Door, "door" + (i + 1), "doorShut" + (i + 1)));
				doors[i].anim.clips[0].loop = false;
			}
			MirrorAni mirror = Levels.Obj("DoorMirror").AddComponent<MirrorAni>();
			mirror.Mirror = doors[0];
			mirror.Ani = Anim("DoorReflection", Door, null, 290, 380, Clip("close", Door, "door1"));
		}

		public static tk2dAnimatedSprite Cook;
		public static Transform SelectIcon;
		public static tk2dSprite SelectItem;
		public static GameObject[] BoxIcons = new GameObject[4];

		/// <summary>The chef, the four ingredient boxes with their icons, the select icon.</summary>
		static void BuildKitchen()
		{
			tk2dSprite idle = Levels.Sprite("ChefIdle", People, "chef", null, 60, 120);
			Cook = Off(Anim("Cook", People, null, 60, 120, Clip("wait", People, "chef"), Clip("cooking", People, "chefCook", "chefCook2")));
			AnmatedFollow pan = Levels.Obj("PanFollow").AddComponent<AnmatedFollow>();
			pan.Target = Cook;
			pan.ME = Anim("Pan", People, null, 80, 110, Clip("wait", People, "pan"), Clip("cooking", People, "panFry", "panFry2"));
			CookPIC = new Renderer[] { idle.renderer };

			// The select icon (tag "target") follows the pointer with the picked ingredient; its child (tag "targetItem") carries a decor item.
			tk2dSprite select = Levels.Sprite("SelectIcon", Kitchen, "blank", null, 1000, 0);
			select.tag = "target";
			select.gameObject.AddComponent<Collider>();
			SelectIcon = Control.SelectICON = select.transform;
			SelectItem = Levels.Sprite("SelectItem", Kitchen, "blank", SelectIcon);
			SelectItem.tag = "targetItem";
			SelectItem.gameObject.AddComponent<Collider>();

			string[] boxes = { "VegBox", "openVegbox", "vegetableClose", "MeatBox", "openMeatBox", "vegDryClose",
				"SeasonBox", "openSeasonBox", "dryClose", "ToolBox", "openToolBox", "dryClose" };
			// Ingredients 0-10 are in the vegetable box, 11-21 meat, 22-31 seasoning, 32-41 tools.
			int[] firstIngredient = { 0, 11, 22, 32, Ingredients };
			var sprites = new tk2dAnimatedSprite[4];
			for (int b = 0; b < 4; b++)
			{
				tk2dButton button = Levels.Button(boxes[b * 3], ControlObj, boxes[b * 3 + 1], null, 40 + b * 70, 30);
				tk2dAnimatedSprite a = sprites[b] = button.gameObject.AddComponent<tk2dAnimatedSprite>();
				a.collection = Box;
				a.anim = new tk2dSpriteAnimation(Array.ConvertAll(BoxClips, n => Clip(n, Box, n)));
				a.clipId = a.GetClipIdByName(boxes[b * 3 + 2]);
				a.spriteId = Box.GetSpriteIdByName(boxes[b * 3 + 2]);
				BoxIcons[b] = Levels.Obj(boxes[b * 3] + "Icon", null, 0, 90);
				for (int k = firstIngredient[b]; k < firstIngredient[b + 1]; k++)
					Pickable("ing" + k, BoxIcons[b].transform, 20 + (k - firstIngredient[b]) * 26);
			}
			Control.VegBox = sprites[0]; Control.MeatBox = sprites[1]; Control.SeasoningBox = sprites[2]; Control.ToolBox = sprites[3];
			Control.VegBoxIcon = BoxIcons[0]; Control.MeatBoxIcon = BoxIcons[1]; Control.SeasoningBoxIcon = BoxIcons[2]; Control.ToolBoxIcon = BoxIcons[3];

			Off(Levels.Sprite("CookingEffect", UI, "smoke", null, 60, 150)).gameObject.AddComponent<foodEff>();
		}

		/// <summary>An icon showing the Kitchen sprite of its name (an ingredient, a decor item, "refresh"): pressing it picks it up with its type.</summary>
		static tk2dSprite Pickable(string name, Transform parent, float x, string type = "", float y = 0)
		{
			tk2dButton b = Levels.Button(name, null, "Pick", parent, x, y);
			tk2dSprite s = b.gameObject.AddComponent<tk2dSprite>();
			s.collection = Kitchen;
			s.spriteId = Kitchen.GetSpriteIdByName(name);
			PickIcon p = b.gameObject.AddComponent<PickIcon>();
			p.SelectICON = SelectIcon.GetComponent<tk2dSprite>();
			p.Type = type;
			return s;
		}

		/// <summary>The decor type of an item (a slot takes the items of its type).</summary>
		static string DecorType(string n)
		{
			return n.Contains("able") ? "table" : n.StartsWith("chair") ? "chair" : n.Contains("ree") ? "tree" : n.Contains("lower") ? "flower"
				: n.Contains("ight") || n.Contains("andle") || n.Contains("Lamp") ? "light" : "picture";
		}

		public static Renderer[] CookPIC;

		/// <summary>Per table: the table (shown once unlocked), its customer (shown by OpenShop), its order bubble (TargetScript) and its two waiters.</summary>
		static void BuildTables(out GameObject[] tables, out tk2dAnimatedSprite[] customers)
		{
			tables = new GameObject[Tables];
			customers = new tk2dAnimatedSprite[Tables];
			var customerObjs = new GameObject[Tables];
			AudioSource sound = Levels.Audio(Levels.Obj("KitchenSound"));
			ExpPopup exp = Popup("ExpPlus", false), levelUp = Popup("LevelPlus", true);
			GoldPickup gold = Levels.Sprite("Gold", UI, "gold").gameObject.AddComponent<GoldPickup>();
			Levels.Audio(gold.gameObject);
			gold.Clip = new AudioClip("coin");
			Engine.MakePrefab(gold.gameObject);
			Func<string, Transform, float, float, tk2dAnimatedSprite> Dish = (name, parent, x, y) =>
			{
				var clips = new tk2dSpriteAnimationClip[Foods - 2];
				for (int f = 0; f < clips.Length; f++) clips[f] = Clip("Food" + f, Room, "food" + f);
				return Off(Anim(name, Room, parent, x, y, clips));
			};
			for (int i = 0; i < Tables; i++)
			{
				float x = 110 + i % 2 * 110, y = 330 - i / 2 * 70;
				tables[i] = Hidden(Levels.Obj("Table" + i, null, x, y));
				Levels.Sprite("TableTop" + i, Kitchen, "table", tables[i].transform);
				customers[i] = Anim("Customer" + i, People, null, x + 30, y,
					Clip("wait", People, "customer"), Clip("order", People, "customerOrder"), Clip("eatsmall", People, "customerEat"));
				customerObjs[i] = Hidden(customers[i].gameObject);

				TargetScript t = Off(Levels.Sprite("Order" + i, Kitchen, "blank", null, x, y + 40)).gameObject.AddComponent<TargetScript>();
				t.gameObject.AddComponent<Collider>();
				t.Set = i;
				customers[i].gameObject.AddComponent<CustomerRequest>().Table = t;
				t.EXP_plus = exp;
				t.Level_plus = levelUp;
				t.GOLDobj = gold;
				t.Table = tables[i].transform;
				t.Custom = customers[i];
				t.Cook = Cook;
				t.CookPIC = CookPIC;
				t.SelectIcon = SelectIcon.gameObject;
				t.SndEff1 = sound;
				t.CookSnd = new AudioClip("cooking");
				t.DialongPIC = Off(Levels.Sprite("Dialog" + i, UI, "bubble", null, x, y + 40));
				t.CookMMS2 = Levels.Text("CookText" + i, null, 60, 150);
				// The first waiter waits between x 84 and 338 (local = world at the root); the second at -17.63974.
				t.Serve = Off(Anim("Waiter" + i, People, null, 200, y, Clip("walk", People, "waiter"), Clip("serve", People, "waiterServe")));
				t.Serve2 = Anim("Runner" + i, People, null, -17.63974f, y, Clip("walk", People, "waiter"), Clip("serve", People, "waiterServe"));
				t.ServePO = t.Serve.transform;
				t.ServePO2 = t.Serve2.transform;
				t.DiceTemp = Dish("DishReady" + i, null, 60, 90);
				t.Dice = Dish("DishCarried" + i, t.ServePO, 0, 20);
				t.Dice2 = Dish("DishServed" + i, t.ServePO2, 0, 20);
				t.Dice3 = Dish("DishOnTable" + i, tables[i].transform, 0, 10);
			}
			Control.Customer = customerObjs;
		}

		/// <summary>The "+1" pop-up, or the "LevelUP !!" one that slides the chef's panel to x 240 and back to 400, the server's to 80 and back to -80.</summary>
		static ExpPopup Popup(string name, bool levelUp)
		{
			ExpPopup p = Levels.Obj(name).AddComponent<ExpPopup>();
			p.MainText = Levels.Text(name + "Text", p.transform);
			p.Shadow = Levels.Text(name + "Shadow", p.transform, 1, -1);
			if (levelUp)
			{
				p.levelup = true;
				p.ChefLimit = 240; p.ChefLimit2 = 400;
				p.ServeLimit = 80; p.ServeLimit2 = -80;
				p.EffectSource = Levels.Audio(p.gameObject);
				p.Clip = new AudioClip("levelup");
			}
			Engine.MakePrefab(p.gameObject);
			return p;
		}

		/// <summary>The top bar (exit, open, items, status), gold, gems, rating, time pips, bars, the status and item menus.</summary>
		static Status BuildStatus()
		{
			Button("Exit", "ExitToMap", 20);
			Button("Open", "OpenShop", 70);
			tk2dButton items = Button("Items", "items", 250);
			Control.ItemPIC = Levels.Sprite("ItemPIC", UI, "button", items.transform);
			Hidden(Control.ItemPIC.gameObject);
			tk2dButton statusButton = Button("Status", "StatusOpen", 290);
			Control.StatusPIC = statusButton.GetComponent<tk2dSprite>();
			Control.GameButton = new GameObject[] { Control.VegBox.gameObject, Control.MeatBox.gameObject, Control.SeasoningBox.gameObject, Control.ToolBox.gameObject, statusButton.gameObject };
			Control.EXPBar = Levels.Sprite("EXPBar", UI, "bar", null, 20, 430);
			Control.TimeBar2 = Levels.Sprite("TimeBar", UI, "bar", null, 20, 420);

			GameObject menu = Control.Status_Menu = Hidden(Levels.Sprite("StatusMenu", UI, "menu", null, 160, 240).gameObject);
			Control.Item_Menu = Hidden(Levels.Sprite("ItemMenu", UI, "menu", null, 160, 240).gameObject);
			Control.EXPBar2 = Levels.Sprite("StatusEXPBar", UI, "bar", menu.transform, -100, -100);
			Status status = Levels.Obj("StatusPanel").AddComponent<Status>();
			string[] labels = { "Lv", "RP", "SK", "SP", "RC", "LP", "EXP", "Happy", "Point" };
			var texts = new tk2dTextMesh[labels.Length];
			for (int i = 0; i < labels.Length; i++) texts[i] = Levels.Text("Status" + labels[i], menu.transform, 0, 100 - i * 24);
			status.Lv = texts[0]; status.RP = texts[1]; status.SK = texts[2]; status.SP = texts[3]; status.RC = texts[4];
			status.LP = texts[5]; status.EXP = texts[6]; status.happyness = texts[7]; status.Point = texts[8];
			Book = Levels.Sprite("Book", UI, "book", null, 290, 400).transform;
			status.bookEXP = Levels.Text("BookEXP", Book);
			status.PointOut = Levels.Text("Points", null, 40, 440);
			status.IconButton = Control.GameButton;
			GameObject foods = Control.FoodPICSet = status.FoodPIC = Levels.Obj("FoodPICSet", null, 0, 400);
			Food = new tk2dSprite[Foods];
			for (int f = 0; f < Foods; f++) Food[f] = Levels.Sprite("Food" + f, Room, "food" + f, foods.transform, 20 + f * 20, 0);
			return status;
		}

		static tk2dButton Button(string name, string message, float x)
		{
			tk2dButton b = Levels.Button(name, ControlObj, message, null, x, 460);
			b.gameObject.AddComponent<tk2dSprite>().collection = UI;
			b.GetComponent<tk2dSprite>().spriteId = UI.GetSpriteIdByName("button");
			return b;
		}

		public static Transform Book;
		public static tk2dSprite[] Food;
		public static tk2dSprite[] ItemTemplates;

		/// <summary>The item bar (shown in decor mode): 60 slots and 60 pickable templates (decor sprites 1 to 60, each of its decor
		/// type) on a list that scrolls, and the refresh icon (removal).</summary>
		static void BuildItemBar(Status status)
		{
			GameObject bar = Control.ItemBar = status.ItemBar = Hidden(Levels.Obj("ItemBar", null, 0, 40));
			Transform list = Levels.Obj("ItemList", bar.transform, 40, 0).transform;
			status.ItemPO = new Transform[Slots];
			ItemTemplates = status.ItemTEMP = new tk2dSprite[Slots];
			for (int i = 0; i < Slots; i++)
			{
				status.ItemPO[i] = Levels.Obj("Slot" + i, list).transform;
				ItemTemplates[i] = Pickable(Kitchen.spriteNames[i + 1], list, 0, DecorType(Kitchen.spriteNames[i + 1]));
			}
			Pickable("refresh", bar.transform, 300, "refresh", 60); // above the bar's row, where no owned item goes
			TouchFoodMove move = list.gameObject.AddComponent<TouchFoodMove>();
			move.isItem = move.ThisIsItem = true;
			move.Cam = Cam;
			move.RightLimit = Levels.Obj("ItemRightLimit", bar.transform, 180, 0).transform;
			move.LimitUp = Levels.Obj("ItemLimitUp", bar.transform, 0, 40).transform;
			move.LimitDown = Levels.Obj("ItemLimitDown", bar.transform, 0, -40).transform;
		}

		public static GameObject[] ItemGroup;

		static void BuildCore(tk2dSprite room, tk2dSprite street, tk2dAnimatedSprite[] doors, GameObject[] tables, tk2dAnimatedSprite[] customers)
		{
			GameObject go = Levels.Obj("CoreSystem");
			CoreSystem core = go.AddComponent<CoreSystem>();
			core.Music = Levels.Audio(go, "music", true);
			core.RoomPIC = room;
			core.BG_EX = street;
			core.AreaID = new int[Countries];
			for (int i = 0; i < Countries; i++) core.AreaID[i] = Room.GetSpriteIdByName("room" + (i + 1));
			core.DoorLevel_ = doors;
			core.Custom_ = customers;
			core.Table = tables;
			core.gold = Levels.Text("Gold", null, 120, 460);
			core.gem = Levels.Text("Gems", null, 170, 460);
			core.RatingTX = Levels.Text("Rating", null, 210, 460);
			core.getTime = new tk2dSprite[60];
			for (int i = 0; i < 60; i++) core.getTime[i] = Levels.Sprite("Time" + i, UI, "pip", null, 12 + i * 5, 445);
			core.Food = Food;
			core.FoodName_ = new string[Foods];
			for (int f = 0; f < Foods; f++) core.FoodName_[f] = "Dish " + (f + 1);
			core.IngradientID_ = new int[Ingredients];
			core.IngradientName_ = new string[Ingredients];
			for (int k = 0; k < Ingredients; k++)
			{
				core.IngradientName_[k] = "ing" + k;
				core.IngradientID_[k] = Kitchen.GetSpriteIdByName("ing" + k);
			}
			core.ItemGroup = ItemGroup = new GameObject[Countries];
			for (int c = 0; c < Countries; c++) ItemGroup[c] = Hidden(Levels.Obj("ItemGroup" + (c + 1)));
			core.bookPO_ = Book;

			// The food level-up panel (Auto_Up_Down): hidden above at y 640, lowered to 240 while OpenFoodLvUP.
			tk2dSprite foodPanel = Panel("FoodLvPanel", 640);
			Auto_Up_Down slide = foodPanel.gameObject.AddComponent<Auto_Up_Down>();
			slide.StartPoint = 240;
			slide.EndPoint = 640;
			core.FoodPIcLv = Levels.Sprite("FoodLvPic", Room, "food0", foodPanel.transform, 0, 20);
			core.FoodTx1 = Levels.Text("FoodLvName", foodPanel.transform, 0, -40);
		}

		/// <summary>The start panel (Auto_Up_Down2, on Control.DontStart) and the clean panel with the Clean button (Auto_Up_Down3, on CoreSystem.JungButton).</summary>
		static void BuildPanels()
		{
			Auto_Up_Down2 start = Panel("StartPanel", 640).gameObject.AddComponent<Auto_Up_Down2>();
			start.StartPoint = 240;
			start.EndPoint = 640;
			Auto_Up_Down3 clean = Panel("CleanPanel", 560).gameObject.AddComponent<Auto_Up_Down3>();
			clean.StartPoint = 420;
			clean.EndPoint = 560;
			Levels.Button("Clean", ControlObj, "Clean", clean.transform);
			Control.Cleaner = Anim("Cleaner", UI, null, 0, 0, Clip("sweep", UI, "cleaner"));
			Engine.MakePrefab(Control.Cleaner.gameObject);
			StartGame banner = Levels.Obj("Banner", null, 160, 300).AddComponent<StartGame>();
			banner.Lv = Levels.Text("BannerLevel", banner.transform, 0, 20);
			banner.LvS = Levels.Text("BannerLevelShadow", banner.transform, 1, 19);
			banner.Aim = Levels.Text("BannerAim", banner.transform, 0, -20);
			banner.AimS = Levels.Text("BannerAimShadow", banner.transform, 1, -21);
			Face("Chef", true, 400);
			Face("Server", false, -80);
		}

		/// <summary>A sliding panel, out of sight above the screen until lowered.</summary>
		static tk2dSprite Panel(string name, float y) { return Levels.Sprite(name, UI, "panel", null, 160, y); }

		/// <summary>The chef's or the server's panel, out of sight until a level-up slides it in; eyes blink, the mouth talks.</summary>
		static void Face(string name, bool chef, float x)
		{
			tk2dSprite panel = Levels.Sprite(name, People, chef ? "chefPanel" : "serverPanel", null, x, 200);
			CharacterControl face = panel.gameObject.AddComponent<CharacterControl>();
			face.Chef = chef;
			face.EnableEYE = face.EnableMouse = true;
			face.EyeAni = Anim(name + "Eyes", People, panel.transform, 0, 10, Clip("Eye", People, "eye", "eyeShut"), Clip("EyeIdle", People, "eye"));
			face.MouseAni = Anim(name + "Mouth", People, panel.transform, 0, -10, Clip("mouse", People, "mouthOpen", "mouth"), Clip("MouseIdle", People, "mouth"));
		}
	}
}

/*
 * Builds the shop level around one Shop object carrying BuyControl, which gets the music, sound
 * clips and the coin and gem labels. A scrolling list gets one button per shopItems row, each with
 * a price label and a ShopItem copying that row. Pressing an item stores its data in CoreSystem
 * and sends Confirm to the Shop object. The confirmation and not-enough panels are built under the
 * Shop and start hidden.
 */
using UnityEngine;

namespace Example
{
	public static partial class Levels
	{
		// name, shop name, price (coins above 0, gems below 0), decor sprite (its id in MainLevel.Kitchen), RP, LP, RC, stock key
		static readonly (string name, string shop, int price, string sprite, int rp, int lp, int rc, string stock)[] shopItems =
		{
			("Tree1", "Item0_1", 100, "smalltree", 2, 1, 0, "SmallTree1Num"),
			("Picture", "Item1_3", -2, "bigPIC1", 3, 0, 2, "RarePictureNum"),
			("Lamp", "Item4_3", 250, "Light2", 0, 4, 1, "PinkLampNum"),
			("Broom", "Item2_1", 50, "broom", 0, 0, 0, "Broom"),
			("Table", "Item8", 100, "table", 0, 0, 0, null),
			("GemPack", "Item10", 50, "blank", 0, 0, 0, null),
		};

		/// <summary>The shop: balances, a scrolling list of items with stock labels, the buy and
		/// "not enough" panels, exits to the summary and the restaurant.</summary>
		[Level]
		public static void mainShop()
		{
			Cam();
			GameObject shop = Obj("Shop");
			BuyControl buy = shop.AddComponent<BuyControl>();
			buy.Music = Audio(shop, "shop music", true);
			buy.Eff = Audio(Obj("Effects"));
			buy.BuySnd = new AudioClip("select");
			buy.ConfirmSnd = new AudioClip("buy");
			buy.moneyTx = Text("Money", null, 80, 460);
			buy.gemTx = Text("Gems", null, 240, 460);
			Button("Exit", shop, "Exit_", null, 40, 20);
			Button("Home", shop, "Exit_Home", null, 280, 20);

			TouchFoodMove2 list = Add<TouchFoodMove2>("List", null, 160, 380);
			list.LimitUp = Obj("LimitUp", null, 160, 420).transform;
			list.LimitDown = Obj("LimitDown", null, 160, 60).transform;
			for (int i = 0; i < shopItems.Length; i++)
			{
				var it = shopItems[i];
				// Rows stack 80 apart below the list's origin: row 0 at local y 0, row 5 (GemPack)
				// at -400.
				tk2dButton b = Button(it.name, null, "Select", list.transform, 0, -i * 80);
				tk2dTextMesh price = b.gameObject.AddComponent<tk2dTextMesh>();
				// The sign picks the currency: 100 reads "100$" and -2 reads "2 gems"; a price of
				// 0 would read "0 gems".
				price.text = it.price > 0 ? it.price + "$" : -it.price + " gems";
				price.Commit();
				ShopItem item = b.gameObject.AddComponent<ShopItem>();
				(item.ShopName, item.Price, item.ID, item.RP, item.LP, item.RC, item.Shop) = (it.shop, it.price, MainLevel.Kitchen.GetSpriteIdByName(it.sprite), it.rp, it.lp, it.rc, shop);
				// Only rows with a stock key get a count label, so Table and GemPack show none.
				if (it.stock != null) Text(it.name + "Num", b.transform, 40, 0).gameObject.AddComponent<ItemNum>().SaveName = it.stock;
				// After the loop, ItemLow is the last row, GemPack at local y -400.
				list.ItemLow = b.transform;
			}

			GameObject confirm = Obj("Confirm", null, 160, 240);
			buy.ConfirmObj = confirm.transform;
			buy.Tx = Text("Ask", confirm.transform, 0, 20);
			Button("Yes", shop, "Buy", confirm.transform, -50, -20);
			Button("No", shop, "No", confirm.transform, 50, -20);
			// Deactivating recursively hides the panel together with its text and its Yes and No
			// buttons.
			confirm.SetActiveRecursively(false);
			GameObject not = Obj("NotEnough", null, 160, 240);
			buy.NotObj = not.transform;
			Text("NotText", not.transform, 0, 20, "Not enough");
			Button("Not", shop, "Not", not.transform, 0, -20);
			not.SetActiveRecursively(false);
		}
	}
}

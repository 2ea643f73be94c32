/*
 * Runs a shop screen that loads the current country's owned-item counters, table limit and 60
 * placement slots from PlayerPrefs on start, then refreshes the gem and money labels and the broom
 * flag every frame. A purchase is two steps: Confirm opens the dialog and sets CoreSystem.BuyPass,
 * then Buy charges money or gems by the sign of CoreSystem.bufferPrice, grants the item through
 * AddShopItem, records it in a slot and saves. No and Not close the two dialogs. Most keys come
 * from Key, so item counts and the table limit are kept per country, while Gems and TotalScore use
 * keys without the country. The static LockMove is raised by Confirm and lowered by Buy, No, Not
 * and the two exit methods.
 */
using UnityEngine;

public class BuyControl : MonoBehaviour
{
	/// <summary>
	/// LoadData runs first so the ItemAdd counters hold this country's saved values before anything
	/// else on the screen reads them.
	/// </summary>
	private void Start()
	{
		LoadData();
		Music.volume = Option.MusicVolum;
		CoreSystem.MaxTable[CoreSystem.Country] = PlayerPrefs.GetInt(Key("MaxTable"));
		// PlayerPrefs.GetInt returns 0 for an absent key, so a never-saved limit, or a stored 0 or
		// negative one, becomes 2; a stored 5 stays 5.
		if (PlayerPrefs.GetInt(Key("MaxTable")) <= 0)
		{
			CoreSystem.MaxTable[CoreSystem.Country] = 2;
		}
		// Reads slots 0 to 59 using the shared field i; a slot that was never saved reads as 0,
		// which Buy treats as a free slot.
		for (i = 0; i < 60; i++)
		{
			Status.ItemID[i] = PlayerPrefs.GetInt(Key("Item" + i.ToString()));
		}
	}

	private void Update()
	{
		// Escape goes to the summary through the buffer scene like Exit_, but leaves LockMove as
		// it was.
		if (Input.GetKey(KeyCode.Escape))
		{
			bufferLoad.bufferLevel = "mainSummary";
			Application.LoadLevel("mainBuffer");
		}
		// Broom is re-read from storage every frame, so it follows the value AddShopItem writes
		// for Item2_1.
		CoreSystem.Broom = PlayerPrefs.GetInt(Key("Broom")) > 0;
		// The null check on gemTx also gates moneyTx. Each label is rebuilt and then committed so
		// the tk2d mesh shows the new text.
		if (gemTx)
		{
			gemTx.text = "X" + CoreSystem.Gems.ToString();
			gemTx.Commit();
			moneyTx.text = CoreSystem.TotalScore.ToString() + "$";
			moneyTx.Commit();
		}
	}

	/// <summary>
	/// Exit_ and Exit_Home differ only in the level name handed to the buffer scene through
	/// bufferLoad.bufferLevel.
	/// </summary>
	private void Exit_()
	{
		LockMove = false;
		bufferLoad.bufferLevel = "mainSummary";
		Application.LoadLevel("mainBuffer");
	}

	private void Exit_Home()
	{
		LockMove = false;
		bufferLoad.bufferLevel = "main";
		Application.LoadLevel("mainBuffer");
	}

	/// <summary>
	/// Opens the confirm dialog and sets BuyPass, which Buy requires. It also hides the not-enough
	/// dialog so only one dialog shows at a time.
	/// </summary>
	private void Confirm()
	{
		Eff.PlayOneShot(BuySnd);
		LockMove = true;
		ConfirmObj.gameObject.SetActiveRecursively(true);
		Tx.text = "Do you want to buy this one?";
		Tx.Commit();
		CoreSystem.BuyPass = true;
		NotObj.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Does nothing unless Confirm has set BuyPass since the last purchase attempt. Both branches
	/// clear BuyPass again, so each Confirm allows exactly one Buy.
	/// </summary>
	private void Buy()
	{
		if (!CoreSystem.BuyPass)
		{
			return;
		}
		Eff.PlayOneShot(ConfirmSnd);
		LockMove = false;
		// A positive price is paid in money. For example, a price of 500 with a TotalScore of 800
		// passes this check, and TotalScore becomes 300.
		bool payWithMoney = CoreSystem.TotalScore >= CoreSystem.bufferPrice && CoreSystem.bufferPrice > 0;
		// A negative price is paid in gems. For example, a price of -3 with 5 Gems passes because
		// 5 >= 3, and Gems += -3 leaves 2. A price of 0 fails both checks and takes the else
		// branch.
		bool payWithGems = CoreSystem.Gems >= -CoreSystem.bufferPrice && CoreSystem.bufferPrice < 0;
		if (payWithMoney || payWithGems)
		{
			if (payWithMoney)
			{
				CoreSystem.TotalScore -= CoreSystem.bufferPrice;
			}
			else
			{
				CoreSystem.Gems += CoreSystem.bufferPrice;
			}
			// The price is already deducted when the item is granted; a shop string that matches
			// no case in AddShopItem grants nothing.
			AddShopItem(CoreSystem.bufferSelectShop);
			// Gem and table-limit purchases, and sprite id 3, get no stored points and no slot;
			// only the other items are recorded in Status.ItemID.
			if (CoreSystem.bufferSelectShop != "Item10" && CoreSystem.bufferSelectShop != "Item8" && CoreSystem.bufferID != 3)
			{
				// The item's points are kept under its sprite id, where ItemAdd reads them on placing.
				PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.bufferID + "_RP", CoreSystem.bufferRP);
				// These keys use SaveName and the id without the country, so they are shared
				// across countries.
				PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.bufferID + "_LP", CoreSystem.bufferLP);
				PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.bufferID + "_RC", CoreSystem.bufferRC);
				// Takes the first slot from index 2 up that is empty or already holds this id, so
				// buying an id twice reuses its slot. For example, with slots 2 and 3 taken by
				// other ids and slot 4 at 0, the id goes into 4. Slots 0 and 1 are never written
				// here, and if no slot qualifies nothing is recorded.
				for (i = 2; i < 60; i++)
				{
					if (Status.ItemID[i] == 0 || Status.ItemID[i] == CoreSystem.bufferID)
					{
						Status.ItemID[i] = CoreSystem.bufferID;
						PlayerPrefs.DeleteKey(Key("Item" + i.ToString()));
						PlayerPrefs.SetInt(Key("Item" + i.ToString()), CoreSystem.bufferID);
						// Setting the shared counter past 60 ends the search after the first
						// match.
						i = 100;
					}
				}
			}
			// Rewrites a fixed set of counters plus Gems; the counter just bought was already
			// saved by AddShopItem.
			SaveData();
			CoreSystem.BuyPass = false;
			ConfirmObj.gameObject.SetActiveRecursively(false);
		}
		else
		{
			// Shows the not-enough dialog. LockMove stays false because it was cleared above
			// before the payment check.
			NotObj.gameObject.SetActiveRecursively(true);
			ConfirmObj.gameObject.SetActiveRecursively(false);
			CoreSystem.BuyPass = false;
		}
		// Runs on both paths, so TotalScore is written even when nothing was bought.
		PlayerPrefs.SetInt(CoreSystem.SaveName + "TotalScore", CoreSystem.TotalScore);
	}

	/// <summary>
	/// Maps a shop string to one effect: the broom flag, a placeable-item counter, a gem, or the
	/// country's table limit. Each change is written to storage immediately, and the Num keys match
	/// the ones LoadData reads back.
	/// </summary>
	private void AddShopItem(string shopItem)
	{
		switch (shopItem)
		{
		case "Item2_1":
			CoreSystem.Broom = true;
			PlayerPrefs.SetInt(Key("Broom"), 1);
			break;
		case "Item0_1":
			ItemAdd.SmallTree1Num++;
			PlayerPrefs.SetInt(Key("SmallTree1Num"), ItemAdd.SmallTree1Num);
			break;
		case "Item0_2":
			ItemAdd.SmallTree2Num++;
			PlayerPrefs.SetInt(Key("SmallTree2Num"), ItemAdd.SmallTree2Num);
			break;
		case "Item0_3":
			ItemAdd.SmallTree3Num++;
			PlayerPrefs.SetInt(Key("SmallTree3Num"), ItemAdd.SmallTree3Num);
			break;
		case "Item0_4":
			ItemAdd.LuckyIvyNum++;
			PlayerPrefs.SetInt(Key("LuckyIvyNum"), ItemAdd.LuckyIvyNum);
			break;
		case "Item0_5":
			ItemAdd.LuckyPineNum++;
			PlayerPrefs.SetInt(Key("LuckyPineNum"), ItemAdd.LuckyPineNum);
			break;
		case "Item0_6":
			ItemAdd.RichTreeNum++;
			PlayerPrefs.SetInt(Key("RichTreeNum"), ItemAdd.RichTreeNum);
			break;
		case "Item0_7":
			ItemAdd.MoneyTreeNum++;
			PlayerPrefs.SetInt(Key("MoneyTreeNum"), ItemAdd.MoneyTreeNum);
			break;
		case "Item1_1":
			ItemAdd.WallPicture1Num++;
			PlayerPrefs.SetInt(Key("WallPicture1Num"), ItemAdd.WallPicture1Num);
			break;
		case "Item1_2":
			ItemAdd.WallPicture2Num++;
			PlayerPrefs.SetInt(Key("WallPicture2Num"), ItemAdd.WallPicture2Num);
			break;
		case "Item1_3":
			ItemAdd.RarePictureNum++;
			PlayerPrefs.SetInt(Key("RarePictureNum"), ItemAdd.RarePictureNum);
			break;
		case "Item1_4":
			ItemAdd.LadyPictureNum++;
			PlayerPrefs.SetInt(Key("LadyPictureNum"), ItemAdd.LadyPictureNum);
			break;
		case "Item1_5":
			ItemAdd.OceanArtNum++;
			PlayerPrefs.SetInt(Key("OceanArtNum"), ItemAdd.OceanArtNum);
			break;
		case "Item1_6":
			ItemAdd.WallPicture3Num++;
			PlayerPrefs.SetInt(Key("WallPicture3Num"), ItemAdd.WallPicture3Num);
			break;
		case "Item1_7":
			ItemAdd.LuckyPictureNum++;
			PlayerPrefs.SetInt(Key("LuckyPictureNum"), ItemAdd.LuckyPictureNum);
			break;
		case "Item1_8":
			ItemAdd.SunOfLuckNum++;
			PlayerPrefs.SetInt(Key("SunOfLuckNum"), ItemAdd.SunOfLuckNum);
			break;
		case "Item1_9":
			ItemAdd.PictureOfRichNum++;
			PlayerPrefs.SetInt(Key("PictureOfRichNum"), ItemAdd.PictureOfRichNum);
			break;
		case "Item3_1":
			ItemAdd.RockDollNum++;
			PlayerPrefs.SetInt(Key("RockDollNum"), ItemAdd.RockDollNum);
			break;
		case "Item4_1":
			ItemAdd.Light2Num++;
			PlayerPrefs.SetInt(Key("Light2Num"), ItemAdd.Light2Num);
			break;
		case "Item4_2":
			ItemAdd.LittleCandleNum++;
			PlayerPrefs.SetInt(Key("LittleCandleNum"), ItemAdd.LittleCandleNum);
			break;
		case "Item4_3":
			ItemAdd.PinkLampNum++;
			PlayerPrefs.SetInt(Key("PinkLampNum"), ItemAdd.PinkLampNum);
			break;
		case "Item4_4":
			ItemAdd.Light1Num++;
			PlayerPrefs.SetInt(Key("Light1Num"), ItemAdd.Light1Num);
			break;
		case "Item4_5":
			ItemAdd.LuckyLampNum++;
			PlayerPrefs.SetInt(Key("LuckyLampNum"), ItemAdd.LuckyLampNum);
			break;
		case "Item5_1":
			ItemAdd.Flower1Num++;
			PlayerPrefs.SetInt(Key("Flower1Num"), ItemAdd.Flower1Num);
			break;
		case "Item5_2":
			ItemAdd.BlueFlowerNum++;
			PlayerPrefs.SetInt(Key("BlueFlowerNum"), ItemAdd.BlueFlowerNum);
			break;
		case "Item5_3":
			ItemAdd.SunFlowerNum++;
			PlayerPrefs.SetInt(Key("SunFlowerNum"), ItemAdd.SunFlowerNum);
			break;
		case "Item5_4":
			ItemAdd.PinkRoseNum++;
			PlayerPrefs.SetInt(Key("PinkRoseNum"), ItemAdd.PinkRoseNum);
			break;
		case "Item5_5":
			ItemAdd.WhiteRoseNum++;
			PlayerPrefs.SetInt(Key("WhiteRoseNum"), ItemAdd.WhiteRoseNum);
			break;
		case "Item5_6":
			ItemAdd.LuckyRoseNum++;
			PlayerPrefs.SetInt(Key("LuckyRoseNum"), ItemAdd.LuckyRoseNum);
			break;
		case "Item5_7":
			ItemAdd.LuckyVioletNum++;
			PlayerPrefs.SetInt(Key("LuckyVioletNum"), ItemAdd.LuckyVioletNum);
			break;
		case "Item5_8":
			ItemAdd.MoneyFlowerNum++;
			PlayerPrefs.SetInt(Key("MoneyFlowerNum"), ItemAdd.MoneyFlowerNum);
			break;
		case "Item6_1":
			ItemAdd.WoodenClockNum++;
			PlayerPrefs.SetInt(Key("WoodenClockNum"), ItemAdd.WoodenClockNum);
			break;
		case "Item6_2":
			ItemAdd.SimpleFirePlaceNum++;
			PlayerPrefs.SetInt(Key("SimpleFirePlaceNum"), ItemAdd.SimpleFirePlaceNum);
			break;
		case "Item7_1":
			ItemAdd.UpLight1Num++;
			PlayerPrefs.SetInt(Key("UpLight1Num"), ItemAdd.UpLight1Num);
			break;
		case "Item7_2":
			ItemAdd.RingOfCandleNum++;
			PlayerPrefs.SetInt(Key("RingOfCandleNum"), ItemAdd.RingOfCandleNum);
			break;
		case "Item7_3":
			ItemAdd.UpLight2Num++;
			PlayerPrefs.SetInt(Key("UpLight2Num"), ItemAdd.UpLight2Num);
			break;
		case "Item7_4":
			ItemAdd.RichOfCandleNum++;
			PlayerPrefs.SetInt(Key("RichOfCandleNum"), ItemAdd.RichOfCandleNum);
			break;
		case "Item8_1":
			ItemAdd.blueTableNum++;
			PlayerPrefs.SetInt(Key("blueTableNum"), ItemAdd.blueTableNum);
			break;
		case "Item8_2":
			ItemAdd.PinkTableNum++;
			PlayerPrefs.SetInt(Key("PinkTableNum"), ItemAdd.PinkTableNum);
			break;
		case "Item8_3":
			ItemAdd.GreenTableNum++;
			PlayerPrefs.SetInt(Key("GreenTableNum"), ItemAdd.GreenTableNum);
			break;
		case "Item8_4":
			ItemAdd.WoodCircleTableNum++;
			PlayerPrefs.SetInt(Key("WoodCircleTableNum"), ItemAdd.WoodCircleTableNum);
			break;
		case "Item8_5":
			ItemAdd.BrowCircleTableNum++;
			PlayerPrefs.SetInt(Key("BrowCircleTableNum"), ItemAdd.BrowCircleTableNum);
			break;
		case "Item8_6":
			ItemAdd.GreenCircleTableNum++;
			PlayerPrefs.SetInt(Key("GreenCircleTableNum"), ItemAdd.GreenCircleTableNum);
			break;
		case "Item8_7":
			ItemAdd.RedCircleTableNum++;
			PlayerPrefs.SetInt(Key("RedCircleTableNum"), ItemAdd.RedCircleTableNum);
			break;
		case "Item8_8":
			ItemAdd.GreenGrassTableNum++;
			PlayerPrefs.SetInt(Key("GreenGrassTableNum"), ItemAdd.GreenGrassTableNum);
			break;
		case "Item8_9":
			ItemAdd.BrueGrassTableNum++;
			PlayerPrefs.SetInt(Key("BrueGrassTableNum"), ItemAdd.BrueGrassTableNum);
			break;
		case "Item9_1":
			ItemAdd.smallChairNum++;
			PlayerPrefs.SetInt(Key("smallChairNum"), ItemAdd.smallChairNum);
			break;
		case "Item9_2":
			ItemAdd.chairBrueNum++;
			PlayerPrefs.SetInt(Key("chairBrueNum"), ItemAdd.chairBrueNum);
			break;
		case "Item9_3":
			ItemAdd.chairGreenNum++;
			PlayerPrefs.SetInt(Key("chairGreenNum"), ItemAdd.chairGreenNum);
			break;
		case "Item9_4":
			ItemAdd.chairRedNum++;
			PlayerPrefs.SetInt(Key("chairRedNum"), ItemAdd.chairRedNum);
			break;
		case "Item9_5":
			ItemAdd.chairYellowNum++;
			PlayerPrefs.SetInt(Key("chairYellowNum"), ItemAdd.chairYellowNum);
			break;
		case "Item9_6":
			ItemAdd.chairB_WNum++;
			PlayerPrefs.SetInt(Key("chairB_WNum"), ItemAdd.chairB_WNum);
			break;
		case "Item9_7":
			ItemAdd.chairSilkGoldNum++;
			PlayerPrefs.SetInt(Key("chairSilkGoldNum"), ItemAdd.chairSilkGoldNum);
			break;
		case "Item9_8":
			ItemAdd.chairSilkGreenNum++;
			PlayerPrefs.SetInt(Key("chairSilkGreenNum"), ItemAdd.chairSilkGreenNum);
			break;
		case "Item9_9":
			ItemAdd.chairSilkRedNum++;
			PlayerPrefs.SetInt(Key("chairSilkRedNum"), ItemAdd.chairSilkRedNum);
			break;
		// A gem is added and saved under a key without the country, matching where Buy's SaveData
		// writes it.
		case "Item10":
			CoreSystem.Gems++;
			PlayerPrefs.SetInt(CoreSystem.SaveName + "Gems", CoreSystem.Gems);
			break;
		// Raises the table limit for the current country only. For example, a limit of 2 becomes 3
		// under Key("MaxTable"), which Start reads back.
		case "Item8":
			CoreSystem.MaxTable[CoreSystem.Country]++;
			PlayerPrefs.DeleteKey(Key("MaxTable"));
			PlayerPrefs.SetInt(Key("MaxTable"), CoreSystem.MaxTable[CoreSystem.Country]);
			break;
		}
	}

	/// <summary>
	/// Closes the confirm dialog without buying. BuyPass stays set, so a later Buy call would still
	/// go through.
	/// </summary>
	private void No()
	{
		LockMove = false;
		ConfirmObj.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Closes the not-enough dialog opened by Buy.
	/// </summary>
	private void Not()
	{
		LockMove = false;
		NotObj.gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Writes back counters that AddShopItem never increments, apart from LuckyPictureNum, so their
	/// values are those LoadData read or that other code has set since.
	/// </summary>
	private void SaveData()
	{
		PlayerPrefs.SetInt(Key("CandleNum"), ItemAdd.CandleNum);
		PlayerPrefs.SetInt(Key("LuckyPictureNum"), ItemAdd.LuckyPictureNum);
		PlayerPrefs.SetInt(Key("FirePlaceNum"), ItemAdd.FirePlaceNum);
		PlayerPrefs.SetInt(Key("StoneDollNum"), ItemAdd.StoneDollNum);
		PlayerPrefs.SetInt(Key("Aquareum1Num"), ItemAdd.Aquareum1Num);
		PlayerPrefs.SetInt(Key("UpLight3Num"), ItemAdd.UpLight3Num);
		PlayerPrefs.SetInt(Key("TableNum"), ItemAdd.TableNum);
		PlayerPrefs.SetInt(Key("ChairNum"), ItemAdd.ChairNum);
		PlayerPrefs.SetInt(Key("WoodChairNum"), ItemAdd.WoodChairNum);
		PlayerPrefs.SetInt(CoreSystem.SaveName + "Gems", CoreSystem.Gems);
	}

	/// <summary>
	/// Fills every ItemAdd counter for the current country. A key that was never saved gives 0, so
	/// a fresh save starts with empty counts.
	/// </summary>
	private void LoadData()
	{
		ItemAdd.CandleNum = PlayerPrefs.GetInt(Key("CandleNum"));
		ItemAdd.Light1Num = PlayerPrefs.GetInt(Key("Light1Num"));
		ItemAdd.Light2Num = PlayerPrefs.GetInt(Key("Light2Num"));
		ItemAdd.LittleCandleNum = PlayerPrefs.GetInt(Key("LittleCandleNum"));
		ItemAdd.PinkLampNum = PlayerPrefs.GetInt(Key("PinkLampNum"));
		ItemAdd.LuckyLampNum = PlayerPrefs.GetInt(Key("LuckyLampNum"));
		ItemAdd.SmallTree1Num = PlayerPrefs.GetInt(Key("SmallTree1Num"));
		ItemAdd.SmallTree2Num = PlayerPrefs.GetInt(Key("SmallTree2Num"));
		ItemAdd.SmallTree3Num = PlayerPrefs.GetInt(Key("SmallTree3Num"));
		ItemAdd.LuckyIvyNum = PlayerPrefs.GetInt(Key("LuckyIvyNum"));
		ItemAdd.LuckyPineNum = PlayerPrefs.GetInt(Key("LuckyPineNum"));
		ItemAdd.RichTreeNum = PlayerPrefs.GetInt(Key("RichTreeNum"));
		ItemAdd.MoneyTreeNum = PlayerPrefs.GetInt(Key("MoneyTreeNum"));
		ItemAdd.RarePictureNum = PlayerPrefs.GetInt(Key("RarePictureNum"));
		ItemAdd.LadyPictureNum = PlayerPrefs.GetInt(Key("LadyPictureNum"));
		ItemAdd.OceanArtNum = PlayerPrefs.GetInt(Key("OceanArtNum"));
		ItemAdd.LuckyPictureNum = PlayerPrefs.GetInt(Key("LuckyPictureNum"));
		ItemAdd.SunOfLuckNum = PlayerPrefs.GetInt(Key("SunOfLuckNum"));
		ItemAdd.PictureOfRichNum = PlayerPrefs.GetInt(Key("PictureOfRichNum"));
		ItemAdd.RockDollNum = PlayerPrefs.GetInt(Key("RockDollNum"));
		ItemAdd.WallPicture1Num = PlayerPrefs.GetInt(Key("WallPicture1Num"));
		ItemAdd.WallPicture2Num = PlayerPrefs.GetInt(Key("WallPicture2Num"));
		ItemAdd.WallPicture3Num = PlayerPrefs.GetInt(Key("WallPicture3Num"));
		ItemAdd.FirePlaceNum = PlayerPrefs.GetInt(Key("FirePlaceNum"));
		ItemAdd.Flower1Num = PlayerPrefs.GetInt(Key("Flower1Num"));
		ItemAdd.BlueFlowerNum = PlayerPrefs.GetInt(Key("BlueFlowerNum"));
		ItemAdd.SunFlowerNum = PlayerPrefs.GetInt(Key("SunFlowerNum"));
		ItemAdd.PinkRoseNum = PlayerPrefs.GetInt(Key("PinkRoseNum"));
		ItemAdd.WhiteRoseNum = PlayerPrefs.GetInt(Key("WhiteRoseNum"));
		ItemAdd.LuckyRoseNum = PlayerPrefs.GetInt(Key("LuckyRoseNum"));
		ItemAdd.LuckyVioletNum = PlayerPrefs.GetInt(Key("LuckyVioletNum"));
		ItemAdd.MoneyFlowerNum = PlayerPrefs.GetInt(Key("MoneyFlowerNum"));
		ItemAdd.StoneDollNum = PlayerPrefs.GetInt(Key("StoneDollNum"));
		ItemAdd.SimpleFirePlaceNum = PlayerPrefs.GetInt(Key("SimpleFirePlaceNum"));
		ItemAdd.Aquareum1Num = PlayerPrefs.GetInt(Key("Aquareum1Num"));
		ItemAdd.UpLight1Num = PlayerPrefs.GetInt(Key("UpLight1Num"));
		ItemAdd.UpLight2Num = PlayerPrefs.GetInt(Key("UpLight2Num"));
		ItemAdd.UpLight3Num = PlayerPrefs.GetInt(Key("UpLight3Num"));
		ItemAdd.WoodenClockNum = PlayerPrefs.GetInt(Key("WoodenClockNum"));
		ItemAdd.RingOfCandleNum = PlayerPrefs.GetInt(Key("RingOfCandleNum"));
		ItemAdd.RichOfCandleNum = PlayerPrefs.GetInt(Key("RichOfCandleNum"));
		ItemAdd.TableNum = PlayerPrefs.GetInt(Key("TableNum"));
		ItemAdd.blueTableNum = PlayerPrefs.GetInt(Key("blueTableNum"));
		ItemAdd.smallChairNum = PlayerPrefs.GetInt(Key("smallChairNum"));
		ItemAdd.ChairNum = PlayerPrefs.GetInt(Key("ChairNum"));
		ItemAdd.WoodChairNum = PlayerPrefs.GetInt(Key("WoodChairNum"));
		ItemAdd.GreenTableNum = PlayerPrefs.GetInt(Key("GreenTableNum"));
		ItemAdd.PinkTableNum = PlayerPrefs.GetInt(Key("PinkTableNum"));
		ItemAdd.WoodCircleTableNum = PlayerPrefs.GetInt(Key("WoodCircleTableNum"));
		ItemAdd.RedCircleTableNum = PlayerPrefs.GetInt(Key("RedCircleTableNum"));
		ItemAdd.GreenCircleTableNum = PlayerPrefs.GetInt(Key("GreenCircleTableNum"));
		ItemAdd.BrowCircleTableNum = PlayerPrefs.GetInt(Key("BrowCircleTableNum"));
		ItemAdd.BrueGrassTableNum = PlayerPrefs.GetInt(Key("BrueGrassTableNum"));
		ItemAdd.GreenGrassTableNum = PlayerPrefs.GetInt(Key("GreenGrassTableNum"));
		ItemAdd.chairB_WNum = PlayerPrefs.GetInt(Key("chairB_WNum"));
		ItemAdd.chairBrueNum = PlayerPrefs.GetInt(Key("chairBrueNum"));
		ItemAdd.chairGreenNum = PlayerPrefs.GetInt(Key("chairGreenNum"));
		ItemAdd.chairRedNum = PlayerPrefs.GetInt(Key("chairRedNum"));
		ItemAdd.chairYellowNum = PlayerPrefs.GetInt(Key("chairYellowNum"));
		ItemAdd.chairSilkGoldNum = PlayerPrefs.GetInt(Key("chairSilkGoldNum"));
		ItemAdd.chairSilkGreenNum = PlayerPrefs.GetInt(Key("chairSilkGreenNum"));
		ItemAdd.chairSilkRedNum = PlayerPrefs.GetInt(Key("chairSilkRedNum"));
	}

	/// <summary>
	/// Builds a per-save, per-country key by plain concatenation. For example, SaveName "Save" and
	/// Country 2 give "Save2Broom" for "Broom".
	/// </summary>
	private static string Key(string name)
	{
		return CoreSystem.SaveName + CoreSystem.Country + name;
	}

	/// <summary>
	/// Activates or deactivates the root first, then each child's subtree depth-first, so every
	/// descendant's own active flag is set too, not only the root's. Recursion goes as deep as the
	/// hierarchy.
	/// </summary>
	public static void SetActiveRecursively(GameObject rootObject, bool active)
	{
		rootObject.SetActive(active);
		foreach (Transform child in rootObject.transform)
		{
			SetActiveRecursively(child.gameObject, active);
		}
	}

	/// <summary>
	/// Played by Confirm when the dialog opens.
	/// </summary>
	public AudioClip BuySnd;

	/// <summary>
	/// Played by Buy whether or not the purchase succeeds.
	/// </summary>
	public AudioClip ConfirmSnd;

	/// <summary>
	/// Source that plays both one-shot sound effects.
	/// </summary>
	public AudioSource Eff;

	/// <summary>
	/// Confirm dialog: opened by Confirm, closed by Buy and No.
	/// </summary>
	public Transform ConfirmObj;

	/// <summary>
	/// Not-enough dialog: opened by a failed Buy, closed by Not and Confirm.
	/// </summary>
	public Transform NotObj;

	/// <summary>
	/// Prompt text set by Confirm.
	/// </summary>
	public tk2dTextMesh Tx;

	/// <summary>
	/// Shows TotalScore followed by "$"; it is updated only when gemTx is assigned.
	/// </summary>
	public tk2dTextMesh moneyTx;

	/// <summary>
	/// Shows "X" followed by the gem count; a null value skips both label updates.
	/// </summary>
	public tk2dTextMesh gemTx;

	/// <summary>
	/// Loop counter shared by Start and Buy; after a successful slot search it is left at 101.
	/// </summary>
	public int i;

	/// <summary>
	/// Its volume is set once from Option.MusicVolum in Start.
	/// </summary>
	public AudioSource Music;

	/// <summary>
	/// Static, so it outlives this component and the scene; it is true from Confirm until Buy, No,
	/// Not or an exit method clears it.
	/// </summary>
	public static bool LockMove;
}

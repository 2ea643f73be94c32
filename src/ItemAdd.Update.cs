/*
 * Drives one item slot each frame: it refreshes the stock labels, commits a placement when input
 * is released, and undoes a placement in refresh mode. Pic draws the slot's sprite, and its colour
 * encodes the slot's state: white once placed, red once marked, black after a reset. Sel supplies
 * the currently chosen sprite. A selection block raises one item flag and Ready, and the next
 * release spends one unit of that item's stock and adds the sprite's RP, LP and RC bonuses to
 * CoreSystem's per-country totals. Stock counts, totals, the slot's sprite and its Power are kept
 * in PlayerPrefs under keys built from SaveName and Country.
 */
using UnityEngine;
using System;

public partial class ItemAdd : MonoBehaviour {



	/// <summary>
	/// Unity calls this once per frame, and the order of the steps matters. Labels are refreshed
	/// first. A release then commits, using the item flags and Ready left from the previous frame.
	/// After that the selection block recomputes those flags. Preview, placement, marking and
	/// removal come last. A selection seen on some frame is therefore spent by the commit chain on
	/// a later release frame, not the same one.
	/// </summary>
	void Update () {

		// Only slots with isChairNum or isTableNum equal to 1 take part in this rule. While this
		// object's own renderer is disabled, Control.DontStart is forced to true on every frame.
		// Placing an item in such a slot sets it back to false further down, but the next frame
		// sets it true again if this renderer is still off.
		if(isChairNum == 1 || isTableNum == 1) {
			if( !renderer.enabled ) Control.DontStart = true;
		}

		// MoreNumber is cleared at the start of every frame. The selection block sets it to 1 only
		// when Sel shows a known item that still has stock. Placement reads it later in the same
		// frame, so a value left over from an earlier frame can never enable a placement.
		MoreNumber = 0;


		// Each stock counter is mirrored into its label as the letter x followed by the count.
		// Example: Light1Num of 3 shows as x3, and a count that went negative would show as x-1.
		// Every label is tested before use, so a reference that tests false, such as one left
		// unassigned in a slot, is skipped and the rest still update.
		if (Light1NumTx) {
			Light1NumTx.text = "x" + Light1Num.ToString();
			// Text is assigned before Commit in every label block. Keep that pairing when adding a
			// new counter label, since each label is rewritten this way on every frame.
			Light1NumTx.Commit();
		}
		if (SmallTree1NumTx) {
			SmallTree1NumTx.text = "x" + SmallTree1Num.ToString();
			SmallTree1NumTx.Commit();
		}
		// Light2Num is the stock for the item whose sprite is named candle2. The sprite actually
		// named Light2 spends PinkLampNum instead, so the counter names do not follow the sprite
		// names.
		if (Light2NumTx) {
			Light2NumTx.text = "x" + Light2Num.ToString();
			Light2NumTx.Commit();
		}
		// UpLight2Num belongs to the classicLamp sprite, and UpLight1Num further down belongs to
		// simplelight.
		if (UpLight2NumTx) {
			UpLight2NumTx.text = "x" + UpLight2Num.ToString();
			UpLight2NumTx.Commit();
		}
		// SmallTree2Num pairs with the smalltree2 sprite, just as SmallTree1Num pairs with
		// smalltree and SmallTree3Num with smalltree3.
		if (SmallTree2NumTx) {
			SmallTree2NumTx.text = "x" + SmallTree2Num.ToString();
			SmallTree2NumTx.Commit();
		}

		// Flower1Num is spent by the plain flower sprite. The numbered flower sprites each have
		// their own counters further down.
		if (Flower1NumTx) {
			Flower1NumTx.text = "x" + Flower1Num.ToString();
			Flower1NumTx.Commit();
		}
		// The counter is spelled Aquareum1Num, its flag Aqureum1 and its sprite name Aqurium. All
		// three refer to the same item and must stay in step if any one is renamed.
		if (Aquareum1NumTx) {
			Aquareum1NumTx.text = "x" + Aquareum1Num.ToString();
			Aquareum1NumTx.Commit();
		}
		// WallPicture2Num follows the wallArtPicture sprite and WallPicture1Num follows
		// wallpicture, so the digit does not match the order of the sprite names.
		if (WallPicture2NumTx) {
			WallPicture2NumTx.text = "x" + WallPicture2Num.ToString();
			WallPicture2NumTx.Commit();
		}
		if (WallPicture1NumTx) {
			WallPicture1NumTx.text = "x" + WallPicture1Num.ToString();
			WallPicture1NumTx.Commit();
		}


		// WallPicture3Num is spent by the sprite named glass.
		if (WallPicture3NumTx) {
			WallPicture3NumTx.text = "x" + WallPicture3Num.ToString();
			WallPicture3NumTx.Commit();
		}
		// UpLight1Num counts the simplelight sprite.
		if (UpLight1NumTx) {
			UpLight1NumTx.text = "x" + UpLight1Num.ToString();
			UpLight1NumTx.Commit();
		}
		if (SmallTree3NumTx) {
			// Concatenating the int directly gives the same text as calling ToString, so this
			// label reads like the others.
			SmallTree3NumTx.text = "x" + SmallTree3Num;
			SmallTree3NumTx.Commit();
		}
		
		// The label and the counter are named differently here: FirePlaceNumTx shows
		// SimpleFirePlaceNum, which is the stock that the towping sprite draws from.
		if (FirePlaceNumTx) {
			FirePlaceNumTx.text = "x" + SimpleFirePlaceNum.ToString();
			FirePlaceNumTx.Commit();
		}
		
		// BlueFlowerNum, SunFlowerNum, PinkRoseNum, WhiteRoseNum, LuckyRoseNum and LuckyVioletNum
		// belong to the sprites flower2 through flower7, in that order.
		if (BlueFlowerNumTx) {
			BlueFlowerNumTx.text = "x" + BlueFlowerNum.ToString();
			BlueFlowerNumTx.Commit();
		}
		if (SunFlowerNumTx) {
			SunFlowerNumTx.text = "x" + SunFlowerNum.ToString();
			SunFlowerNumTx.Commit();
		}
		if (PinkRoseNumTx) {
			PinkRoseNumTx.text = "x" + PinkRoseNum.ToString();
			PinkRoseNumTx.Commit();
		}
		
		if (WhiteRoseNumTx) {
			WhiteRoseNumTx.text = "x" + WhiteRoseNum.ToString();
			WhiteRoseNumTx.Commit();
		}

		// LuckyRoseNum is tied to flower6 and LuckyVioletNum to flower7 in both the selection and
		// removal code.
		if (LuckyRoseNumTx) {
			LuckyRoseNumTx.text = "x" + LuckyRoseNum.ToString();
			LuckyRoseNumTx.Commit();
		}
		if (LuckyVioletNumTx) {
			LuckyVioletNumTx.text = "x" + LuckyVioletNum.ToString();
			LuckyVioletNumTx.Commit();
		}
		
		// MoneyFlowerNum belongs to the sprite Flower9, written with a capital F unlike the other
		// flower names.
		if (MoneyFlowerNumTx) {
			MoneyFlowerNumTx.text = "x" + MoneyFlowerNum.ToString();
			MoneyFlowerNumTx.Commit();
		}
		// RockDollNum is spent by the doll sprite.
		if (RockDollNumTx) {
			RockDollNumTx.text = "x" + RockDollNum.ToString();
			RockDollNumTx.Commit();
		}


		// RingOfCandleNum belongs to the Candle3 sprite, WoodenClockNum to clock and
		// RichOfCandleNum to bigCandle.
		if (RingOfCandleNumTx) {
			RingOfCandleNumTx.text = "x" + RingOfCandleNum.ToString();
			RingOfCandleNumTx.Commit();
		}
		
		if (WoodenClockNumTx) {
			WoodenClockNumTx.text = "x" + WoodenClockNum.ToString();
			WoodenClockNumTx.Commit();
		}
		if (RichOfCandleNumTx) {
			RichOfCandleNumTx.text = "x" + RichOfCandleNum.ToString();
			RichOfCandleNumTx.Commit();
		}		
	
		// The six picture counters map to bigPIC1 to bigPIC6: RarePicture, LadyPicture, OceanArt,
		// LuckyPicture, SunOfLuck and PictureOfRich. The labels list SunOfLuck (bigPIC5) before
		// LuckyPicture (bigPIC4).
		if (RarePictureNumTx) {
			RarePictureNumTx.text = "x" + RarePictureNum.ToString();
			RarePictureNumTx.Commit();
		}
		if (LadyPictureNumTx) {
			LadyPictureNumTx.text = "x" + LadyPictureNum.ToString();
			LadyPictureNumTx.Commit();
		}
		if (OceanArtNumTx) {
			OceanArtNumTx.text = "x" + OceanArtNum.ToString();
			OceanArtNumTx.Commit();
		}
		
		if (SunOfLuckNumTx) {
			SunOfLuckNumTx.text = "x" + SunOfLuckNum.ToString();
			SunOfLuckNumTx.Commit();
		}
		if (LuckyPictureNumTx) {
			LuckyPictureNumTx.text = "x" + LuckyPictureNum.ToString();
			LuckyPictureNumTx.Commit();
		}		
		if (PictureOfRichNumTx) {
			PictureOfRichNumTx.text = "x" + PictureOfRichNum.ToString();
			PictureOfRichNumTx.Commit();
		}


		// The tree counters map as follows: LuckyPine to HighLuckyTree, RichTree to HighMoneyTree,
		// MoneyTree to moneyTree, and LuckyIvy to LuckyTree. Note that the sprite named LuckyTree
		// feeds LuckyIvyNum, not LuckyPineNum.
		if (LuckyPineNumTx) {
			LuckyPineNumTx.text = "x" + LuckyPineNum.ToString();
			LuckyPineNumTx.Commit();
		}
		if (RichTreeNumTx) {
			RichTreeNumTx.text = "x" + RichTreeNum.ToString();
			RichTreeNumTx.Commit();
		}
		if (MoneyTreeNumTx) {
			MoneyTreeNumTx.text = "x" + MoneyTreeNum.ToString();
			MoneyTreeNumTx.Commit();
		}		
		
		if (LuckyIvyNumTx) {
			LuckyIvyNumTx.text = "x" + LuckyIvyNum.ToString();
			LuckyIvyNumTx.Commit();
		}


		// LittleCandleNum is spent by Candle0, PinkLampNum by the sprite named Light2 and
		// LuckyLampNum by Light3.
		if (LittleCandleNumTx) {
			LittleCandleNumTx.text = "x" + LittleCandleNum.ToString();
			LittleCandleNumTx.Commit();
		}
		if (PinkLampNumTx) {
			PinkLampNumTx.text = "x" + PinkLampNum.ToString();
			PinkLampNumTx.Commit();
		}
		if (LuckyLampNumTx) {
			LuckyLampNumTx.text = "x" + LuckyLampNum.ToString();
			LuckyLampNumTx.Commit();
		}		
		// TableNum follows the table sprite, and smallChairNum follows the sprite named chair.
		if (TableNumTx) {
			TableNumTx.text = "x" + TableNum.ToString();
			TableNumTx.Commit();
		}
		if (smallChairNumTx) {
			smallChairNumTx.text = "x" + smallChairNum.ToString();
			smallChairNumTx.Commit();
		}	
		
		// blueTableNum, WoodChairNum, GreenTableNum and PinkTableNum pair with blueTable,
		// chairWood, GreenTable and PinkTable.
		if (blueTableNumTx) {
			blueTableNumTx.text = "x" + blueTableNum.ToString();
			blueTableNumTx.Commit();
		}
		if (WoodChairNumTx) {
			WoodChairNumTx.text = "x" + WoodChairNum.ToString();
			WoodChairNumTx.Commit();
		}
		if (GreenTableNumTx) {
			GreenTableNumTx.text = "x" + GreenTableNum.ToString();
			GreenTableNumTx.Commit();
		}
		
		if (PinkTableNumTx) {
			PinkTableNumTx.text = "x" + PinkTableNum.ToString();
			PinkTableNumTx.Commit();
		}


		// The four circle-table counters pair with sprites of the same names: WoodCircleTable,
		// RedCircleTable, GreenCircleTable and BrowCircleTable.
		if (WoodCircleTableNumTx) {
			WoodCircleTableNumTx.text = "x" + WoodCircleTableNum.ToString();
			WoodCircleTableNumTx.Commit();
		}
		if (RedCircleTableNumTx) {
			RedCircleTableNumTx.text = "x" + RedCircleTableNum.ToString();
			RedCircleTableNumTx.Commit();
		}
		if (GreenCircleTableNumTx) {
			GreenCircleTableNumTx.text = "x" + GreenCircleTableNum.ToString();
			GreenCircleTableNumTx.Commit();
		}		
		
		if (BrowCircleTableNumTx) {
			BrowCircleTableNumTx.text = "x" + BrowCircleTableNum.ToString();
			BrowCircleTableNumTx.Commit();
		}
		// This counter is named BrueGrassTableNum, but its sprite is named BlueGrassTable; the
		// selection and removal code both rely on that pairing.
		if (BrueGrassTableNumTx) {
			BrueGrassTableNumTx.text = "x" + BrueGrassTableNum.ToString();
			BrueGrassTableNumTx.Commit();
		}
		if (GreenGrassTableNumTx) {
			GreenGrassTableNumTx.text = "x" + GreenGrassTableNum.ToString();
			GreenGrassTableNumTx.Commit();
		}	
		
		// chairB_WNum pairs with the chairB_W sprite, and chairBrueNum pairs with the sprite named
		// chairBlue.
		if (chairB_WNumTx) {
			chairB_WNumTx.text = "x" + chairB_WNum.ToString();
			chairB_WNumTx.Commit();
		}
		if (chairBrueNumTx) {
			chairBrueNumTx.text = "x" + chairBrueNum.ToString();
			chairBrueNumTx.Commit();
		}
		if (chairGreenNumTx) {
			chairGreenNumTx.text = "x" + chairGreenNum.ToString();
			chairGreenNumTx.Commit();
		}
		
		// chairRedNum and chairYellowNum follow the chairRed and chairYellow sprites.
		if (chairRedNumTx) {
			chairRedNumTx.text = "x" + chairRedNum.ToString();
			chairRedNumTx.Commit();
		}
		if (chairYellowNumTx) {
			chairYellowNumTx.text = "x" + chairYellowNum.ToString();
			chairYellowNumTx.Commit();
		}
		// The three silk chair counters pair with chairSilkGold, chairSilkGreen and chairSilkRed.
		if (chairSilkGoldNumTx) {
			chairSilkGoldNumTx.text = "x" + chairSilkGoldNum.ToString();
			chairSilkGoldNumTx.Commit();
		}
		
		if (chairSilkGreenNumTx) {
			chairSilkGreenNumTx.text = "x" + chairSilkGreenNum.ToString();
			chairSilkGreenNumTx.Commit();
		}
		if (chairSilkRedNumTx) {
			chairSilkRedNumTx.text = "x" + chairSilkRedNum.ToString();
			chairSilkRedNumTx.Commit();
		}
		if (chairSilkRedNumTx) {
			chairSilkRedNumTx.text = "x" + chairSilkRedNum.ToString();
			chairSilkRedNumTx.Commit();
		}


		// This block runs on every frame with no touch and the left mouse button up, which
		// includes the frame that ends a drag or tap. It also runs on every idle frame. Each step
		// inside therefore relies on state flags such as Ready and SaveNow, not on detecting the
		// release itself.
		if (Input.touchCount == 0 && !Input.GetMouseButton(0)) {

			// commit keeps Ready as it was on entry. The branches below clear Ready, so comparing
			// the two afterwards tells whether a branch fired on this frame.
			bool commit = Ready;
			// A pending Ready reopens the one-shot save further down. Example: Ready is true on
			// release, so SaveNow becomes false. The save then runs later in this frame and sets
			// SaveNow back to true, and the idle frames that follow skip it until Ready is raised
			// again.
			if (Ready){
				SaveNow = false;
			}


				// Commit chain. Each branch needs Ready, its item flag, a white Pic set by the Act
				// placement step, and CoreSystem.buttonType equal to this slot's Type. Every
				// branch clears Ready, so at most one branch runs per frame and the first matching
				// flag in this order wins. The flags tested here were last assigned by the
				// selection block lower in this method, on the previous frame, unless other code
				// changed them since.
				if ( Ready && Light1 && Pic.color==Color.white && CoreSystem.buttonType==Type && Light1Num>0) {
					// The Light1Num>0 test keeps this count from going below zero. The selection
					// block also required it before raising Light1.
					Light1Num = Light1Num - 1;
					// A count key joins SaveName, Country and the counter name. Example: SaveName
					// A and Country 2 give the key A2Light1Num, so each country keeps its own
					// stock of every item.
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Light1Num", Light1Num);
					// A bonus key joins SaveName with the sprite id only, without the country, so
					// one stored bonus applies in every country. A missing key reads as 0 through
					// PlayerPrefs.GetInt and adds nothing. Example: RP[2] of 10, with key A7_RP
					// holding 3 for sprite 7, becomes 13.
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				// LP and RC follow the same pattern with the _LP and _RC suffixes. The removal
				// block subtracts the same three keys, so placing and then removing a sprite
				// restores all three totals, provided the stored bonuses did not change in
				// between.
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");

					// bufferPower is written under the slot's "Power" key once the commit is done,
					// below. Branches that do not assign it leave the value from the previous
					// commit in place.
					bufferPower=4;

					// Clearing Ready here stops every later branch in this chain. It also makes
					// the commit-and-not-Ready test after the chain true, which is what writes the
					// Power value.
					Ready = false;	

				}

			
				// SmallTree1 and the branches down to UpLight1 repeat the Light1 pattern, each
				// with its own counter, key text and power value, and each still carries its own
				// count>0 test.
				if ( Ready && SmallTree1 && Pic.color==Color.white && CoreSystem.buttonType==Type && SmallTree1Num>0) {
					SmallTree1Num = SmallTree1Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SmallTree1Num", SmallTree1Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					// A SmallTree1 commit stores 1 as its Power, even when an earlier Light1
					// commit in this component had left 4 in bufferPower.
					bufferPower=1;
					Ready = false;	

				}
				
				// Light2 is the flag raised by the candle2 sprite. The sprite named Light2 raises
				// PinkLamp instead, so this branch and the PinkLamp branch serve different
				// sprites.
				if ( Ready && Light2 && Pic.color==Color.white && CoreSystem.buttonType==Type && Light2Num>0) {
					Light2Num = Light2Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Light2Num", Light2Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					bufferPower=1;
					Ready = false;	

				}
				
				// UpLight2 (classicLamp sprite) sets no power of its own. Example: if the last
				// commit in this component was a Light1 at 4, this commit also stores 4 under the
				// slot's Power key.
				if ( Ready && UpLight2 && Pic.color==Color.white && CoreSystem.buttonType==Type && UpLight2Num>0) {
					UpLight2Num = UpLight2Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"UpLight2Num", UpLight2Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// SmallTree2 comes from the smalltree2 sprite and stores power 1.
				if ( Ready && SmallTree2 && Pic.color==Color.white && CoreSystem.buttonType==Type && SmallTree2Num>0) {
					SmallTree2Num = SmallTree2Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SmallTree2Num", SmallTree2Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// Flower1 is raised by the plain flower sprite; flower2 to flower7 have their own
				// branches further down.
				if ( Ready && Flower1 && Pic.color==Color.white && CoreSystem.buttonType==Type && Flower1Num>0) {
					Flower1Num = Flower1Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Flower1Num", Flower1Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// The flag is Aqureum1, while the counter and its key text are Aquareum1Num. The
				// key text is what saved games hold, so changing it would stop the stored stock
				// from being read back.
				if ( Ready && Aqureum1 && Pic.color==Color.white && CoreSystem.buttonType==Type && Aquareum1Num>0) {
					Aquareum1Num = Aquareum1Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Aquareum1Num", Aquareum1Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// WallPicture2 (wallArtPicture) stores power 3, WallPicture1 stores 2 and
				// WallPicture3 stores 4, so the power does not rise with the digit in the name.
				if ( Ready && WallPicture2 && Pic.color==Color.white && CoreSystem.buttonType==Type && WallPicture2Num>0) {
					WallPicture2Num = WallPicture2Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WallPicture2Num", WallPicture2Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=3;
					Ready = false;	

				}
				
				// WallPicture1 belongs to the sprite named wallpicture; its power of 2 is the only
				// use of that value in this chain.
				if ( Ready && WallPicture1 && Pic.color==Color.white && CoreSystem.buttonType==Type && WallPicture1Num>0) {
					WallPicture1Num = WallPicture1Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WallPicture1Num", WallPicture1Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=2;
					Ready = false;	

				}
				
				// WallPicture3 (the glass sprite) stores 4, the same power as Light1.
				if ( Ready && WallPicture3 && Pic.color==Color.white && CoreSystem.buttonType==Type && WallPicture3Num>0) {
					WallPicture3Num = WallPicture3Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WallPicture3Num", WallPicture3Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=4;
					Ready = false;	

				}
				
				// UpLight1 (simplelight sprite) leaves bufferPower as it was, like UpLight2 and
				// the aquarium.
				if ( Ready && UpLight1 && Pic.color==Color.white && CoreSystem.buttonType==Type && UpLight1Num>0) {
					UpLight1Num = UpLight1Num -1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"UpLight1Num", UpLight1Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					Ready = false;	
					
				}
				
				// From here on the branches drop the count>0 test. The selection block raises
				// SmallTree3 and every later flag only when the matching count is above zero, so
				// the guard comes with the flag set on the previous frame.
				if ( Ready && SmallTree3 && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					SmallTree3Num = SmallTree3Num - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SmallTree3Num", SmallTree3Num);


					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					bufferPower=1;
					Ready = false;	
					
				}
				
				// FirePlace is raised by the towping sprite and spends SimpleFirePlaceNum, saved
				// under the key text SimpleFirePlaceNum. This branch sets no power.
				if ( Ready && FirePlace && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					SimpleFirePlaceNum = SimpleFirePlaceNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SimpleFirePlaceNum", SimpleFirePlaceNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// BlueFlower through MoneyFlower (sprites flower2 to flower7 and Flower9) each
				// store power 1.
				if ( Ready && BlueFlower && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					BlueFlowerNum = BlueFlowerNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"BlueFlowerNum", BlueFlowerNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				if ( Ready && SunFlower && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					SunFlowerNum = SunFlowerNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SunFlowerNum", SunFlowerNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// PinkRose is the flower4 sprite and WhiteRose, next, is flower5.
				if ( Ready && PinkRose && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					PinkRoseNum = PinkRoseNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PinkRoseNum", PinkRoseNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				if ( Ready && WhiteRose && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					WhiteRoseNum = WhiteRoseNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WhiteRoseNum", WhiteRoseNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// LuckyRose comes from flower6 and LuckyViolet from flower7, both with power 1.
				if ( Ready && LuckyRose && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LuckyRoseNum = LuckyRoseNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyRoseNum", LuckyRoseNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				if ( Ready && LuckyViolet && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LuckyVioletNum = LuckyVioletNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyVioletNum", LuckyVioletNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// MoneyFlower is looked up under the name Flower9 with a capital F, unlike flower2
				// to flower7.
				if ( Ready && MoneyFlower && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					MoneyFlowerNum = MoneyFlowerNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"MoneyFlowerNum", MoneyFlowerNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// RockDoll (the doll sprite) stores power 1 like the flowers.
				if ( Ready && RockDoll && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					RockDollNum = RockDollNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RockDollNum", RockDollNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// RingOfCandle, WoodenClock, RichOfCandle and all six bigPIC pictures commit
				// without setting bufferPower, so each stores whatever power the previous commit
				// left.
				if ( Ready && RingOfCandle && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					RingOfCandleNum = RingOfCandleNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RingOfCandleNum", RingOfCandleNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	

				}
				
				// WoodenClock is raised by the clock sprite.
				if ( Ready && WoodenClock && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					WoodenClockNum = WoodenClockNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WoodenClockNum", WoodenClockNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");

					Ready = false;	
					
				}
				
				// RichOfCandle is raised by the bigCandle sprite, and RingOfCandle, above, by
				// Candle3.
				if ( Ready && RichOfCandle && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					RichOfCandleNum = RichOfCandleNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RichOfCandleNum", RichOfCandleNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// RarePicture to PictureOfRich are the bigPIC1 to bigPIC6 sprites. This chain
				// tests SunOfLuck (bigPIC5) before LuckyPicture (bigPIC4), the reverse of the
				// selection order; that only matters if both flags were true at once.
				if ( Ready && RarePicture && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					RarePictureNum = RarePictureNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RarePictureNum", RarePictureNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");

					Ready = false;	
					
				}
				
				if ( Ready && LadyPicture && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LadyPictureNum = LadyPictureNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LadyPictureNum", LadyPictureNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// OceanArt is bigPIC3, the last picture before the reversed pair.
				if ( Ready && OceanArt && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					OceanArtNum = OceanArtNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"OceanArtNum", OceanArtNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// SunOfLuck is the bigPIC5 sprite.
				if ( Ready && SunOfLuck && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					SunOfLuckNum = SunOfLuckNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SunOfLuckNum", SunOfLuckNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");

					Ready = false;	
					
				}
				
				// LuckyPicture is the bigPIC4 sprite.
				if ( Ready && LuckyPicture && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LuckyPictureNum = LuckyPictureNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyPictureNum", LuckyPictureNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	

				}
				
				// PictureOfRich is bigPIC6, the last of the picture branches that set no power.
				if ( Ready && PictureOfRich && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					PictureOfRichNum = PictureOfRichNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PictureOfRichNum", PictureOfRichNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	
					
				}
				
				// LuckyPine, RichTree, MoneyTree and LuckyIvy (the HighLuckyTree, HighMoneyTree,
				// moneyTree and LuckyTree sprites) go back to power 1.
				if ( Ready && LuckyPine && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LuckyPineNum = LuckyPineNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyPineNum", LuckyPineNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// RichTree belongs to HighMoneyTree, while MoneyTree, next, belongs to moneyTree.
				// They are different items with separate counters.
				if ( Ready && RichTree && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					RichTreeNum = RichTreeNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RichTreeNum", RichTreeNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && MoneyTree && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					MoneyTreeNum = MoneyTreeNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"MoneyTreeNum", MoneyTreeNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// LuckyIvy is raised by the sprite named LuckyTree.
				if ( Ready && LuckyIvy && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LuckyIvyNum = LuckyIvyNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyIvyNum", LuckyIvyNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// LittleCandle is raised by the Candle0 sprite.
				if ( Ready && LittleCandle && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LittleCandleNum = LittleCandleNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LittleCandleNum", LittleCandleNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	
					
				}
				
				// PinkLamp is raised by the sprite named Light2, not by candle2.
				if ( Ready && PinkLamp && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					PinkLampNum = PinkLampNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PinkLampNum", PinkLampNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// LuckyLamp is raised by the Light3 sprite.
				if ( Ready && LuckyLamp && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					LuckyLampNum = LuckyLampNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyLampNum", LuckyLampNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// The tables and chairs start here, and every one of them stores power 1. The
				// smallChair flag comes from the sprite named chair.
				if ( Ready && smallChair && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					smallChairNum = smallChairNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"smallChairNum", smallChairNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// Table is raised by the table sprite.
				if ( Ready && Table && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					TableNum = TableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"TableNum", TableNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// WoodChair is raised by the chairWood sprite.
				if ( Ready && WoodChair && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					WoodChairNum = WoodChairNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WoodChairNum", WoodChairNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// blueTable is raised by the blueTable sprite.
				if ( Ready && blueTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					blueTableNum = blueTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"blueTableNum", blueTableNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// GreenTable and PinkTable, next, follow sprites of the same names.
				if ( Ready && GreenTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					GreenTableNum = GreenTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"GreenTableNum", GreenTableNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && PinkTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					PinkTableNum = PinkTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PinkTableNum", PinkTableNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// The four circle tables (WoodCircleTable, RedCircleTable, GreenCircleTable,
				// BrowCircleTable) use sprites of the same names.
				if ( Ready && WoodCircleTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					WoodCircleTableNum = WoodCircleTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WoodCircleTableNum", WoodCircleTableNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && RedCircleTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					RedCircleTableNum = RedCircleTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RedCircleTableNum", RedCircleTableNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && GreenCircleTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					GreenCircleTableNum = GreenCircleTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"GreenCircleTableNum", GreenCircleTableNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && BrowCircleTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					BrowCircleTableNum = BrowCircleTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"BrowCircleTableNum", BrowCircleTableNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// BrueGrassTable is raised by the sprite named BlueGrassTable.
				if ( Ready && BrueGrassTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					BrueGrassTableNum = BrueGrassTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"BrueGrassTableNum", BrueGrassTableNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// GreenGrassTable follows the GreenGrassTable sprite.
				if ( Ready && GreenGrassTable && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					GreenGrassTableNum = GreenGrassTableNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"GreenGrassTableNum", GreenGrassTableNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// chairB_W follows the chairB_W sprite.
				if ( Ready && chairB_W && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairB_WNum = chairB_WNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairB_WNum", chairB_WNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// chairBrue is raised by the sprite named chairBlue.
				if ( Ready && chairBrue && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairBrueNum = chairBrueNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairBrueNum", chairBrueNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// chairGreen, chairRed and chairYellow follow sprites of the same names.
				if ( Ready && chairGreen && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairGreenNum = chairGreenNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairGreenNum", chairGreenNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && chairRed && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairRedNum = chairRedNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairRedNum", chairRedNum);
					
					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && chairYellow && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairYellowNum = chairYellowNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairYellowNum", chairYellowNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				// The silk chairs (chairSilkGold, chairSilkGreen, chairSilkRed) close the chair
				// group, each with power 1.
				if ( Ready && chairSilkGold && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairSilkGoldNum = chairSilkGoldNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairSilkGoldNum", chairSilkGoldNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && chairSilkGreen && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairSilkGreenNum = chairSilkGreenNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairSilkGreenNum", chairSilkGreenNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				
				if ( Ready && chairSilkRed && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					chairSilkRedNum = chairSilkRedNum - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairSilkRedNum", chairSilkRedNum);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					bufferPower=1;
					Ready = false;	

				}
				

				if ( Ready && UpLight3 && Pic.color==Color.white && CoreSystem.buttonType==Type ) {
					UpLight3Num = UpLight3Num - 1;
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"UpLight3Num", UpLight3Num);

					CoreSystem.RP [CoreSystem.Country] =CoreSystem.RP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RP");
				CoreSystem.LP [CoreSystem.Country] =CoreSystem.LP [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_LP");
				CoreSystem.RC [CoreSystem.Country] =CoreSystem.RC [ CoreSystem.Country] +PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString() +"_RC");
					
					Ready = false;	

				}




				// A commit done on this release saves the placed item's bufferPower for the slot.
				if (commit && !Ready) PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+gameObject.name+"Power", bufferPower);

				// This saves the slot once per pending Ready. SaveNow was cleared on entry, so
				// this step runs on the same frame as the commit and then stays off. It also needs
				// a white Pic and this slot's Type, so a release that made no placement does not
				// pass this test.
				if (Pic.color == Color.white && CoreSystem.buttonType == Type && SaveNow == false)
				{
					// SaveData runs before the totals below are written; both happen within this
					// frame.
					SaveData ();

					// Setting SaveNow here stops the idle release frames that follow from saving
					// again.
					SaveNow = true;
					// The totals are saved under SaveName plus Country plus RP, RC or LP, the same
					// keys the removal block rewrites. Example: SaveName A and Country 2 store
					// RP[2] under A2RP.
					PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "RP", CoreSystem.RP[CoreSystem.Country]);
					PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "RC", CoreSystem.RC[CoreSystem.Country]);
					PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "LP", CoreSystem.LP[CoreSystem.Country]);
				}
		}




				// Selection block. For each known sprite name, the flag is true only while Sel
				// shows that sprite, this slot's Type is the active button type and the matching
				// count is above zero; otherwise the flag is set false. Example: Sel on towping
				// with SimpleFirePlaceNum at 0 leaves FirePlace false and MoreNumber at 0.
				if ( Pic.GetSpriteIdByName("towping")==Sel.spriteId && CoreSystem.buttonType==Type && SimpleFirePlaceNum>0) {
					
					// Setting MoreNumber to 1 here is what lets the Act placement step further
					// down run on this frame.
					MoreNumber = 1;
					
					// Ready is raised only while Pic is not white, that is, before placement, so
					// an already placed slot gets no new commit just from keeping the same
					// selection. Nothing in this block clears Ready; once raised, it waits for a
					// release commit.
					if(Pic.color!=Color.white) Ready = true;
					
					FirePlace = true;
					
				}
				
				else {
					// The else branch clears FirePlace when the selection moves on or the stock
					// runs out, so the next release commit cannot pick it up.
					FirePlace = false;
				}

				
				// clock raises WoodenClock when WoodenClockNum is above zero.
				if ( Pic.GetSpriteIdByName("clock")==Sel.spriteId && CoreSystem.buttonType==Type && WoodenClockNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WoodenClock = true;
					
				}
				
				else {
					WoodenClock = false;
				}
				
				// The sprite named Light2 raises PinkLamp, not the Light2 flag; Light2 is raised
				// by candle2 further down.
				if ( Pic.GetSpriteIdByName("Light2")==Sel.spriteId && CoreSystem.buttonType==Type && PinkLampNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					PinkLamp = true;
					
				}
				
				else {
					PinkLamp = false;
				}
				
				// The sprite named Light3 raises LuckyLamp.
				if ( Pic.GetSpriteIdByName("Light3")==Sel.spriteId && CoreSystem.buttonType==Type && LuckyLampNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LuckyLamp = true;
					
				}
				
				else {
					LuckyLamp = false;
				}
				
				// doll raises RockDoll.
				if ( Pic.GetSpriteIdByName("doll")==Sel.spriteId && CoreSystem.buttonType==Type && RockDollNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					RockDoll = true;
					
				}
				
				else {
					RockDoll = false;
				}
				
				// The plain flower sprite raises Flower1. Each numbered flower name below has its
				// own flag, so renaming sprites changes which counter gets spent.
				if ( Pic.GetSpriteIdByName("flower")==Sel.spriteId && CoreSystem.buttonType==Type && Flower1Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					Flower1 = true;
					
				}
				
				else {
					Flower1 = false;
				}
				
				// flower2 raises BlueFlower and requires BlueFlowerNum above zero.
				if ( Pic.GetSpriteIdByName("flower2")==Sel.spriteId && CoreSystem.buttonType==Type && BlueFlowerNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					BlueFlower = true;
					
				}
				
				else {
					BlueFlower = false;
				}
				
				// flower3 raises SunFlower.
				if ( Pic.GetSpriteIdByName("flower3")==Sel.spriteId && CoreSystem.buttonType==Type && SunFlowerNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					SunFlower = true;
					
				}
				
				else {
					SunFlower = false;
				}
				
				// flower4 raises PinkRose.
				if ( Pic.GetSpriteIdByName("flower4")==Sel.spriteId && CoreSystem.buttonType==Type && PinkRoseNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					PinkRose = true;
					
				}
				
				else {
					PinkRose = false;
				}
				
				// flower5 raises WhiteRose.
				if ( Pic.GetSpriteIdByName("flower5")==Sel.spriteId && CoreSystem.buttonType==Type && WhiteRoseNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WhiteRose = true;
					
				}
				
				else {
					WhiteRose = false;
				}
				
				// flower6 raises LuckyRose.
				if ( Pic.GetSpriteIdByName("flower6")==Sel.spriteId && CoreSystem.buttonType==Type && LuckyRoseNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LuckyRose = true;
					
				}
				
				else {
					LuckyRose = false;
				}
				
				// flower7 raises LuckyViolet.
				if ( Pic.GetSpriteIdByName("flower7")==Sel.spriteId && CoreSystem.buttonType==Type && LuckyVioletNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LuckyViolet = true;
					
				}
				
				else {
					LuckyViolet = false;
				}
				
				// Flower9, with a capital F, raises MoneyFlower.
				if ( Pic.GetSpriteIdByName("Flower9")==Sel.spriteId && CoreSystem.buttonType==Type && MoneyFlowerNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					MoneyFlower = true;
					
				}
				
				else {
					MoneyFlower = false;
				}
				
				// simplelight raises UpLight1.
				if ( Pic.GetSpriteIdByName("simplelight")==Sel.spriteId && CoreSystem.buttonType==Type && UpLight1Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					UpLight1 = true;
					
				}
				
				else {
					UpLight1 = false;
				}
				
				// classicLamp raises UpLight2.
				if ( Pic.GetSpriteIdByName("classicLamp")==Sel.spriteId && CoreSystem.buttonType==Type && UpLight2Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					UpLight2 = true;
					
				}
				
				else {
					UpLight2 = false;
				}
				
				// light raises Light1, whose commit stores power 4.
				if ( Pic.GetSpriteIdByName("light")==Sel.spriteId && CoreSystem.buttonType==Type && Light1Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					Light1 = true;
					
				}
				
				else {
					Light1 = false;
				}
				
				// candle2 raises Light2 and is the only selection here that also touches Option.
				if ( Pic.GetSpriteIdByName("candle2")==Sel.spriteId && CoreSystem.buttonType==Type && Light2Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;

					// Option.Play is called on every frame this selection holds, not only once,
					// and only for the candle2 sprite. The test skips the call on slots where
					// Option is not set.
					if(Option) Option.Play();

					Light2 = true;

					
				}
				
				else {
					Light2 = false;
				}
				
				// wallpicture raises WallPicture1.
				if ( Pic.GetSpriteIdByName("wallpicture")==Sel.spriteId && CoreSystem.buttonType==Type && WallPicture1Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WallPicture1 = true;
					
				}
				
				else {
					WallPicture1 = false;
				}
				
				// wallArtPicture raises WallPicture2.
				if ( Pic.GetSpriteIdByName("wallArtPicture")==Sel.spriteId && CoreSystem.buttonType==Type && WallPicture2Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WallPicture2 = true;
					
				}
				
				else {
					WallPicture2 = false;
				}
				
				// glass raises WallPicture3.
				if ( Pic.GetSpriteIdByName("glass")==Sel.spriteId && CoreSystem.buttonType==Type && WallPicture3Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WallPicture3 = true;
					
				}
				
				else {
					WallPicture3 = false;
				}
				
				// Aqurium raises the Aqureum1 flag, and Aquareum1Num is the count it checks.
				if ( Pic.GetSpriteIdByName("Aqurium")==Sel.spriteId && CoreSystem.buttonType==Type && Aquareum1Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					Aqureum1 = true;
					
				}
				
				else {
					Aqureum1 = false;
				}

				
				// smalltree raises SmallTree1, and smalltree2 and smalltree3 follow below.
				if ( Pic.GetSpriteIdByName("smalltree")==Sel.spriteId && CoreSystem.buttonType==Type && SmallTree1Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					SmallTree1 = true;
					
				}
				
				else {
					SmallTree1 = false;
				}
				
				if ( Pic.GetSpriteIdByName("smalltree2")==Sel.spriteId && CoreSystem.buttonType==Type && SmallTree2Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					SmallTree2 = true;
					
				}
				
				else {
					SmallTree2 = false;
				}
				
				// smalltree3 raises SmallTree3. Its commit branch has no count test, so this
				// count>0 check is the only guard before that counter is spent.
				if ( Pic.GetSpriteIdByName("smalltree3")==Sel.spriteId && CoreSystem.buttonType==Type && SmallTree3Num>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					SmallTree3 = true;
					
				}
				
				else {
					SmallTree3 = false;
				}
				
				// The sprite named LuckyTree raises LuckyIvy, not LuckyPine.
				if ( Pic.GetSpriteIdByName("LuckyTree")==Sel.spriteId && CoreSystem.buttonType==Type && LuckyIvyNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LuckyIvy = true;
					
				}
				
				else {
					LuckyIvy = false;
				}
				
				// HighLuckyTree raises LuckyPine.
				if ( Pic.GetSpriteIdByName("HighLuckyTree")==Sel.spriteId && CoreSystem.buttonType==Type && LuckyPineNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LuckyPine = true;
					
				}
				
				else {
					LuckyPine = false;
				}
				
				// HighMoneyTree raises RichTree.
				if ( Pic.GetSpriteIdByName("HighMoneyTree")==Sel.spriteId && CoreSystem.buttonType==Type && RichTreeNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					RichTree = true;
					
				}

				else {
					RichTree = false;
				}
				
				// moneyTree, with a lower-case m, raises MoneyTree.
				if ( Pic.GetSpriteIdByName("moneyTree")==Sel.spriteId && CoreSystem.buttonType==Type && MoneyTreeNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					MoneyTree = true;
					
				}
				
				else {
					MoneyTree = false;
				}
				
				// bigPIC1 raises RarePicture.
				if ( Pic.GetSpriteIdByName("bigPIC1")==Sel.spriteId && CoreSystem.buttonType==Type && RarePictureNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					RarePicture = true;
					
				}
				
				else {
					RarePicture = false;
				}
				
				// bigPIC2 raises LadyPicture.
				if ( Pic.GetSpriteIdByName("bigPIC2")==Sel.spriteId && CoreSystem.buttonType==Type && LadyPictureNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LadyPicture = true;
					
				}
				
				else {
					LadyPicture = false;
				}
				
				// bigPIC3 raises OceanArt.
				if ( Pic.GetSpriteIdByName("bigPIC3")==Sel.spriteId && CoreSystem.buttonType==Type && OceanArtNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					OceanArt = true;
					
				}
				
				else {
					OceanArt = false;
				}
				
				// bigPIC4 raises LuckyPicture.
				if ( Pic.GetSpriteIdByName("bigPIC4")==Sel.spriteId && CoreSystem.buttonType==Type && LuckyPictureNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LuckyPicture = true;
					
				}
				
				else {
					LuckyPicture = false;
				}
				
				// bigPIC5 raises SunOfLuck.
				if ( Pic.GetSpriteIdByName("bigPIC5")==Sel.spriteId && CoreSystem.buttonType==Type && SunOfLuckNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					SunOfLuck = true;
					
				}
				
				else {
					SunOfLuck = false;
				}
				
				// bigPIC6 raises PictureOfRich.
				if ( Pic.GetSpriteIdByName("bigPIC6")==Sel.spriteId && CoreSystem.buttonType==Type && PictureOfRichNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					PictureOfRich = true;
					
				}
				
				else {
					PictureOfRich = false;
				}
				
				// Candle3 raises RingOfCandle.
				if ( Pic.GetSpriteIdByName("Candle3")==Sel.spriteId && CoreSystem.buttonType==Type && RingOfCandleNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					RingOfCandle = true;
					
				}
				
				else {
					RingOfCandle = false;
				}
				
				// bigCandle raises RichOfCandle.
				if ( Pic.GetSpriteIdByName("bigCandle")==Sel.spriteId && CoreSystem.buttonType==Type && RichOfCandleNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					RichOfCandle = true;
					
				}
				
				else {
					RichOfCandle = false;
				}
				
				// Candle0 raises LittleCandle.
				if ( Pic.GetSpriteIdByName("Candle0")==Sel.spriteId && CoreSystem.buttonType==Type && LittleCandleNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					LittleCandle = true;
					
				}
				
				else {
					LittleCandle = false;
				}
				
				// chairWood raises WoodChair.
				if ( Pic.GetSpriteIdByName("chairWood")==Sel.spriteId && CoreSystem.buttonType==Type && WoodChairNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WoodChair = true;
					
				}
				
				else {
					WoodChair = false;
				}
				
				// table raises Table.
				if ( Pic.GetSpriteIdByName("table")==Sel.spriteId && CoreSystem.buttonType==Type && TableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					Table = true;
					
				}
				
				else {
					Table = false;
				}
				
				// blueTable raises blueTable.
				if ( Pic.GetSpriteIdByName("blueTable")==Sel.spriteId && CoreSystem.buttonType==Type && blueTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					blueTable = true;
					
				}
				
				else {
					blueTable = false;
				}
				
				// The sprite named chair raises smallChair.
				if ( Pic.GetSpriteIdByName("chair")==Sel.spriteId && CoreSystem.buttonType==Type && smallChairNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					smallChair = true;
					
				}
				
				else {
					smallChair = false;
				}
				
				// GreenTable raises GreenTable.
				if ( Pic.GetSpriteIdByName("GreenTable")==Sel.spriteId && CoreSystem.buttonType==Type && GreenTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					GreenTable = true;
					
				}
				
				else {
					GreenTable = false;
				}
				
				// PinkTable raises PinkTable.
				if ( Pic.GetSpriteIdByName("PinkTable")==Sel.spriteId && CoreSystem.buttonType==Type && PinkTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					PinkTable = true;
					
				}
				
				else {
					PinkTable = false;
				}
				
				// The circle tables from here to BrowCircleTable use sprite names identical to
				// their flags.
				if ( Pic.GetSpriteIdByName("WoodCircleTable")==Sel.spriteId && CoreSystem.buttonType==Type && WoodCircleTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					WoodCircleTable = true;
					
				}
				
				else {
					WoodCircleTable = false;
				}
				
				if ( Pic.GetSpriteIdByName("RedCircleTable")==Sel.spriteId && CoreSystem.buttonType==Type && RedCircleTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					RedCircleTable = true;
					
				}
				
				else {
					RedCircleTable = false;
				}
				
				if ( Pic.GetSpriteIdByName("GreenCircleTable")==Sel.spriteId && CoreSystem.buttonType==Type && GreenCircleTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					GreenCircleTable = true;
					
				}
				
				else {
					GreenCircleTable = false;
				}
				
				if ( Pic.GetSpriteIdByName("BrowCircleTable")==Sel.spriteId && CoreSystem.buttonType==Type && BrowCircleTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					BrowCircleTable = true;
					
				}
				
				else {
					BrowCircleTable = false;
				}
				
				// The sprite named BlueGrassTable raises the flag named BrueGrassTable.
				if ( Pic.GetSpriteIdByName("BlueGrassTable")==Sel.spriteId && CoreSystem.buttonType==Type && BrueGrassTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					BrueGrassTable = true;
					
				}
				
				else {
					BrueGrassTable = false;
				}
				
				// GreenGrassTable raises GreenGrassTable.
				if ( Pic.GetSpriteIdByName("GreenGrassTable")==Sel.spriteId && CoreSystem.buttonType==Type && GreenGrassTableNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					GreenGrassTable = true;
					
				}
				
				else {
					GreenGrassTable = false;
				}
				
				// chairB_W raises chairB_W.
				if ( Pic.GetSpriteIdByName("chairB_W")==Sel.spriteId && CoreSystem.buttonType==Type && chairB_WNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairB_W = true;
					
				}
				
				else {
					chairB_W = false;
				}
				
				// The sprite named chairBlue raises chairBrue.
				if ( Pic.GetSpriteIdByName("chairBlue")==Sel.spriteId && CoreSystem.buttonType==Type && chairBrueNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairBrue = true;
					
				}
				
				else {
					chairBrue = false;
				}
				
				// chairGreen raises chairGreen.
				if ( Pic.GetSpriteIdByName("chairGreen")==Sel.spriteId && CoreSystem.buttonType==Type && chairGreenNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairGreen = true;
					
				}
				
				else {
					chairGreen = false;
				}
				
				// chairRed raises chairRed.
				if ( Pic.GetSpriteIdByName("chairRed")==Sel.spriteId && CoreSystem.buttonType==Type && chairRedNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairRed = true;
					
				}
				
				else {
					chairRed = false;
				}
				
				// chairYellow raises chairYellow.
				if ( Pic.GetSpriteIdByName("chairYellow")==Sel.spriteId && CoreSystem.buttonType==Type && chairYellowNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairYellow = true;
					
				}
				
				else {
					chairYellow = false;
				}
				
				// chairSilkGold raises chairSilkGold.
				if ( Pic.GetSpriteIdByName("chairSilkGold")==Sel.spriteId && CoreSystem.buttonType==Type && chairSilkGoldNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairSilkGold = true;
					
				}
				
				else {
					chairSilkGold = false;
				}
				
				// chairSilkGreen raises chairSilkGreen.
				if ( Pic.GetSpriteIdByName("chairSilkGreen")==Sel.spriteId && CoreSystem.buttonType==Type && chairSilkGreenNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairSilkGreen = true;
					
				}
				
				else {
					chairSilkGreen = false;
				}
				
				// chairSilkRed is the last selection checked; every flag has now been recomputed
				// for this frame.
				if ( Pic.GetSpriteIdByName("chairSilkRed")==Sel.spriteId && CoreSystem.buttonType==Type && chairSilkRedNum>0) {
					
					MoreNumber = 1;
					
					if(Pic.color!=Color.white) Ready = true;
					
					chairSilkRed = true;
					
				}
				
				else {
					chairSilkRed = false;
				}
				


				// On any release with a white (placed) Pic, EQ is set and Option's renderer is
				// shown. This repeats on every idle frame while the slot stays white; the removal
				// block sets EQ back to false and hides Option again.
				if ( Input.touchCount == 0 && !Input.GetMouseButton(0) && Pic.color==Color.white) {
					
					EQ = true;

					if(Option) Option.renderer.enabled = true;
					
				}
				
				
				// Preview step. While this slot's Type is active, Sel holds a non-blank sprite and
				// Pic is not yet white, Pic mirrors Sel's sprite on every frame. It follows the
				// selection until placement turns Pic white and freezes the sprite.
				if ( CoreSystem.buttonType==Type && Sel.spriteId!=Sel.GetSpriteIdByName("blank") && Pic.color!=Color.white) {
					Pic.renderer.enabled = true;
					
					Pic.spriteId = Sel.spriteId;
					
					
				}

				
				
				// Placement needs Act, a non-blank Sel, no Lock and a stocked selection found this
				// frame (MoreNumber). Lock makes this step one-shot: it stays set until the
				// removal block clears it, so later frames cannot overwrite the saved sprite.
				if ( Act &&  Sel.spriteId!=Sel.GetSpriteIdByName("blank") && !Lock && MoreNumber>0) {
					
					Lock = true;
					
					Pic.renderer.enabled = true;
					
					Pic.spriteId = Sel.spriteId;
					// Turning Pic white enables several other steps. The commit branches and the
					// save step require white, while the preview and Ready only act while Pic is
					// not white.
					Pic.color = Color.white;

					// This clears DontStart for table and chair slots, but the check at the top of
					// Update sets it true again on the next frame if this object's own renderer is
					// disabled.
					if(isTableNum == 1 || isChairNum == 1) Control.DontStart = false;
					
					// The slot key is SaveName plus Country plus this GameObject's name. Each slot
					// object therefore needs a distinct name, because two objects with the same
					// name would share one stored sprite and one Power value.
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+gameObject.name, Pic.spriteId);
					// The Power stored here is whatever bufferPower held before this item is
					// committed, and the release commit then overwrites it with this item's own
					// value. Example: a SmallTree1 placed after a Light1 commit first stores 4,
					// then 1 on release.
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+gameObject.name+"Power", bufferPower);
				}
				
				// Marking step. With Act2, a non-blank Sel and no Lock, Pic turns red and Lock is
				// set. Red is not white, so no commit branch runs for this slot, and Lock stays
				// set until the removal block clears it.
				if ( Act2 &&  Sel.spriteId!=Sel.GetSpriteIdByName("blank") && !Lock) {
					
					Lock = true;
					
					Pic.color = Color.red;
				}
				
				// Any release hides Pic unless Act is set, so a preview drawn while dragging
				// disappears when the input ends over a slot without Act.
				if ( Input.touchCount == 0 && !Input.GetMouseButton(0) && !Act) Pic.renderer.enabled = false;
				
				
				
				
				
				// Removal step. On release, with Act2 set and CoreSystem.buttonType equal to the
				// literal refresh, the slot is emptied and the placed sprite's stock and bonuses
				// are returned.
				if ( Input.touchCount == 0 && !Input.GetMouseButton(0) && Act2 && CoreSystem.buttonType=="refresh") {
				
					Pic.renderer.enabled = false;
					
					// Both stored slot keys are deleted first. The sprite comparisons below read
					// Pic.spriteId, which deleting the keys leaves as it was.
					PlayerPrefs.DeleteKey(CoreSystem.SaveName+CoreSystem.Country+gameObject.name);
					
					PlayerPrefs.DeleteKey(CoreSystem.SaveName+CoreSystem.Country+gameObject.name+"Power");


					// Exactly the RP, LP and RC points that a commit of this sprite added are
					// taken back, because the same sprite-based keys are read. Example: RP[2] of
					// 13, with A7_RP holding 3, returns to 10, and Light1Num goes from 1 back to
					// 2.
					if(Pic.spriteId == Pic.GetSpriteIdByName("light")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						// The returned unit is saved right away under the same count key that the
						// commit branch wrote.
						Light1Num = Light1Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Light1Num", Light1Num);
					
					}
					// smalltree returns a unit to SmallTree1Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("smalltree")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						SmallTree1Num = SmallTree1Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SmallTree1Num", SmallTree1Num);
					
					}
					// candle2 returns its unit to Light2Num, matching the selection and commit
					// pairing.
					if(Pic.spriteId == Pic.GetSpriteIdByName("candle2")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						Light2Num = Light2Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Light2Num", Light2Num);
					
					}
					// classicLamp returns to UpLight2Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("classicLamp")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						UpLight2Num = UpLight2Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"UpLight2Num", UpLight2Num);
					
					}
					// smalltree2 returns to SmallTree2Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("smalltree2")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						SmallTree2Num = SmallTree2Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SmallTree2Num", SmallTree2Num);
					
					}
					// flower returns to Flower1Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("flower")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						Flower1Num = Flower1Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Flower1Num", Flower1Num);
					
					}
					// Aqurium returns to Aquareum1Num, saved under the same key text the commit
					// wrote.
					if(Pic.spriteId == Pic.GetSpriteIdByName("Aqurium")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						Aquareum1Num = Aquareum1Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"Aquareum1Num", Aquareum1Num);
					
					}
					// wallArtPicture returns to WallPicture2Num, and wallpicture, next, returns to
					// WallPicture1Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("wallArtPicture")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WallPicture2Num = WallPicture2Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WallPicture2Num", WallPicture2Num);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("wallpicture")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WallPicture1Num = WallPicture1Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WallPicture1Num", WallPicture1Num);
					
					}
					// glass returns to WallPicture3Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("glass")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WallPicture3Num = WallPicture3Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WallPicture3Num", WallPicture3Num);
					
					}
					// simplelight returns to UpLight1Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("simplelight")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						UpLight1Num = UpLight1Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"UpLight1Num", UpLight1Num);
					
					}
					// smalltree3 returns to SmallTree3Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("smalltree3")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						SmallTree3Num = SmallTree3Num+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SmallTree3Num", SmallTree3Num);
					
					}
					// towping returns to SimpleFirePlaceNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("towping")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						SimpleFirePlaceNum = SimpleFirePlaceNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SimpleFirePlaceNum", SimpleFirePlaceNum);
					
					}
					// flower2 to flower7 return to BlueFlowerNum, SunFlowerNum, PinkRoseNum,
					// WhiteRoseNum, LuckyRoseNum and LuckyVioletNum, in that order.
					if(Pic.spriteId == Pic.GetSpriteIdByName("flower2")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						BlueFlowerNum = BlueFlowerNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"BlueFlowerNum", BlueFlowerNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("flower3")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						SunFlowerNum = SunFlowerNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SunFlowerNum", SunFlowerNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("flower4")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						PinkRoseNum = PinkRoseNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PinkRoseNum", PinkRoseNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("flower5")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WhiteRoseNum = WhiteRoseNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WhiteRoseNum", WhiteRoseNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("flower6")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LuckyRoseNum = LuckyRoseNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyRoseNum", LuckyRoseNum);
					
					}
					if(Pic.spriteId== Pic.GetSpriteIdByName("flower7")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LuckyVioletNum = LuckyVioletNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyVioletNum", LuckyVioletNum);
					
					}
					// Flower9 returns to MoneyFlowerNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("Flower9")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						MoneyFlowerNum = MoneyFlowerNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"MoneyFlowerNum", MoneyFlowerNum);
					
					}
					// doll returns to RockDollNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("doll")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						RockDollNum = RockDollNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RockDollNum", RockDollNum);
					
					}
					// Candle3 returns to RingOfCandleNum, clock to WoodenClockNum and bigCandle to
					// RichOfCandleNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("Candle3")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						RingOfCandleNum = RingOfCandleNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RingOfCandleNum", RingOfCandleNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("clock")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WoodenClockNum = WoodenClockNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WoodenClockNum", WoodenClockNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigCandle")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						RichOfCandleNum = RichOfCandleNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RichOfCandleNum", RichOfCandleNum);
					
					}
					// bigPIC1 to bigPIC6 return to the six picture counters in the same pairing as
					// the selection block.
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigPIC1")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						RarePictureNum = RarePictureNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RarePictureNum", RarePictureNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigPIC2")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LadyPictureNum = LadyPictureNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LadyPictureNum", LadyPictureNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigPIC3")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						OceanArtNum = OceanArtNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"OceanArtNum", OceanArtNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigPIC4")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LuckyPictureNum = LuckyPictureNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyPictureNum", LuckyPictureNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigPIC5")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						SunOfLuckNum = SunOfLuckNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"SunOfLuckNum", SunOfLuckNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("bigPIC6")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						PictureOfRichNum = PictureOfRichNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PictureOfRichNum", PictureOfRichNum);
					
					}
					// HighLuckyTree returns to LuckyPineNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("HighLuckyTree")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LuckyPineNum = LuckyPineNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyPineNum", LuckyPineNum);
					
					}
					// HighMoneyTree returns to RichTreeNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("HighMoneyTree")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						RichTreeNum = RichTreeNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RichTreeNum", RichTreeNum);
					
					}
					// moneyTree returns to MoneyTreeNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("moneyTree")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						MoneyTreeNum = MoneyTreeNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"MoneyTreeNum", MoneyTreeNum);
					
					}
					// LuckyTree returns to LuckyIvyNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("LuckyTree")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LuckyIvyNum = LuckyIvyNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyIvyNum", LuckyIvyNum);
					
					}
					// Candle0 returns to LittleCandleNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("Candle0")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LittleCandleNum = LittleCandleNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LittleCandleNum", LittleCandleNum);
					
					}
					// The sprite named Light2 returns its unit to PinkLampNum, not Light2Num.
					if(Pic.spriteId == Pic.GetSpriteIdByName("Light2")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						PinkLampNum = PinkLampNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PinkLampNum", PinkLampNum);
					
					}
					// Light3 returns to LuckyLampNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("Light3")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						LuckyLampNum = LuckyLampNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LuckyLampNum", LuckyLampNum);
					
					}
					// The sprite named chair returns to smallChairNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chair")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						smallChairNum = smallChairNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"smallChairNum", smallChairNum);
					
					}
					// chairWood returns to WoodChairNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairWood")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WoodChairNum = WoodChairNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WoodChairNum", WoodChairNum);
					
					}
					// table returns to TableNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("table")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						TableNum = TableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"TableNum", TableNum);
					
					}
					// blueTable, GreenTable and PinkTable return to counters of the same names.
					if(Pic.spriteId == Pic.GetSpriteIdByName("blueTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						blueTableNum = blueTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"blueTableNum", blueTableNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("GreenTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						GreenTableNum = GreenTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"GreenTableNum", GreenTableNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("PinkTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						PinkTableNum = PinkTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"PinkTableNum", PinkTableNum);
					
					}
					// The four circle tables return to counters of the same names.
					if(Pic.spriteId == Pic.GetSpriteIdByName("WoodCircleTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						WoodCircleTableNum = WoodCircleTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"WoodCircleTableNum", WoodCircleTableNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("RedCircleTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						RedCircleTableNum = RedCircleTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RedCircleTableNum", RedCircleTableNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("GreenCircleTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						GreenCircleTableNum = GreenCircleTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"GreenCircleTableNum", GreenCircleTableNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("BrowCircleTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						BrowCircleTableNum = BrowCircleTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"BrowCircleTableNum", BrowCircleTableNum);
					
					}
					// BlueGrassTable returns to BrueGrassTableNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("BlueGrassTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						BrueGrassTableNum = BrueGrassTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"BrueGrassTableNum", BrueGrassTableNum);
					
					}
					// GreenGrassTable returns to GreenGrassTableNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("GreenGrassTable")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						GreenGrassTableNum = GreenGrassTableNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"GreenGrassTableNum", GreenGrassTableNum);
					
					}
					// chairB_W returns to chairB_WNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairB_W")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairB_WNum = chairB_WNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairB_WNum", chairB_WNum);
					
					}
					// The sprite named chairBlue returns to chairBrueNum.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairBlue")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairBrueNum = chairBrueNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairBrueNum", chairBrueNum);
					
					}
					// chairGreen, chairRed and chairYellow return to counters of the same names.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairGreen")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairGreenNum = chairGreenNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairGreenNum", chairGreenNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairRed")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairRedNum = chairRedNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairRedNum", chairRedNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairYellow")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairYellowNum = chairYellowNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairYellowNum", chairYellowNum);
					
					}
					// The silk chairs return to counters of the same names.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairSilkGold")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairSilkGoldNum = chairSilkGoldNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairSilkGoldNum", chairSilkGoldNum);
					
					}
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairSilkGreen")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairSilkGreenNum = chairSilkGreenNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairSilkGreenNum", chairSilkGreenNum);
					
					}
					// If Pic.spriteId matched none of the names above, no counter or total
					// changes, but the slot keys are still deleted and the reset below still runs.
					if(Pic.spriteId == Pic.GetSpriteIdByName("chairSilkRed")){
						CoreSystem.RP [CoreSystem.Country] = CoreSystem.RP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RP");
						CoreSystem.LP [CoreSystem.Country] = CoreSystem.LP [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_LP");
						CoreSystem.RC [CoreSystem.Country] = CoreSystem.RC [CoreSystem.Country] - PlayerPrefs.GetInt(CoreSystem.SaveName+Pic.spriteId.ToString()+"_RC");
						chairSilkRedNum = chairSilkRedNum+1;
						PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"chairSilkRedNum", chairSilkRedNum);
					
					}
					
					
	
					// The per-country totals are saved after whichever branch ran, and also when
					// none matched, in which case the unchanged values are written again.
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RP", CoreSystem.RP [CoreSystem.Country]);
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"RC", CoreSystem.RC [CoreSystem.Country]);
					PlayerPrefs.SetInt (CoreSystem.SaveName+CoreSystem.Country+"LP", CoreSystem.LP [CoreSystem.Country]);
				// Here SaveData runs after the totals are written, the reverse of the order in the
				// commit save step.
				SaveData ();
					// Clearing Act2, EQ and Lock returns the slot to its unplaced state, so the
					// marking and Act placement steps can fire again.
					Act2 = false;
					
					EQ = false;
					
					Lock = false;
					
					// Clearing the shared buttonType ends refresh mode, so this removal step does
					// not repeat on the next release frame.
					CoreSystem.buttonType = string.Empty;
					
					// Black marks the slot as empty. It is neither white nor red, so a later
					// selection can raise Ready and draw a preview again.
					Pic.color = Color.black;

				// Hiding Option undoes the step that showed it while the slot was white.
				if(Option) Option.renderer.enabled = false;
					
				}
	

	
	}

}

/*
 * Loads per-item counts from PlayerPrefs and stores MoreNumber under keys built from
 * CoreSystem.SaveName, CoreSystem.Country and a fixed suffix. Trigger callbacks use the colour of
 * Pic as state, with black, white and red treated differently, and they combine it with
 * CoreSystem.buttonType and the object tagged "targetItem" to set the Act, Act2 and Lock flags.
 * OnTriggerStay clears Lock and sets a flag while the target overlaps, and OnTriggerExit sets Lock
 * again and resets the flags when it leaves.
 */
using UnityEngine;

public partial class ItemAdd : MonoBehaviour {

	void SaveData(){
		// Only MoreNumber is written here, and under the same key that LoadData reads at its end,
		// so a save followed by a load returns the value. With SaveName "S1" and Country "X", the
		// key is "S1XMoreNumber".
		PlayerPrefs.SetInt(CoreSystem.SaveName+CoreSystem.Country+"MoreNumber",MoreNumber);
	}

	void LoadData(){
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so every count starts at zero
		// on a fresh save or for a country with no data.
		CandleNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"CandleNum");
		Light1Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"Light1Num");
		Light2Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"Light2Num");
		LittleCandleNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LittleCandleNum");
		PinkLampNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"PinkLampNum");
		LuckyLampNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LuckyLampNum");
		SmallTree1Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SmallTree1Num");
		SmallTree2Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SmallTree2Num");
		SmallTree3Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SmallTree3Num");
		LuckyIvyNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LuckyIvyNum");
		LuckyPineNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LuckyPineNum");
		RichTreeNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"RichTreeNum");
		MoneyTreeNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"MoneyTreeNum");
		RarePictureNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"RarePictureNum");
		LadyPictureNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LadyPictureNum");
		OceanArtNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"OceanArtNum");
		LuckyPictureNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LuckyPictureNum");
		SunOfLuckNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SunOfLuckNum");
		PictureOfRichNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"PictureOfRichNum");
		RockDollNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"RockDollNum");
		WallPicture1Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WallPicture1Num");
		WallPicture2Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WallPicture2Num");
		WallPicture3Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WallPicture3Num");
		SimpleFirePlaceNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SimpleFirePlaceNum");
		Flower1Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"Flower1Num");
		BlueFlowerNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"BlueFlowerNum");
		SunFlowerNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SunFlowerNum");
		PinkRoseNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"PinkRoseNum");
		WhiteRoseNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WhiteRoseNum");
		LuckyRoseNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LuckyRoseNum");
		LuckyVioletNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"LuckyVioletNum");
		MoneyFlowerNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"MoneyFlowerNum");
		StoneDollNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"StoneDollNum");
		SimpleFirePlaceNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"SimpleFirePlaceNum");
		Aquareum1Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"Aquareum1Num");
		UpLight1Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"UpLight1Num");
		UpLight2Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"UpLight2Num");
		UpLight3Num = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"UpLight3Num");
		WoodenClockNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WoodenClockNum");
		RingOfCandleNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"RingOfCandleNum");
		RichOfCandleNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"RichOfCandleNum");
		TableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"TableNum");
		blueTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"blueTableNum");
		smallChairNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"smallChairNum");
		ChairNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"ChairNum");
		WoodChairNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WoodChairNum");
		GreenTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"GreenTableNum");
		PinkTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"PinkTableNum");
		WoodCircleTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"WoodCircleTableNum");
		RedCircleTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"RedCircleTableNum");
		GreenCircleTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"GreenCircleTableNum");
		BrowCircleTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"BrowCircleTableNum");
		GreenGrassTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"GreenGrassTableNum");
		BrueGrassTableNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"BrueGrassTableNum");
		chairB_WNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairB_WNum");
		chairBrueNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairBrueNum");
		chairGreenNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairGreenNum");
		chairRedNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairRedNum");
		chairYellowNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairYellowNum");
		chairSilkGoldNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairSilkGoldNum");
		chairSilkGreenNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairSilkGreenNum");
		chairSilkRedNum = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"chairSilkRedNum");


		// MoreNumber is read last and decides whether OnTriggerStay can set Act, because that
		// branch needs a value above zero.
		MoreNumber = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"MoreNumber");
	}

	void Add(){
	}
	/// <summary>
	/// Unity calls this once when another collider leaves this trigger, and it does not check the
	/// tag or the button type.
	/// </summary>
	void OnTriggerExit(Collider other) {
		if(!EQ){
			// When EQ is false, the saved entry named after this GameObject and its "Power" entry
			// are removed under the current save and country prefix, and the picture is set to
			// black.
			PlayerPrefs.DeleteKey(CoreSystem.SaveName+CoreSystem.Country+this.gameObject.name);
			PlayerPrefs.DeleteKey( CoreSystem.SaveName+CoreSystem.Country+this.gameObject.name+"Power");
			Pic.color = Color.black;
		}
		// Act2 is set only by the refresh branch of OnTriggerStay, so a red picture goes back to
		// white only after a refresh-mode overlap.
		if(Act2){
			if(Pic.color == Color.red) {
				Pic.color = Color.white;	
			}
			Act2 = false;
		}
		// Lock is set again on every exit, which undoes the Lock = false that OnTriggerStay set
		// while the object overlapped.
		Lock =true;
		// Act stays set unless the picture ended up black, for example after the EQ-false branch
		// above has run.
		if(Pic.color == Color.black){Act = false;}
	}
	/// <summary>
	/// Unity calls this on every physics step while a collider overlaps the trigger, so these flags
	/// are set again each step for as long as the conditions hold.
	/// </summary>
	void OnTriggerStay(Collider other) {
		// In refresh mode, only a white picture reacts. The Option check skips the renderer when
		// no Option object is assigned.
		if(CoreSystem.buttonType=="refresh"){ 
			if(other.tag == "targetItem"){ 
				if(Pic.color == Color.white){							
					if(Option){
						Option.renderer.enabled = false;
					}
					Act2 = true;
					Lock = false;
				}
			}
		}
		// The second branch runs when the current button type equals this item's Type. It needs a
		// picture that is not white and at least one MoreNumber. With MoreNumber 0, or with a
		// white picture, Act and Lock stay unchanged.
		if(CoreSystem.buttonType == Type){ 
			if(other.tag == "targetItem"){ 
				if(Pic.color != Color.white && MoreNumber>0){					
					if(Option){
						Option.renderer.enabled = false;
					}
					Act = true;
					Lock = false;
				}
			}
		}
	}
}

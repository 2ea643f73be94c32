/*
 * Runs the scene's UI each frame. Four box toggles share Lock and LockTmr: a toggle works only
 * while Lock is false, and Update clears Lock once nothing is pressed and 0.3 s have passed since
 * the last toggle. The status and item menus use per-press latches, and the status menu also
 * pauses time. Update scales the experience and time bars and moves a selection icon under the
 * pointer while Sel is set. Static fields such as Sel, LockMenu, DontStart, OpenButton and JungPO
 * are shared with other classes.
 */
using UnityEngine;


public class Control : MonoBehaviour {

public GameObject[] TableSet;


public static Transform JungPO;
public tk2dSprite StatusPIC;
public tk2dSprite ItemPIC;
	public static bool LockMenu;

	public GameObject Status_Menu;
	public GameObject Item_Menu;
	public static int SelIconNum;
public Camera Cam;

public Transform SelectICON;

public static bool Sel;
public static int JungNum = -1;

public bool buttonCheck1;
public bool buttonCheck2;

public tk2dAnimatedSprite VegBox;
public tk2dAnimatedSprite MeatBox;
public tk2dAnimatedSprite SeasoningBox;
public tk2dAnimatedSprite ToolBox;

public bool Lock;
public float LockTmr;

public GameObject VegBoxIcon;
public GameObject MeatBoxIcon;
public GameObject SeasoningBoxIcon;
public GameObject ToolBoxIcon;

public tk2dSprite EXPBar;
public tk2dSprite EXPBar2;
public tk2dSprite TimeBar2;

public int i;

public GameObject[] Customer;
public GameObject[] Table;

public GameObject[] GameButton;

public GameObject ItemBar;


public GameObject FoodPICSet;

public tk2dAnimatedSprite Cleaner;


public static tk2dAnimatedSprite clone;

public tk2dSprite[] WallObject_ = new tk2dSprite[9];
public tk2dSprite[] LightObject_ = new tk2dSprite[9];
public tk2dSprite[] HightLightObject_ = new tk2dSprite[9];
public tk2dSprite[] TreeObject_ = new tk2dSprite[9];
public tk2dSprite[] FlowerObject_ = new tk2dSprite[9];

public int[] WallObject = new int[9];
public int[] LightObject = new int[9];
public int[] HightLightObject = new int[9];
public int[] TreeObject = new int[9];
public int[] FlowerObject = new int[9];



/// <summary>
/// Sets the object and then every descendant, depth first, through the Transform enumerator, so the
/// whole subtree ends in the same state.
/// </summary>
public static void SetActiveRecursively( GameObject rootObject, bool  active) { 
     rootObject.SetActive(active ); 
     foreach(Transform childTransform in rootObject.transform) {
         SetActiveRecursively(childTransform.gameObject, active );
     }
 }


void Start () {


	if (CoreSystem.Manage) {
		ItemPIC.gameObject.active = true;
		ItemPIC.color = Color.white;
	}


		VegBoxIcon.SetActiveRecursively(false);
		MeatBoxIcon.SetActiveRecursively(false);
		SeasoningBoxIcon.SetActiveRecursively(false);
		ToolBoxIcon.SetActiveRecursively(false);

		// Each key joins SaveName, the country index and a suffix. PlayerPrefs returns 0 for a key
		// that was never saved.
		CoreSystem.NextEXP[(CoreSystem.Country)] = PlayerPrefs.GetFloat(CoreSystem.SaveName + (CoreSystem.Country) + "NextEXP");
		CoreSystem.Happy[(CoreSystem.Country)] = PlayerPrefs.GetInt(CoreSystem.SaveName + (CoreSystem.Country) + "Happy");

}


/// <summary>
/// OpenButton and Sel are set even when DontStart is true. Only the rest is skipped: hiding the
/// item bar, leaving manage mode, showing food pictures, and enabling customers and game buttons.
/// </summary>
void OpenShop () {

	OpenButton = true;
	Sel = false;
	if (!DontStart) {

	Sel = false;
	ItemBar.SetActiveRecursively(false);
	CoreSystem.Manage = false;
	CoreSystem.buttonType = null;
	CoreSystem.bufferID = 0;


	FoodPICSet.SetActiveRecursively(true);


	// Turns on one customer per table allowed for the current country, so Customer needs at least
	// MaxTable[Country] entries.
	for (i=0; i<CoreSystem.MaxTable[CoreSystem.Country];i++) {
		Customer[i].SetActiveRecursively(true);
	}

	for (i=0; i<GameButton.Length;i++) {
		GameButton[i].GetComponent<tk2dButton>().enabled = true;
	}

}
}



void ExitToMap () {
	Sel = false;
	ItemBar.SetActiveRecursively(false);
	CoreSystem.Manage = false;
	CoreSystem.buttonType = null;
	CoreSystem.bufferID = 0;
	OpenButton = true;
	// The map scene name is passed through bufferLevel, and the "mainBuffer" scene is loaded
	// instead of the map itself.
	bufferLoad.bufferLevel = "mainMap";
	Application.LoadLevel ("mainBuffer");
}


/// <summary>
/// If the open clip is playing, the box closes; otherwise it opens. The first branch sets Lock, so
/// the second is skipped and one call never closes and then reopens. The same pattern holds for the
/// seasoning, tool and meat boxes.
/// </summary>
void openVegbox () {

	if (VegBox.clipId == VegBox.GetClipIdByName("vegetableOpen") && Lock == false) {
		LockTmr = Time.time;
		VegBoxIcon.SetActiveRecursively(false);
		VegBox.Play("vegetableClose");
		Lock = true;
	}

	if (VegBox.clipId != VegBox.GetClipIdByName("vegetableOpen") && Lock == false) {
		Lock = true;
		VegBoxIcon.SetActiveRecursively(true);
		VegBox.Play("vegetableOpen");

		// Plays the close clip on any other box whose clip id matches the value that box's own
		// toggle checks: 4 for meat, 2 for seasoning and tools.
		if (MeatBox.clipId == 4) {
			MeatBoxIcon.SetActiveRecursively(false);
			MeatBox.Play("vegDryClose");
		}

		if (SeasoningBox.clipId == 2) {
			SeasoningBoxIcon.SetActiveRecursively(false);
			SeasoningBox.Play("dryClose");
		}

		if (ToolBox.clipId == 2) {
			ToolBoxIcon.SetActiveRecursively(false);
			ToolBox.Play("dryClose");
		}

		LockTmr = Time.time;
	}


}

void openSeasonBox () {
	
	if (SeasoningBox.clipId == 2 && Lock == false) {
		LockTmr = Time.time;
		SeasoningBoxIcon.SetActiveRecursively(false);
		SeasoningBox.Play("dryClose");
		Lock = true;
	}
	
	if (SeasoningBox.clipId != 2  && Lock == false) {
		Lock = true;
		SeasoningBoxIcon.SetActiveRecursively(true);
		SeasoningBox.Play("dryOpen");
		
		if (MeatBox.clipId == 4) {
			MeatBoxIcon.SetActiveRecursively(false);
			MeatBox.Play("vegDryClose");
		}
		
		if (VegBox.clipId == VegBox.GetClipIdByName("vegetableOpen")) {
			VegBoxIcon.SetActiveRecursively(false);
			VegBox.Play("vegetableClose");
		}

		if (ToolBox.clipId == 2) {
			ToolBoxIcon.SetActiveRecursively(false);
			ToolBox.Play("dryClose");
		}

		LockTmr = Time.time;
	}
	

}

void openToolBox () {
	
	if (ToolBox.clipId == 2 && Lock == false) {
		LockTmr = Time.time;
		ToolBoxIcon.SetActiveRecursively(false);
		ToolBox.Play("dryClose");
		Lock = true;
	}
	
	if (ToolBox.clipId != 2  && Lock == false) {
		Lock = true;
		ToolBoxIcon.SetActiveRecursively(true);
		ToolBox.Play("dryOpen");
		
		if (MeatBox.clipId == 4) {
			MeatBoxIcon.SetActiveRecursively(false);
			MeatBox.Play("vegDryClose");
		}
		
		if (VegBox.clipId == VegBox.GetClipIdByName("vegetableOpen")) {
			VegBoxIcon.SetActiveRecursively(false);
			VegBox.Play("vegetableClose");
		}

		if (SeasoningBox.clipId == 2) {
			SeasoningBoxIcon.SetActiveRecursively(false);
			SeasoningBox.Play("dryClose");
		}

		LockTmr = Time.time;
	}
	


}

void openMeatBox () {
	
	if (MeatBox.clipId == 4 && Lock == false) {
		LockTmr = Time.time;
		MeatBoxIcon.SetActiveRecursively(false);
		MeatBox.Play("vegDryClose");
		Lock = true;
	}
	
	if (MeatBox.clipId != 4  && Lock == false) {
		Lock = true;
		MeatBoxIcon.SetActiveRecursively(true);
		MeatBox.Play("vegDryOpen");

		if (VegBox.clipId == VegBox.GetClipIdByName("vegetableOpen")) {
			VegBoxIcon.SetActiveRecursively(false);
			VegBox.Play("vegetableClose");
		}

		if (SeasoningBox.clipId == 2) {
			SeasoningBoxIcon.SetActiveRecursively(false);
			SeasoningBox.Play("dryClose");
		}

		if (ToolBox.clipId == 2) {
			ToolBoxIcon.SetActiveRecursively(false);
			ToolBox.Play("dryClose");
		}

		LockTmr = Time.time;
	}
	

}

/// <summary>
/// Acts once per press: buttonCheck1 stays true until Update sees no touch and no mouse button
/// while LockMenu is false. Opening sets timeScale to 0 and closing sets it back to 1.
/// </summary>
void StatusOpen () {

if (!buttonCheck1) {
	buttonCheck1 = true;
	if (!Status_Menu.active) {
	Time.timeScale = 0;
			Status_Menu.SetActiveRecursively(true);	
			}
			else{Time.timeScale = 1;
				Status_Menu.SetActiveRecursively(false);	
	}
}


}

/// <summary>
/// Uses the same per-press latch through buttonCheck2, but leaves timeScale unchanged.
/// </summary>
void items () {

if (!buttonCheck2) {
	buttonCheck2 = true;
	if (!Item_Menu.active) {
		Item_Menu.SetActiveRecursively(true);	
	}
	else{
		Item_Menu.SetActiveRecursively(false);	
	}
}

}


void Update () {

	// When MAX drops to 0 or below, cooking stops, the selection clears and the icon shows the
	// "blank" sprite.
	if (CoreSystem.MAX <= 0) {
		CoreSystem.Cooking = false;
		Sel = false;
		SelectICON.gameObject.GetComponent<tk2dSprite>().spriteId = SelectICON.gameObject.GetComponent<tk2dSprite>().GetSpriteIdByName("blank");
	}


// Fill is bufferNextEXP divided by (NextEXP − bufferCKEXP) for the current country. For example,
// 30 / (100 − 40) gives an x scale of 0.5.
EXPBar.scale = new Vector3 (CoreSystem.bufferNextEXP[CoreSystem.Country]/(CoreSystem.NextEXP[CoreSystem.Country] - CoreSystem.bufferCKEXP[CoreSystem.Country]),1,1);
EXPBar2.scale = new Vector3 (CoreSystem.bufferNextEXP[CoreSystem.Country]/(CoreSystem.NextEXP[CoreSystem.Country] - CoreSystem.bufferCKEXP[CoreSystem.Country]),1,1);
// Divides by 60, so a MAXFloat of 60 fills the bar and 30 gives half.
TimeBar2.scale = new Vector3 (CoreSystem.MAXFloat[CoreSystem.Country]/60,1,1);


	// Holding a press keeps Lock set, so a box cannot toggle again until the press ends and 0.3 s
	// have passed.
	if (Input.touchCount == 0 && !Input.GetMouseButton(0))
		if (Time.time - LockTmr > 0.3f) {
			Lock = false;
	}

// While LockMenu is set, both menu icons turn red and the press latches are not reset. When the
// lock lifts, only red icons go back to white, so any other tint stays.
if (LockMenu) {
	StatusPIC.color = Color.red;
	ItemPIC.color = Color.red;
}

else {

if (StatusPIC.color == Color.red) {
	StatusPIC.color = Color.white;
}

if (ItemPIC.color == Color.red) {
	ItemPIC.color = Color.white;
}

if (!Item_Menu.active && !Status_Menu.active) {
	Status.MenuOpen = false;
}

if (Input.touchCount == 0 && !Input.GetMouseButton(0)) {
	buttonCheck1 = false;
	buttonCheck2 = false;
}

}



// The touch position is applied after the mouse one, so it wins when both exist. Without a
// selection the icon is set to "blank".
if (Status.MenuOpen == false || Item_Menu.active == true) {

	if (Sel == true) {
		if (Input.GetMouseButton(0)) {
			SelectICON.position = Cam.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 1));
		}
		
		if (Input.touchCount > 0) {
			SelectICON.position = Cam.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x, Input.GetTouch(0).position.y, 1));
				}
	}
	
	else{
		
		SelectICON.gameObject.GetComponent<tk2dSprite>().spriteId = SelectICON.gameObject.GetComponent<tk2dSprite>().GetSpriteIdByName("blank");
	}
	
	
}


}

/// <summary>
/// Works only when Broom is set and no clone exists. It spawns a Cleaner 5 units above JungPO and 1
/// unit lower in z, then destroys it after 3 − SVLv/45 seconds; at level 45 that is 2 s. After
/// destruction, clone compares equal to null through Unity's equality, so another can spawn.
/// </summary>
void Clean () {

	if (CoreSystem.Broom) {

if (clone == null) {
		clone = Instantiate(Cleaner, new Vector3(JungPO.position.x, JungPO.position.y + 5, JungPO.position.z - 1), Quaternion.identity) as tk2dAnimatedSprite;
	clone.gameObject.SetActiveRecursively(true);
		Destroy(clone.gameObject, 3 - CoreSystem.SVLv[CoreSystem.Country]/45);
}
	}
}

void TouchCheck () {
}


public static bool DontStart;
public static bool OpenButton;

}

/*
 * Loads one save's progress from PlayerPrefs and runs the restaurant day clock, keeping the
 * results in static fields that other scripts such as Control read and write. Start reads gems,
 * total score and every country's levels, EXP and table counts, raising missing or low values to
 * their floors. It then copies inspector arrays into the static ones, fills a fixed recipe table
 * and shows the current country's tables, item group, door and background. Update refreshes the
 * money, gem and rating labels, times the food level-up popup and ticks MAX down once every
 * DayTime seconds. When MAX is spent it records the day's sums and loads mainSummary through
 * mainBuffer. SaveName and Country must be set before Start, because every key and most indexes
 * come from them.
 */
using UnityEngine;

/// <summary>
/// Holds the game's shared static state, loads saved progress per country, sets up recipes and runs
/// the day countdown.
/// </summary>
public class CoreSystem : MonoBehaviour {

/// <summary>
/// Prefix of every PlayerPrefs key this class reads or writes, for example SaveName + "3" + "Lv"
/// for country 3's level.
/// </summary>
public static string SaveName = string.Empty;


	public bool FreeeVersion;
	public static int MaxCustomer;
	public tk2dAnimatedSprite[] DoorLevel_;
	public tk2dAnimatedSprite[] Custom_;
public static float[] sumMoney = new float[20];
public static float[] sumTime = new float[20];
/// <summary>
/// Seconds per tick of MAX. At 5 with MAX starting at 60, there are 60 ticks down to 0 and one more
/// to reach the summary, so a day lasts just over 305 s.
/// </summary>
public static float DayTime = 5;
public static int Gems;
public static string Area = "Village";
public static tk2dAnimatedSprite[] DoorLevel = new tk2dAnimatedSprite[12];

public static tk2dAnimatedSprite[] Custom = new tk2dAnimatedSprite[20];

/// <summary>
/// Per-country arrays are indexed by Country itself, and Start fills indexes 1 to 98.
/// </summary>
public static int[] MaxTable = new int[99];
/// <summary>
/// Used as an index directly and also as Country - 1 for DoorLevel, AreaID, ItemGroup, RatingPoint
/// and the summary arrays, so both array families must be sized to match.
/// </summary>
public static int Country = 1;
public static int Level = 0;
public static int[] Lv = new int[99];
public static int AimScore = 10000;
public static int TotalScore = 300;
public static int[] YourScore = new int[99];
public static int BonusScore = 0;
public static int Money = 0;
public static int[] Happy = new int[99];
public static float[] NextEXP = new float[99];
public static float[] NextSVEXP = new float[99];
public static float[] MAXFloat = new float[99];

public static int[] Rating = new int[99];



	
	public int[] AreaID;
		public tk2dSprite RoomPIC;
		public tk2dTextMesh gold;
		public tk2dTextMesh gem;

	public tk2dTextMesh RatingTX;
	
	public tk2dSprite[] getTime;
	public float Tmr;
public static int MAX;


public tk2dSprite[] Food;

public static bool Cooking = false;
public static float[] SVLv = new float[99];
public static tk2dSprite[] Food_ = new tk2dSprite[20];


public string[] FoodName_ = new string[199];
public static string[] FoodName = new string[199];
public static int[] FoodMax = new int[199];
/// <summary>
/// Row food holds ingredient ids in columns 0 to FoodMax[food] - 1; the remaining columns stay 0.
/// </summary>
public static int[,] FoodData = new int[199,199];

public int i;

public int[] IngradientID_;
public string[] IngradientName_;

public static int[] IngradientID = new int[199];
public static string[] IngradientName = new string[199];

public static string bufferSelectShop = string.Empty;

public static bool BuyPass = false;

public static int bufferPrice = 0;
public static int bufferRP = 0;
public static int bufferLP = 0;
public static int bufferRC = 0;

	
	public static int bufferID;
	
public GameObject[] Table;

public static int SmallTree = 0;
public static int SmallMaxTree = 3;
public static int WoodDoll = 0;
public static int WoodDollMax = 2;
public static int ModernLight = 0;
public static int ModernLightMax = 4;

public static int AddTable = 0;
public static int AddTableMax = 5;
public static int WallPicture = 0;
public static int WallPictureMax = 0;

	public static string buttonType = string.Empty;
public GameObject[] ItemGroup;


public static int[] RP = new int[99];
public static int[] RC = new int[99];
public static int[] LP = new int[99];
public static int[] SK = new int[99];
public static int[] SP = new int[99];
public static float[] SVEXP = new float[99];
public static float[] CKEXP = new float[99];
public static int[] FoodLv = new int[99];


public static float[] bufferNextSVEXP = new float[99];
public static float[] bufferSVEXP = new float[99];
public static float[] bufferNextEXP = new float[99];
public static float[] bufferCKEXP = new float[99];

public static int[] RatingPoint = new int[99];

public static bool Manage = false;

public static int MaxArea = 1;

public GameObject FoodLevelUpMMS;
public tk2dSprite FoodPIcLv;
public tk2dTextMesh FoodTx1;
public tk2dTextMesh FoodTx2;

public static bool Broom = false;
public static bool OpenFoodLvUP = false;
public static bool JungButton = false;
public float TimeToClostTmr;

public AudioSource Music;


/// <summary>
/// Walks the hierarchy the same depth-first way as Control's helper: first the root, then each
/// child's subtree.
/// </summary>
public static void SetActiveRecursively( GameObject rootObject, bool  active) { 
     rootObject.SetActive(active ); 
     foreach(Transform childTransform in rootObject.transform) {
         SetActiveRecursively(childTransform.gameObject, active );
     }
 }


void Start () {

	// A save with no key yet starts with 5 gems and a total score of 300; a balance spent to 0 stays 0.
	if (!PlayerPrefs.HasKey(SaveName + "Gems")) {
		Gems = 5;
	}

	else{
		Gems = PlayerPrefs.GetInt(SaveName + "Gems");
	}

	if (!PlayerPrefs.HasKey(SaveName + "TotalScore")) {
		TotalScore = 300;
	}
	
	else{
		TotalScore = PlayerPrefs.GetInt(SaveName + "TotalScore");
	}


	// Exposes the inspector-set bookPO_ through the static bookPO.
	bookPO = bookPO_;

	// Volume is read only once here, so later changes to Option.MusicVolum do not reach this
	// source through this class.
	Music.volume = Option.MusicVolum;

	// A missing key reads as 0, so a country with no saved MaxArea starts at 0.
	MaxArea = PlayerPrefs.GetInt(SaveName + Country.ToString() + "MaxArea");

	
	// Saved booleans are stored as ints, with any value above zero read as true.
	if (PlayerPrefs.GetInt(SaveName + Country + "FoodLevelUpBool") > 0) {
		TargetScript.FoodLevelUpBool = true;
	}
	else{
		TargetScript.FoodLevelUpBool = false;
	}

	// DAY is stored once per save, not once per country.
	DAY = PlayerPrefs.GetInt(SaveName + "DAY");

// Clamps negative saved days to zero.
if (DAY < 0) {
	DAY = 0;
}

	if (PlayerPrefs.GetInt(SaveName + Country + "Broom") > 0) {
		Broom = true;
	}
	else{
		Broom = false;
	}

// Country indexes start at 1; slot 0 of these arrays is never loaded.
for (i=1;i<99;i++) {

	// A missing key reads as 0, so the floor turns a new save's service level into 1.
	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "SVLv")  < 1) {
		SVLv[i] = 1;
	}
	
	else{
		SVLv[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "SVLv");
	}

	if (PlayerPrefs.GetInt(SaveName + i.ToString() + "Lv")  < 1) {
		Lv[i] = 1;
	}
	
	else{
		Lv[i] = PlayerPrefs.GetInt(SaveName + i.ToString() + "Lv");
	}

	// Each country has at least two tables, and the floor is written back to the save.
	if (PlayerPrefs.GetInt(SaveName + i.ToString() + "MaxTable")  < 2) {
		MaxTable[i] = 2;
		PlayerPrefs.SetInt(SaveName + i.ToString() + "MaxTable", 2);

	}
	
	else{
		MaxTable[i] = PlayerPrefs.GetInt(SaveName + i.ToString() + "MaxTable");
	}

	if (PlayerPrefs.GetInt(SaveName + i.ToString() + "Happy")  <= 0) {
		Happy[i] = 0;
	}
	
	else{
		Happy[i] = PlayerPrefs.GetInt(SaveName + i.ToString() + "Happy");
	}


	// Saved values below 1 (including fractions) load as 0.
	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "CKEXP")  < 1) {
		CKEXP[i] = 0;
	}
	
	else{
		CKEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "CKEXP");
	}

	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "SVEXP")  < 1) {
		SVEXP[i] = 0;
	}
	
	else{
		SVEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "SVEXP");
	}

	if (PlayerPrefs.GetInt(SaveName + i.ToString() + "FoodLv")  < 1) {
		FoodLv[i] = 1;
	}
	
	else{
		FoodLv[i] = PlayerPrefs.GetInt(SaveName + i.ToString() + "FoodLv");
	}

	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferNextSVEXP")  < 1) {
		bufferNextSVEXP[i] = 0;
	}
	
	else{
		bufferNextSVEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferNextSVEXP");
	}

	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferCKEXP")  < 1) {
		bufferCKEXP[i] = 0;
	}
	
	else{
		bufferCKEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferCKEXP");
	}

	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferSVEXP")  < 1) {
		bufferSVEXP[i] = 0;
	}
	
	else{
		bufferSVEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferSVEXP");
	}

	if (PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferNextEXP")  < 1) {
		bufferNextEXP[i] = 0;
	}
	
	else{
		bufferNextEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "bufferNextEXP");
	}
	
	// Loaded with no floor; at service level 1 it is overwritten below with 5.
	NextSVEXP[i] = PlayerPrefs.GetFloat(SaveName + i.ToString() + "NextSVEXP");
}


		// Country 0 is treated as 1, as Country - 1 is used as an index below.
		if (Country == 0) {
			Country = 1;

		}

		// Rereads the table count after the floor has been written back, so a new save gets 2 here
		// too.
		if (PlayerPrefs.GetInt(SaveName + Country.ToString() + "MaxTable")  > 0) {
			MaxTable[Country] = PlayerPrefs.GetInt(SaveName + Country.ToString() + "MaxTable");		

		}
		
		else{
			MaxTable[Country] = 2;		
		}

		// AreaID needs at least Country entries; for example, country 3 uses AreaID[2].
		RoomPIC.spriteId = AreaID[Country - 1];

// Food_ has 20 slots, so Food may hold no more than 20 sprites.
for (i=0;i<Food.Length;i++) {

	Food_[i] = Food[i];

}


// First-level targets: level 1 needs 5 EXP.
if (Lv[Country] == 1) {
// Higher levels leave NextEXP alone here; Control.Start loads it from the save.
NextEXP[Country] = Lv[Country] * 5;
}

if (SVLv[Country] == 1) {
NextSVEXP[Country] = SVLv[Country] * 5;
}


// Requires at least 12 DoorLevel_ entries; all are hidden and the current country's one is shown
// later.
for (i=0;i<DoorLevel.Length;i++) {
DoorLevel[i] = DoorLevel_[i];
DoorLevel[i].renderer.enabled = false;
}

	// Table must hold at least MaxTable[Country] entries.
	for (i=0;i<MaxTable[Country];i++) {
		Table[i].SetActiveRecursively(true);
	}

// Custom has 20 slots, which caps Custom_ at 20 entries.
for (i=0;i<Custom_.Length;i++) {

	Custom[i] = Custom_[i];
}

AimScore += AimScore * 0;


for (i=0;i<FoodName_.Length;i++) {

	// Null names are skipped, so the static entry keeps whatever it held before.
	if (FoodName_[i]!= null) {
		FoodName[i] = FoodName_[i];
	}

}


// IngradientID_ must be at least as long as IngradientName_, because both are read at the same
// index.
for (i=0;i<IngradientName_.Length;i++) {
	
	IngradientName[i] = IngradientName_[i];
	IngradientID[i] = IngradientID_[i];
}


	// Recipe table: FoodMax[food] is the number of ingredient ids in FoodData[food, 0..FoodMax-1].
	int food = 0;

// Recipe 0 uses FoodMax 4, so FoodData[0,0..3] holds 29, 33, 1, 30.
FoodMax[food] = 4;

FoodData[food,0] = 29;
FoodData[food,1] = 33;
FoodData[food,2] = 1;
FoodData[food,3] = 30;

food = 1;
FoodMax[food] = 5;

FoodData[food,0] = 29;
FoodData[food,1] = 34;
FoodData[food,2] = 35;
FoodData[food,3] = 36;
FoodData[food,4] = 30;

food = 2;
FoodMax[food] = 5;

FoodData[food,0] = 29;
FoodData[food,1] = 13;
FoodData[food,2] = 1;
FoodData[food,3] = 30;
FoodData[food,4] = 31;

food = 3;
FoodMax[food] = 5;

FoodData[food,0] = 29;
FoodData[food,1] = 13;
FoodData[food,2] = 3;
FoodData[food,3] = 30;
FoodData[food,4] = 31;

food = 4;
FoodMax[food] = 6;

FoodData[food,0] = 29;
FoodData[food,1] = 40;
FoodData[food,2] = 41;
FoodData[food,3] = 38;
FoodData[food,4] = 21;
FoodData[food,5] = 30;

food = 5;
FoodMax[food] = 7;

FoodData[food,0] = 28;
FoodData[food,1] = 2;
FoodData[food,2] = 21;
FoodData[food,3] = 22;
FoodData[food,4] = 26;
FoodData[food,5] = 37;
FoodData[food,6] = 30;

food = 6;
FoodMax[food] = 7;

FoodData[food,0] = 28;
FoodData[food,1] = 17;
FoodData[food,2] = 2;
FoodData[food,3] = 7;
FoodData[food,4] = 11;
FoodData[food,5] = 21;
FoodData[food,6] = 32;

food = 7;
FoodMax[food] = 8;

FoodData[food,0] = 28;
FoodData[food,1] = 16;
FoodData[food,2] = 7;
FoodData[food,3] = 4;
FoodData[food,4] = 14;
FoodData[food,5] = 19;
FoodData[food,6] = 21;
FoodData[food,7] = 32;

food = 8;
FoodMax[food] = 8;

FoodData[food,0] = 29;
FoodData[food,1] = 13;
FoodData[food,2] = 1;
FoodData[food,3] = 21;
FoodData[food,4] = 12;
FoodData[food,5] = 10;
FoodData[food,6] = 30;
FoodData[food,7] = 31;

food = 9;
FoodMax[food] = 8;

FoodData[food,0] = 28;
FoodData[food,1] = 17;
FoodData[food,2] = 16;
FoodData[food,3] = 4;
FoodData[food,4] = 5;
FoodData[food,5] = 8;
FoodData[food,6] = 14;
FoodData[food,7] = 32;

food = 10;
FoodMax[food] = 8;

FoodData[food,0] = 29;
FoodData[food,1] = 0;
FoodData[food,2] = 15;
FoodData[food,3] = 3;
FoodData[food,4] = 24;
FoodData[food,5] = 38;
FoodData[food,6] = 39;
FoodData[food,7] = 30;

food = 11;
// Recipe 11 repeats ids 29 and 30; each repeat is a separate entry within its 13.
FoodMax[food] = 13;

FoodData[food,0] = 29;
FoodData[food,1] = 1;
FoodData[food,2] = 25;
FoodData[food,3] = 26;
FoodData[food,4] = 29;
FoodData[food,5] = 24;
FoodData[food,6] = 30;
FoodData[food,7] = 31;
FoodData[food,8] = 38;
FoodData[food,9] = 36;
FoodData[food,10] = 14;
FoodData[food,11] = 7;
FoodData[food,12] = 30;


	// ItemGroup needs Country entries; a null entry is skipped rather than shown.
	if (ItemGroup[Country - 1] != null) {
		ItemGroup[Country - 1].SetActiveRecursively(true);		
	}

	
	// Starts the day clock: the first tick comes once more than DayTime seconds have passed from
	// here.
	Tmr = Time.time;
	MAX = 60;
	
	// Counts every assigned customer, including any null entries in Custom_.
	MaxCustomer = (Custom_.Length);
	

	// The loop above hid every door, so only the current country's door ends up visible.
	DoorLevel[(Country - 1)].gameObject.active = true;
	DoorLevel[(Country - 1)].renderer.enabled = true;


	// Checks run in order, so the last match wins: countries 1 to 3 use 26, 4 to 6 use 27, 7 and
	// above use 28.
	if (Country > 6 ) {
		BG_EX.spriteId = 28;
	}
	
	if (Country < 7 ) {
		BG_EX.spriteId = 27;
	}

	if (Country < 4 ) {
		BG_EX.spriteId = 26;
	}
	
}

	public tk2dSprite BG_EX;
	public int TimeToClost_;
void Update () {



// The popup content is rewritten every frame while it is open, so a change to FoodLv shows up at
// once.
if (OpenFoodLvUP) {

		// Shows the next food level; Food and FoodName_ need index FoodLv + 1.
		FoodPIcLv.spriteId = Food[FoodLv[Country] + 1].spriteId;
		
		FoodTx1.text = FoodName_[FoodLv[Country] + 1];
		// tk2d text meshes show a new text only after Commit rebuilds them.
		FoodTx1.Commit();

		// The level-up popup closes 4 s after opening; the timer is held at now while it is
		// closed.
		if (Time.time - TimeToClostTmr > 4) {
		OpenFoodLvUP = false;
	}
}

else{

	TimeToClostTmr = Time.time;

}




	// Hides time pips from index MAX on, so the visible count matches time remaining.
	for (i = MAX; i<getTime.Length;i++) {
		getTime[i].renderer.enabled = false;
	}
	
	
	// Mirrors MAX as a float each frame; Control divides it by 60 to size the time bar.
	MAXFloat[(Country)] = MAX;

		// The clock stops while managing; each DayTime seconds takes one from MAX.
		if (!Manage) {
	// While Manage is set, Tmr is not reset. On leaving management, one tick fires at once if more
	// than DayTime has passed.
	if (Time.time - Tmr> DayTime) {

			if (MAX > 0) {
								MAX -= 1;

			}
			else{
		// The day count rises, and is undone when no money was earned, so only earning days count
		// toward the sums.
		summary.VisitCounts[(Country-1)]++;
		// The visit count is saved as a float under SaveName + Country + "n".
		PlayerPrefs.SetFloat( SaveName + (Country) + "n",summary.VisitCounts[(Country-1)]);

		if (Money > 0) {
			summary.sumMoney[(Country-1)] += Money;
			summary.sumTime[(Country-1)] += DayTime;
			
			// Keys hold both Country and Country - 1, so country 2 writes SaveName + "2sumMoney1".
			PlayerPrefs.SetFloat( SaveName + (Country) + "sumMoney" + (Country-1).ToString() , summary.sumMoney[(Country-1)]);
			PlayerPrefs.SetFloat( SaveName + (Country) + "sumTime" + (Country-1).ToString() , summary.sumTime[(Country-1)]);
		}
		else{
			summary.VisitCounts[(Country-1)]--;
			PlayerPrefs.SetFloat( SaveName + (Country) + "n",summary.VisitCounts[(Country-1)]);
		}

		
		
			// Only TotalScore is saved at day end here; the money and gem counts are not written
			// by this class.
			PlayerPrefs.SetInt(SaveName + "TotalScore", TotalScore);

				// The buffer scene forwards to the summary scene.
				bufferLoad.bufferLevel = "mainSummary";
				Application.LoadLevel ("mainBuffer");
			}



			
		// Each tick restarts the interval from now, so any time beyond DayTime is not carried over
		// to the next tick.
		Tmr = Time.time;

	}
}
		
		// Labels are rebuilt from Money and Gems every frame, whether or not they changed.
		gold.text = (Money).ToString();
		
		gold.Commit();


		gem.text = (Gems).ToString();
		

		gem.Commit();

// RatingPoint uses Country - 1, unlike Rating and the other per-country arrays here, which use
// Country.
RatingTX.text = (RatingPoint[Country-1]).ToString();
RatingTX.Commit();
}


public Transform bookPO_;
	
	public static Transform bookPO;


/// <summary>
/// Loaded in Start and raised to 0 if the save holds a negative value.
/// </summary>
public static int DAY = 0;

}

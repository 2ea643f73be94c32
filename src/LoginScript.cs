/*
 * Runs a three-slot save menu. Start fills each slot label from PlayerPrefs, and the DATA handlers
 * pick a slot and set the key prefix in CoreSystem.SaveName. OnGUI then draws whichever dialog the
 * flags select. An empty slot raises OpenLogin, the name dialog, which stores the typed name under
 * "Save" plus the slot number. A filled slot raises OverWrite, a menu that opens the save or,
 * through Confirm, deletes its keys. Opening a save and pressing Escape both put a scene name in
 * bufferLoad.bufferLevel and then load mainBuffer.
 */
using UnityEngine;

public class LoginScript : MonoBehaviour
{
	public string username;
	public GUISkin MySkin;
	/// <summary>
	/// Slot digit "1" to "3" as text, set by the DATA handlers and appended to the stored name to
	/// form the per-save key prefix.
	/// </summary>
	public string bufferNum = ""; 
	public tk2dTextMesh[] LoginName;

	public bool KeyboardOpen;
	/// <summary>
	/// Zero-based index (0 to 2) of the last slot tapped; it indexes LoginName and builds the slot
	/// key "Save" + (buffer+1).
	/// </summary>
	public int buffer;

	/// <summary>
	/// Screen size over a 320 by 480 reference. Every OnGUI rect is laid out in reference units and
	/// scaled by these, e.g. on a 640-wide screen XRatio is 2, so x = 70 lands at 140 pixels.
	/// </summary>
	public float XRatio, YRatio;


	/// <summary>
	/// OpenLogin shows the name dialog for an empty slot and OverWrite shows the menu for a filled
	/// one; slot buttons are re-enabled only while both are false.
	/// </summary>
	public bool OpenLogin, OverWrite;
	public GUIStyle  font_;
	public Font Font8,Font16;
	
	public GameObject[] Button;

	/// <summary>
	/// Set by the menu's Delete. While it is true the warning replaces the menu, and OverWrite
	/// stays set, so the slot buttons stay disabled.
	/// </summary>
	public bool Confirm;
	public int i,j,k;

	public string NextMap = "mainSummary";
	public AudioSource Music;

	/// <summary>
	/// Its length of 3 sets how many slots Start reads, so LoginName needs at least three entries.
	/// </summary>
	public static string[] SaveName = new string[3];
	public static string[] ID = new string[3];
	// Use this for initialization
	void Start () 
	{
		NextMap = "mainSummary";
		Music.volume = Option.MusicVolum;

		// The 320f literal makes this float division, so 480 / 320 gives 1.5 rather than 1.
		XRatio = Screen.width/320f;
		YRatio = Screen.height/480f;

		for (i = 0; i < SaveName.Length; i ++)
		{
			// GetString returns an empty string for a missing key, so a missing slot and a blank
			// slot both show NO DATA.
			if (PlayerPrefs.GetString("Save" + (i+1)) != string.Empty)
			{

				// The score key is the name, the slot number and "sum", e.g. slot 1 named "Ann"
				// reads "Ann1sum"; a missing score shows as "(pt.)".
				SaveName[i] = "DATA" + (i+1) + ": " + PlayerPrefs.GetString("Save" + (i+1)) + "(" + PlayerPrefs.GetString(PlayerPrefs.GetString("Save" + (i+1)) + (i+1)+"sum") + "pt.)";
			}
			else
			{
				SaveName[i] = "DATA" + (i+1) + ": NO DATA" ;
			}

			LoginName[i].text = SaveName[i];
			// tk2dTextMesh applies text changes on Commit, so each label update is followed by
			// one.
			LoginName[i].Commit();
		}
	}

	// Update is called once per frame
	void Update () 
	{
		// Leaves for the title through the same hand-off that Open uses: the target scene goes
		// into bufferLoad.bufferLevel, then mainBuffer is loaded.
		if (Input.GetKey (KeyCode.Escape)) 
		{
			bufferLoad.bufferLevel = "mainTitle";
			Application.LoadLevel ("mainBuffer");
		}
	}

	void DATA1()
	{
		bufferNum = "1";
		// Ignored while the menu is open. The prefix is the stored name plus the digit, e.g. slot
		// 1 holding "Ann" gives "Ann1"; an empty slot gives just "1" until the name dialog sets
		// it.
		if (!OverWrite)
		{
			buffer = 0;

			CoreSystem.SaveName = PlayerPrefs.GetString("Save" + (buffer+1)) + bufferNum;

			// An empty slot opens the name dialog and a filled slot opens the open/delete menu.
			if (PlayerPrefs.GetString("Save" + (buffer+1)) == string.Empty)
			{
				OpenLogin = true;
			}
			else
			{
				OverWrite = true;
			}
		}
	}
	/// <summary>
	/// Same as DATA1, for slot 2 (buffer 1).
	/// </summary>
	void DATA2()
	{
		bufferNum = "2";
		if (!OverWrite)
		{
			buffer = 1;

			CoreSystem.SaveName = PlayerPrefs.GetString("Save" + (buffer+1)) + bufferNum;
			
			if (PlayerPrefs.GetString("Save" + (buffer+1)) == string.Empty)
			{
				OpenLogin = true;
			}
			else
			{
				OverWrite = true;
			}
		}
	}

	/// <summary>
	/// Same as DATA1, for slot 3 (buffer 2).
	/// </summary>
	void DATA3()
	{
		bufferNum = "3";
		if (!OverWrite)
		{
			buffer = 2;

			CoreSystem.SaveName = PlayerPrefs.GetString("Save" + (buffer+1)) + bufferNum;

			if (PlayerPrefs.GetString("Save" + (buffer+1)) == string.Empty)
			{
				OpenLogin = true;
			}
			else
			{
				OverWrite = true;
			}
		}

	}

	/// <summary>
	/// Loads the current save's country, gems, total score and that country's visit count into
	/// shared statics, all keyed by the CoreSystem.SaveName prefix.
	/// </summary>
	void LoadSave()
	{


		CoreSystem.Country = PlayerPrefs.GetInt(CoreSystem.SaveName + "Country");
		// A missing key falls back to 5 gems; a balance spent to 0 stays 0.
		if (!PlayerPrefs.HasKey(CoreSystem.SaveName + "Gems"))
		{
			CoreSystem.Gems = 5;
		}
		else
		{
			CoreSystem.Gems = PlayerPrefs.GetInt(CoreSystem.SaveName + "Gems");
		}
		// Likewise, a missing total score starts at 300.
		if (!PlayerPrefs.HasKey(CoreSystem.SaveName + "TotalScore"))
		{
			CoreSystem.TotalScore =	300;
		}
		else
		{
			CoreSystem.TotalScore =	PlayerPrefs.GetInt(CoreSystem.SaveName + "TotalScore");
		}

		// Country is used as an index into summary.VisitCounts, so it must be within that array's
		// bounds.
		summary.VisitCounts[CoreSystem.Country] = PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+"n");
	}

	void OnGUI ()
	{
		GUI.skin = MySkin;
		// An XRatio above 1 means the screen is wider than 320 pixels, so the larger font is used.
		if (XRatio > 1f)
		{
			MySkin.font = Font16; 
		}
		else
		{
			MySkin.font = Font8; 
		}
		// The branches run in order within one OnGUI pass, so a flag that a button changes takes
		// effect on that same pass for the branches below it.
		if (!OverWrite && !OpenLogin)
		{
			for (i = 0; i < 3 ; i++)
			{
				Button[i].GetComponent<tk2dButton>().enabled = true;
			}
		}
		if (OverWrite && !Confirm)
		{
			for (i = 0; i < 3 ; i++)
			{
				Button[i].GetComponent<tk2dButton>().enabled = false;
			}
			GUI.Box(new Rect (70*XRatio,190*YRatio,210*XRatio,100*YRatio),"Menu");

			GUI.Label(new Rect (80*XRatio,220*YRatio,260*XRatio,120*YRatio),"File Name: "+PlayerPrefs.GetString("Save" + (buffer+1)));

			if (GUI.Button(new Rect((150)*XRatio,255*YRatio,50*XRatio,30*YRatio),"Delete"))
			{
				Confirm = true;
			}
			// Closes the menu and leaves the slot's data untouched.
			if (GUI.Button(new Rect(220*XRatio,255*YRatio,50*XRatio,30*YRatio),"Cancle"))
			{
				NextMap = "mainSummary";
				OverWrite = false;
			}
			if (GUI.Button(new Rect(80*XRatio,255*YRatio,50*XRatio,30*YRatio),"Open"))
			{
				OverWrite = false;
				// As on Cancel, a choice made earlier (the name dialog's) does not carry over.
				NextMap = "mainSummary";
				// GetInt returns 0 for a missing key, so a save that never stored TotalScore
				// reaches the check below.
				CoreSystem.TotalScore = PlayerPrefs.GetInt(CoreSystem.SaveName+"TotalScore");

				// A save counts as new only if its score is 0 or less and its "sum" string is
				// empty; it then goes to mainHelp1st with 300 points. Any other save goes to
				// mainSummary with its stored score, even when that score is 0.
				if (CoreSystem.TotalScore <= 0)
				{
					if (PlayerPrefs.GetString(CoreSystem.SaveName + "sum") == string.Empty)
					{
						NextMap = "mainHelp1st";
						CoreSystem.TotalScore = 300;
					}
				}

				bufferLoad.bufferLevel = NextMap;
				Application.LoadLevel ("mainBuffer");
			}
		}

		if (Confirm)
		{
			GUI.Box(new Rect (70*XRatio,190*YRatio,210*XRatio,100*YRatio),"Warning");

			GUI.Label(new Rect (80*XRatio,220*YRatio,260*XRatio,120*YRatio),"Are you sure to delete file " + PlayerPrefs.GetString("Save" + (buffer+1)) + " ?.");

			if (GUI.Button(new Rect((80)*XRatio,255*YRatio,50*XRatio,30*YRatio),"YES"))
			{
				// The slot entry is removed first. The other deletes use CoreSystem.SaveName, the
				// prefix set when the slot was tapped, e.g. "Ann1".
				PlayerPrefs.DeleteKey("Save" + (buffer+1));

				PlayerPrefs.DeleteKey (CoreSystem.SaveName + "TotalScore");
				PlayerPrefs.DeleteKey (CoreSystem.SaveName + "YourScore");
				PlayerPrefs.DeleteKey (CoreSystem.SaveName + "Gems");



				// Indexed keys are cleared over fixed ranges: 0 to 12 here, then 0 to 199 and 1 to
				// 98 below. A key stored at an index outside its range stays in place.
				for (i = 0;i <13; i++)
				{
					PlayerPrefs.DeleteKey (CoreSystem.SaveName + "Price"  + i);
					PlayerPrefs.DeleteKey (CoreSystem.SaveName + i + "Point");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"n");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"sumMoney");
					PlayerPrefs.DeleteKey ( CoreSystem.SaveName+i+"sumTime");
					PlayerPrefs.DeleteKey ( CoreSystem.SaveName+i+"MaxArea");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"FoodLevelUpBool");
					PlayerPrefs.DeleteKey(CoreSystem.SaveName+i+"Broom");

				}

				for (i = 0; i < 200; i++)
				{
					PlayerPrefs.DeleteKey ( CoreSystem.SaveName+i+"_RP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"_LP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"_RC");

					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RC");
				
				}
				
				PlayerPrefs.DeleteKey (CoreSystem.SaveName+"DAY");
				
				for (i = 1; i < 99; i ++)
				{
					PlayerPrefs.DeleteKey ( CoreSystem.SaveName+i+"SVLv");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Lv");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"MaxTable");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Happy");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"CKEXP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SVEXP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"FoodLv");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"bufferNextSVEXP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"bufferCKEXP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"bufferSVEXP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"bufferNextEXP");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"NextSVEXP");
					
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"CandleNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Light1Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Light2Num");

					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LittleCandleNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"PinkLampNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LuckyLampNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SmallTree1Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SmallTree2Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SmallTree3Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LuckyIvyNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LuckyPineNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RichTreeNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"MoneyTreeNum");			
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RarePictureNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LadyPictureNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"OceanArtNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LuckyPictureNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SunOfLuckNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"PictureOfRichNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RockDollNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WallPicture1Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WallPicture2Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WallPicture3Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SimpleFirePlaceNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Flower1Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"BlueFlowerNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SunFlowerNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"PinkRoseNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WhiteRoseNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LuckyRoseNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"LuckyVioletNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"MoneyFlowerNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"StoneDollNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"SimpleFirePlaceNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Aquareum1Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"UpLight1Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"UpLight2Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"UpLight3Num");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WoodenClockNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RingOfCandleNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RichOfCandleNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"TableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"blueTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"smallChairNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"ChairNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WoodChairNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"GreenTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"PinkTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"WoodCircleTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"RedCircleTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"GreenCircleTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"BrowCircleTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"BrueGrassTableNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairB_WNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairBrueNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairGreenNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairRedNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairYellowNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairSilkGoldNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairSilkGreenNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"chairSilkRedNum");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"MoreNumber");
					PlayerPrefs.DeleteKey (CoreSystem.SaveName+i+"Broom");

				}

				// Covers item numbers 2 to 59 for each index from 1 to 98, so 58 × 98 = 5,684
				// deletes.
				for (i = 2; i < 60 ; i ++)
				{
					for (k = 1; k < 99; k++)
					{
						PlayerPrefs.DeleteKey (CoreSystem.SaveName+k+"Item" + i);
					}
				}
				
				// Covers 10 by 10 targets for each index from 1 to 12, so 1,200 deletes.
				for (i = 1; i < 11; i++)
				{
					for (j = 1; j < 11; j++)
					{
						for (k = 1; k < 13; k++)
						{
							PlayerPrefs.DeleteKey (CoreSystem.SaveName+k+"ItemTarget" + i + "-" + j);
						}
					}
				}
				
				// After the deletes, TotalScore is written back as 300, so this prefix's
				// TotalScore key exists again.
				PlayerPrefs.SetInt (CoreSystem.SaveName + "TotalScore",300);

				// Resets the label to Start's empty-slot text. Clearing both flags lets the slot
				// buttons re-enable on the next pass.
				LoginName[buffer].text = "DATA" + (buffer+1) + ": NO DATA";
				LoginName[buffer].Commit();
				OverWrite = false;
				Confirm = false;
				
			}
			// Returns to the menu, because OverWrite is still set.
			if (GUI.Button(new Rect((220)*XRatio,255*YRatio,50*XRatio,30*YRatio),"NO"))
			{
				Confirm = false;
			}
		}

		if (OpenLogin)
		{
			for (i = 0; i < 3 ; i++)
			{
				// Disabled while the name dialog is open, so the name goes to the slot tapped.
				Button[i].GetComponent<tk2dButton>().enabled = false;
			}
			GUI.Box(new Rect (70*XRatio,190*YRatio,210*XRatio,100*YRatio),"Input Name");
			GUI.Label(new Rect (80*XRatio,220*YRatio,150*XRatio,120*YRatio),"Name");
			username = GUI.TextField(new Rect (120*XRatio,220*YRatio,120*XRatio,35*YRatio),username);
			// Cuts the name to 8 characters on each pass, e.g. "ABCDEFGHIJ" becomes "ABCDEFGH".
			if (username.Length > 8)
			{
				username =	username.Substring(0 , 8);
			}

			if (GUI.Button(new Rect((130)*XRatio,255*YRatio,100*XRatio,30*YRatio),"OK"))
			{
				// Open sets the scene again when a save is opened: a new save goes to the first
				// help scene.
				NextMap = "mainHelp";
				OpenLogin = false;
				// An empty name saves nothing and only closes the dialog, so the slot stays empty.
				if (username != string.Empty)
				{
					CoreSystem.SaveName = username;

					// This prefix is the name plus the slot digit, as a slot tap builds it, e.g.
					// "Bob" + "1" = "Bob1".
					CoreSystem.SaveName = username + bufferNum;

					LoginName[buffer].text = "DATA" + (buffer+1) + ": "+ username;
					LoginName[buffer].Commit();


					// Writes the bare name, without the digit, to the shared "SaveName" key and to
					// the slot key that Start and the DATA handlers read.
					PlayerPrefs.SetString("SaveName",username);
					PlayerPrefs.SetString("Save" + (buffer +1),username);
				}
				// Cleared so the next dialog starts blank.
				username = string.Empty;
			}
		}
	}
}

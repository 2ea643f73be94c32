/*
 * A keyboard-driven slot menu. Start labels the three slots from PlayerPrefs and opens one touch
 * keyboard. DATA1 to DATA3 either load a filled slot or show that keyboard for an empty one.
 * Update copies the typed text into the chosen label; once input is done and not empty, it loads
 * that save and moves to mainSummary.
 */
using UnityEngine;

public class LoginScript1 : MonoBehaviour {

	public tk2dTextMesh[] LoginName;
	
	public bool KeyboardOpen;
	public TouchScreenKeyboard keyboard;
	public int buffer;
	public static string[] SaveName = new string[3];
	public static string[] ID = new string[3];
	// Use this for initialization
	void Start () 
	{
		int i = 0;

		for (i = 0; i < SaveName.Length; i ++)
		{
			if (PlayerPrefs.GetString("Save" + (i+1)) != string.Empty)
			{
				// The current time follows the name with no separator, so a filled label never
				// equals the NO DATA text that the DATA handlers compare against.
				SaveName[i] = "DATA" + (i+1) + ": " + PlayerPrefs.GetString("Save" + (i+1)) + System.DateTime.Now.ToString();
				ID[i] = PlayerPrefs.GetString("Save" + (i+1));
			}
			else
			{
				SaveName[i] = "DATA" + (i+1) + ": NO DATA" ;
			}

			LoginName[i].text = SaveName[i];
			LoginName[i].Commit();
		}


		// This is the only keyboard; the DATA handlers just toggle its active flag.
		keyboard = TouchScreenKeyboard.Open(CoreSystem.SaveName,TouchScreenKeyboardType.Default,false,false,false,false,CoreSystem.SaveName);
	}

	// Update is called once per frame
	void Update () 
	{
		if (keyboard != null)
		{
			if (KeyboardOpen)
			{
				if (!keyboard.active)
				{
					keyboard.active = true;
				}
				if (keyboard.done)
				{
					KeyboardOpen = false;
					keyboard.active = false;
				}

				LoginName[buffer].text = "DATA" + (buffer+1) + ": "+ keyboard.text;
				LoginName[buffer].Commit();
			}

			// This check does not depend on KeyboardOpen: finished, non-empty input loads a save
			// whether or not a slot was chosen.
			if (keyboard.done && keyboard.text != string.Empty)
			{
				CoreSystem.SaveName = keyboard.text;
				LoadSave();
				bufferLoad.bufferLevel = "mainSummary";
				Application.LoadLevel ("mainBuffer");
			}
			if (keyboard.active && keyboard.text.Length > 8)
			{
				keyboard.text =	keyboard.text.Substring(0 , 8);
			}
		}

	}

	void DATA1()
	{
		buffer = 0;

		// Here the key prefix is the stored name alone, with no slot digit.
		if (SaveName[0] != "DATA" + (buffer+1) + ": NO DATA")
		{
			CoreSystem.SaveName = PlayerPrefs.GetString("Save" + (buffer+1));
			LoadSave();
		}
		else
		{
			KeyboardOpen = true;
			if (keyboard != null)
			{
				keyboard.active = true;
			}
		}
	}
	void DATA2()
	{
		buffer = 1;
		
		if (SaveName[buffer] != "DATA" + (buffer+1) + ": NO DATA")
		{
			CoreSystem.SaveName = PlayerPrefs.GetString("Save" + (buffer+1));
			LoadSave();
		}
		else
		{
			KeyboardOpen = true;
			if (keyboard != null)
			{
				keyboard.active = true;
			}
		}
	}

	void DATA3()
	{
		buffer = 2;

		if (SaveName[buffer] != "DATA" + (buffer+1) + ": NO DATA")
		{
			CoreSystem.SaveName = PlayerPrefs.GetString("Save" + (buffer+1));
			LoadSave();
		}
		else
		{
			KeyboardOpen = true;
			if (keyboard != null)
			{
				keyboard.active = true;
			}
		}

	}

	void LoadSave()
	{


		CoreSystem.Country = PlayerPrefs.GetInt(CoreSystem.SaveName + "Country");
		// Nothing saves "Country" yet: 0 is treated as 1, as CoreSystem does.
		if (CoreSystem.Country == 0) CoreSystem.Country = 1;
		// A missing key reads as 0, and no default score is applied here.
		CoreSystem.TotalScore = PlayerPrefs.GetInt(CoreSystem.SaveName + "TotalScore");

	}
}

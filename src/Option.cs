/*
 * Shows music and sound volume sliders and shares the chosen volumes through static fields.
 * OnEnable may load saved volumes, Start copies them into the slider fields, and Update writes the
 * sliders back into the statics each frame. Music volume goes to the AudioSource, and OnDestroy
 * saves both values to PlayerPrefs.
 */
using UnityEngine;

public class Option : MonoBehaviour 
{
	public AudioSource Audio;
    public GUISkin skin;
    public AudioClip Sound;
	
	public int i;
	
	public float X_Ratio;
	public float Y_Ratio;
	
	/// <summary>
	/// Static, so the volumes outlive this component, while vSbarValue and vSbarValue2 are
	/// per-instance slider copies.
	/// </summary>
	static public float SoundVolum = 0.5f;
	public float vSbarValue   = 1;
	static public float MusicVolum = 1;
	public float vSbarValue2  = 1;
	
	public bool OpenOptions;
	public GameObject Menu;
	
	static public void SetActiveRecursively (GameObject rootObject, bool active) 
	{
		rootObject.SetActive(active);
			
		foreach (Transform childObject in rootObject.transform) 
		{
			Option.SetActiveRecursively(childObject.gameObject, active);
		}
	}
	
	// Use this for initialization
	void Start()
	{	
		// The GUI is laid out for 320x480; a 640x960 screen gives ratios of 2, so the sliders
		// start at x=130.
		X_Ratio   = Screen.width/320f;
		Y_Ratio   = Screen.height/480f;
		
		vSbarValue  = SoundVolum;
		vSbarValue2 = MusicVolum;
	}
	
	void OnDestroy()
	{		
		PlayerPrefs.SetFloat("Music" , MusicVolum);
		PlayerPrefs.SetFloat("Sound" , SoundVolum);
	}
	
	void OnEnable()
	{
		// Saved volumes load only when a nonzero "Player Score" exists; otherwise the defaults 0.5
		// and 1 remain.
		if(PlayerPrefs.GetFloat("Player Score") != 0)
		{
			MusicVolum = PlayerPrefs.GetFloat("Music");
			SoundVolum = PlayerPrefs.GetFloat("Sound");
		}
	}

	void Update()
	{
		// Sliders overwrite the statics every frame, so loaded values must reach the sliders in
		// Start first.
		SoundVolum = vSbarValue;
		MusicVolum = vSbarValue2;
		
		Audio.volume = MusicVolum;
	}
	
	void Options()
	{
		Menu.SetActiveRecursively(true);
		
		OpenOptions = true;
	}
	
	void Back()
	{
		Menu.SetActiveRecursively(false);
		
		OpenOptions = false;
	}
	
	void OnGUI()
	{
		if(OpenOptions)
		{
			GUI.skin = skin;
			
			GUI.skin.horizontalSlider.fixedHeight = 24*Y_Ratio;
			GUI.skin.horizontalSlider.fixedWidth  = 220*X_Ratio;
							
			// Both thumb sides use X_Ratio, keeping the thumb square.
			GUI.skin.horizontalSliderThumb.fixedHeight = (22*X_Ratio);
			GUI.skin.horizontalSliderThumb.fixedWidth  = (22*X_Ratio);
			
			// Upper slider sets music, lower sets sound, each from 0 to 1.
			vSbarValue2 = GUI.HorizontalSlider (new Rect (65*X_Ratio, 85*Y_Ratio, 215*X_Ratio, 60*Y_Ratio), vSbarValue2, 0, 1);
			vSbarValue	= GUI.HorizontalSlider (new Rect (65*X_Ratio, 125*Y_Ratio, 215*X_Ratio, 60*Y_Ratio), vSbarValue, 0, 1);
		}
	}
}

/*
 * Shows a floating experience, tip or level-up label, plays its clip once and drifts the label
 * upward every frame. Plain experience shows "+n" and is destroyed after 2 seconds, and a tip
 * after 4. A level-up sets TargetScript.FoodLevelUpBool and saves the flag to PlayerPrefs. With
 * Chef or Serve set, Update slides the matching shared transform in for 4 seconds, then back out
 * past a second limit, and only then destroys the popup.
 */
using UnityEngine;

public class ExpPopup : MonoBehaviour
{
	public int expPlus;
	public tk2dTextMesh  	Shadow;
	public tk2dTextMesh  	MainText;
	public string		detail;
	public bool			tip;
	public bool 		levelup;
	public AudioClip	Clip;
	public AudioSource	EffectSource;
	public Transform	ChefPO;
	public Transform	ServePO;
	public float		ChefLimit;
	public float		ServeLimit;
	public float		ChefLimit2;
	public float		ServeLimit2;
	public bool			Serve;
	public bool			Chef;
	public float		ChefTmr;
	public float		ServeTmr;
	// Use this for initialization
	void Start () 
	{	
		// Both transforms are static fields on CharacterControl, so every popup moves the same two
		// objects.
		ChefPO=CharacterControl.ChefPO;
		ServePO=CharacterControl.ServePO;
		if (EffectSource) {EffectSource.PlayOneShot(Clip);}
		
		if (!tip){
			if (!levelup)
			{
				Shadow.text="+"+expPlus.ToString();
				MainText.text="+"+expPlus.ToString();
				Destroy(gameObject,2);
			}
			else
			{
				Shadow.text="LevelUP !!"+detail;
				MainText.text="LevelUP !!"+detail;
				// With neither flag set, Update never destroys this popup, so this timed Destroy
				// is its only exit.
				if (!Chef && !Serve){Destroy(gameObject,2);}
				if (Chef){ChefTmr=Time.time;}
				if (Serve){ServeTmr=Time.time;}
				TargetScript.FoodLevelUpBool=true;
				PlayerPrefs.SetInt(CoreSystem.SaveName +CoreSystem.Country+"FoodLevelUpBool",1);
			}
					
			
		
		}
		else {
			Shadow.text="+Tip " +expPlus.ToString();
			MainText.text="+Tip " +expPlus.ToString();
			Destroy(gameObject,4);
		}
		// Both tk2d meshes are committed once, after whichever branch set their text.
		MainText.Commit();
		Shadow.Commit();
	}
	
	// Update is called once per frame
	void Update () {
		if (Chef)
		{
			// For example, for the first 4 seconds ChefPO moves 12 units left per frame until it
			// reaches ChefLimit, then right until it passes ChefLimit2; ServePO mirrors this.
			if (Time.time-ChefTmr>4){
				if (ChefPO.position.x<ChefLimit2)
				{
					ChefPO.Translate(transform.right*12);
				}
				else
				{
					Destroy(gameObject);
				}
				
			}
			else {
				if (ChefPO.position.x>ChefLimit){ChefPO.Translate(transform.right*-12);}
			}
		
		}
		if (Serve)
		{
			if (Time.time-ServeTmr>4){
				if (ServePO.position.x>ServeLimit2)
				{
					ServePO.Translate(transform.right*-12);
				}
				else
				{
					Destroy(gameObject);
				}
				
			}
			else {
				if (ServePO.position.x<ServeLimit){ServePO.Translate(transform.right*12);}
			}
		
		}
		transform.Translate(transform.up* 0.3f);
	
	}
}

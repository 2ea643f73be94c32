/*
 * Shows the level and target score on two text meshes each, then animates by elapsed time: it
 * spins for three seconds, rests unrotated for three, spins for three more, and destroys itself.
 */
using UnityEngine;

public class StartGame : MonoBehaviour 
{
	public float Ro;
	
	public tk2dTextMesh Lv;
	public tk2dTextMesh LvS;
	
	public tk2dTextMesh Aim;
	public tk2dTextMesh AimS;
	
	public float tmr;
	
	// Use this for initialization
	void Start () 
	{
		tmr = Time.time;
	}
	
	// Update is called once per frame
	void Update () 
	{
		Lv.text = "Level: " + CoreSystem.Country+"-"+CoreSystem.Level.ToString();
		LvS.text = "Level: " + CoreSystem.Country+"-"+CoreSystem.Level.ToString();
		
		Aim.text = "Aim: " + CoreSystem.AimScore.ToString() + "$";
		AimS.text = "Aim: " + CoreSystem.AimScore.ToString() + "$";
		
		// Each text mesh needs Commit before its new text is drawn.
		Lv.Commit();
		LvS.Commit();
		
		Aim.Commit();
		AimS.Commit();
		
		// Time is counted from Start; Rotate turns by a fixed step each frame, so spin speed
		// follows frame rate.
		if(Time.time - tmr < 3f)
		{
			transform.Rotate(transform.right * 10);
		}
		else if(Time.time - tmr < 6f)
		{
			transform.localEulerAngles = new Vector3(0,0,0);
		}
		else if(Time.time - tmr < 9f)
		{
			transform.Rotate(transform.right * 10);
		}
		else
		{
			Destroy(gameObject);
		}
	}
}

using UnityEngine;

public class spriteScale : MonoBehaviour {
	public float	XRatio;
	public float	YRatio;
	// Use this for initialization
	void Start () {
	// Screens wider than 320 pixels widen the sprite by 1.125 on X only; Y is kept.
	if (Screen.width>320){XRatio=1.125f;}
	else {XRatio=1;}
	gameObject.GetComponent<tk2dSprite>().scale=new Vector3(gameObject.GetComponent<tk2dSprite>().scale.x*XRatio,gameObject.GetComponent<tk2dSprite>().scale.y,1);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

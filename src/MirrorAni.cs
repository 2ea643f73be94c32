/*
 * Copies the Mirror sprite's frame and visibility onto Ani every frame, after Mirror starts its
 * "close" clip on enable.
 */
using UnityEngine;


public class MirrorAni : MonoBehaviour 
{
	public tk2dAnimatedSprite Mirror;
	public tk2dAnimatedSprite Ani;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	void OnEnable()
	{
		Mirror.Play("close");
	}
	
	void Update()
	{
		Ani.gameObject.active = true;
		Ani.renderer.enabled = Mirror.renderer.enabled;
		Ani.spriteId = Mirror.spriteId;
	}
}

using UnityEngine;

public class testID : MonoBehaviour {
	public tk2dSprite	Sprite;
	public int			num;
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		// Reapplied every frame, so num wins; Test steps it by one.
		Sprite.spriteId=num;	
	}
	void Test(){
		num=num+1;
		Sprite.spriteId=num;
	}
}

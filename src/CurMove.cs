/*
 * Moves the object 0.8 units along its right axis every frame, with no time scaling, and wraps it
 * to the opposite bound once x leaves the StartPO to OutOffPO range.
 */
using UnityEngine;

public class CurMove : MonoBehaviour
{
	public float StartPO = 0.0f;
	public float OutOffPO = 0.0f;
	public bool RightPO = true;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(RightPO)
		{
			transform.Translate(transform.right * 0.8f);
			if(transform.position.x > OutOffPO)
			{
				// Only x is reset, so y and z carry over.
				transform.position = new Vector3(StartPO,transform.position.y,transform.position.z);
			}
		}
		else
		{
			transform.Translate(transform.right * -0.8f);
			if(transform.position.x < StartPO)
			{
			transform.position = new Vector3(OutOffPO,transform.position.y,transform.position.z);
			}
		}
	
	}
}

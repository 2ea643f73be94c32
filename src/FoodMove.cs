using UnityEngine;

public class FoodMove : MonoBehaviour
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
				// Each item is destroyed past its edge rather than wrapped, so spawned food never
				// accumulates.
				Destroy(gameObject);
			}
		}
		else
		{
			transform.Translate(transform.right * -0.8f);
			if(transform.position.x < StartPO)
			{
				Destroy(gameObject);
			}
		}
	
	}
}

using UnityEngine;

public class FoodCreation : MonoBehaviour
{
	public FoodMove[] Food;
	public float Tmr;
	public bool RightPO = true;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	// The interval scales with deltaTime, so slower frames wait longer between spawns.
	if(Time.time - Tmr > 2.5f * Time.deltaTime * 100)
		{
			FoodMove food;
			// Random.Range excludes 5, so Food needs at least five entries; indices 0 to 4 are
			// used.
			food = Instantiate(Food[UnityEngine.Random.Range(0,5)],transform.position,Quaternion.identity) as FoodMove;
			
			food.RightPO = RightPO;
			
			Tmr = Time.time;
			
		}
	
	
	}
}

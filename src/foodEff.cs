/*
 * Shows this effect only while CoreSystem.Cooking is set. Every 2 seconds it spawns a copy of
 * itself named "eff" at its starting position and destroys itself, so the effect restarts in
 * place.
 */
using UnityEngine;

public class foodEff : MonoBehaviour {
	public Vector3	SpawnPosition;
	public float	LastSpawnTime;
	// Use this for initialization
	void Start () 
	{
		SpawnPosition=transform.position;
		LastSpawnTime=Time.time;
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if (CoreSystem.Cooking)
		{
			renderer.enabled=true;
			if (Time.time-LastSpawnTime>2){
				GameObject clone;
				clone = Instantiate(gameObject, SpawnPosition,Quaternion.identity) as GameObject;
				clone.name="eff";
				Destroy(gameObject);
				LastSpawnTime=Time.time;
			}
		
		}
		else
		{
			renderer.enabled=false;
		}
	}
}

using UnityEngine;

public class GoldPickup : MonoBehaviour {
	public AudioClip Clip;
	public AudioSource	Eff;
	public int goldValue=15;
	// Use this for initialization
	void Start () {
		Eff=audio;
		Eff.PlayOneShot(Clip);	
		Destroy(gameObject,2);
		// Money is added once, on spawn; the pickup only lives 2 seconds.
		CoreSystem.Money=CoreSystem.Money+goldValue;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

using UnityEngine;
using System.Collections;

[System.Serializable]
public class LoadProgess : MonoBehaviour {
    public AsyncOperation async;
    public GameObject Nm;
    public float bufferSync;

	public Transform bar;

    // Use this for initialization
    public virtual IEnumerator  Start () 
    {
        // The level to load is named by this object's name.
        async = Application.LoadLevelAsync(gameObject.name);
        if (gameObject != null)
        {
            // Kept alive across the load so the bar keeps updating until the level is done.
            DontDestroyOnLoad(this);
            print("Loading...");

            yield return StartCoroutine(LoadLevelWithProgress(gameObject.name));
            
            print("Loading complete");
            StartCoroutine(LoadLevelWithProgress(gameObject.name));
		}
	}

	
	public virtual IEnumerator  LoadLevelWithProgress ( string levelToLoad   ) 
    {
        while (!async.isDone)
        {
            bufferSync = async.progress * 100;
            //the idea is to round it off to 100 once it reaches a certain point
            if (!(bufferSync <= 80))
                bufferSync = (100);
            Nm.name = bufferSync.ToString();
            
			Vector3 scale = bar.localScale;
			scale.x = (bufferSync / 100); //Change "x" to whatever your bar scales TO!!
			bar.localScale = scale;
            print("%: " + async.progress);
            yield return null;
        }
        // The object is hidden at once, and destroyed three seconds later.
        gameObject.active = false;
        Destroy(gameObject, 3);
    }
}

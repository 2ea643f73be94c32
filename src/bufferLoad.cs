/*
 * Passes a scene name between loads through the static bufferLevel, names and activates MainObj,
 * and keeps Tx showing its own object's name.
 */
using UnityEngine;

public class bufferLoad : MonoBehaviour {
	public static string bufferLevel = string.Empty;

	public GameObject MainObj;
	public tk2dTextMesh Tx;
	public string Scene = string.Empty;
	
	
	/// <summary>
	/// Sets the root first, then recurses depth-first into each child.
	/// </summary>
	public static void SetActiveRecursively(GameObject rootObject, bool active) {
		rootObject.SetActive(active);
		
		foreach (Transform childTransform in rootObject.transform) {
			SetActiveRecursively(childTransform.gameObject, active);
		}
	}

	void Start () {
		// An empty Scene keeps the previously stored static value.
		if(Scene != string.Empty){
			bufferLevel = Scene;
		}
		
		MainObj.name = bufferLevel;
		MainObj.SetActiveRecursively(true);
	}
	
	
	void Update () {
		
		Tx.text = Tx.gameObject.name;
		Tx.Commit();
	}
}

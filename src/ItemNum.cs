using UnityEngine;

/// <summary>
/// Label that shows "x" plus the saved count for one item key.
/// </summary>
public class ItemNum : MonoBehaviour {
	public tk2dTextMesh Tx;
	public string SaveName = string.Empty;


	// Use this for initialization
	void Start () {
		Tx = this.gameObject.GetComponent<tk2dTextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
		// Reads storage every frame, so the label follows changes with no notification.
		Tx.text = "x"+PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country+SaveName);
		Tx.Commit();
	}
}

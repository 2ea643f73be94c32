/*
 * Copies Temp's text into this object's text mesh every frame, committing so it redraws.
 */
using UnityEngine;

public class cloneTextMesh : MonoBehaviour {
	public tk2dTextMesh Temp;
	public tk2dTextMesh Tx;

	void Start () {
		Tx = gameObject.GetComponent<tk2dTextMesh>();
	}
	
	void Update () {
		Tx.text = Temp.text;
		Tx.Commit();
	}
}

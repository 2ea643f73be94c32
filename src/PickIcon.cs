using UnityEngine;

/// <summary>
/// An icon the player picks up: pressing it puts its sprite on the select icon, which then follows
/// the pointer, and tells the drop targets its type (empty for an ingredient).
/// </summary>
public class PickIcon : MonoBehaviour {

	public tk2dSprite SelectICON;
	public string Type = string.Empty;

	void Pick () {
		Control.Sel = true;
		SelectICON.spriteId = GetComponent<tk2dSprite>().spriteId;
		CoreSystem.buttonType = Type;
	}
}

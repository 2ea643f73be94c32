using UnityEngine;

/// <summary>
/// One item of the shop list. Pressing it hands its shop name, price (coins above 0, gems below
/// 0), sprite id and points to BuyControl and opens the confirmation.
/// </summary>
public class ShopItem : MonoBehaviour {
	public string ShopName = string.Empty;
	public int Price;
	public int ID;
	public int RP;
	public int LP;
	public int RC;
	public GameObject Shop;

	void Select () {
		CoreSystem.bufferSelectShop = ShopName;
		CoreSystem.bufferPrice = Price;
		CoreSystem.bufferID = ID;
		CoreSystem.bufferRP = RP;
		CoreSystem.bufferLP = LP;
		CoreSystem.bufferRC = RC;
		Shop.SendMessage("Confirm");
	}
}

using UnityEngine;

/// <summary>
/// The customers' shared queue: Q_set[t] holds t while table t takes its order. Each customer
/// orders from its own table when the queue reaches it; once served and gone (Q_set[t] is -1),
/// the table waits for its next customer, who sits down to a fresh table when the queue comes back.
/// </summary>
public class CustomerRequest : MonoBehaviour {
	public static int[] Q_set = new int[10];
	public static bool[] Restart = new bool[10];
	public static bool[] StartOrder = new bool[10];
	public static bool ServeNow;
	public static float ratio = 1;

	public TargetScript Table;
	public int i;
	Vector3 ServeHome;

	void Start () {
		ServeHome = Table.ServePO.localPosition;
	}

	void Update () {
		// The last table wraps to table 0 with Restart: its customer orders again.
		if (Restart[Table.Set]) {
			Restart[Table.Set] = false;
			StartOrder[Table.Set] = false;
			TargetScript.Order[Table.Set] = true;
		}
		if (Q_set[Table.Set] == -1)
			StartOrder[Table.Set] = false;

		// Orders one of the FoodLv unlocked recipes: FoodData[food, 0..FoodMax-1] are its ingredients.
		if (Q_set[Table.Set] == Table.Set && !StartOrder[Table.Set]) {
			int food = Random.Range(0, CoreSystem.FoodLv[CoreSystem.Country]);
			Table.FoodTarget = food;
			Table.MaxFood = CoreSystem.FoodMax[food];
			for (i = 0; i < Table.MaxFood; i++) {
				Table.TARGET_[i] = CoreSystem.FoodData[food, i];
			}
			StartOrder[Table.Set] = true;
			// The next customer sits down: the table starts over as TargetScript.Start sets it.
			Table.num = 0;
			Table.Fin2 = false;
			Table.Fin3 = false;
			TargetScript.Order[Table.Set] = true;
			Table.ServePO.localPosition = ServeHome;
			Table.Dice3.renderer.enabled = false;
		}
	}
}

using UnityEngine;

/// <summary>
/// The customers' shared queue: Q_set[t] holds t while table t takes its order.
/// </summary>
public class CustomerRequest : MonoBehaviour {
	public static int[] Q_set = new int[10];
	public static bool[] Restart = new bool[10];
	public static bool[] StartOrder = new bool[10];
	public static bool ServeNow;
	public static float ratio = 1;
}

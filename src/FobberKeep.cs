using UnityEngine;

public class FobberKeep : MonoBehaviour {
	// The stake on Fobber; finish clears it.
	public static int spentonfobber = 0;
}

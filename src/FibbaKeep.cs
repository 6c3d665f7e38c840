using UnityEngine;

public class FibbaKeep : MonoBehaviour {
	// The stake on Fibba; finish clears it.
	public static int spentonfibba = 0;
}

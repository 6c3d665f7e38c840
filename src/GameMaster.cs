using UnityEngine;

public class GameMaster : MonoBehaviour {
	// The player's credit, shared by the bet screens and the credit display. It starts at the
	// 400 that OptionsPanel.credit carries.
	public static int credit = 400;
}

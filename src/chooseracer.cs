/*
 * Lets the player pick a racer. Each bet button loads that racer's betting scene by name and sets
 * a static flag for the choice, and Main Menu loads scene index 1.
 */
using UnityEngine;

public class chooseracer : MonoBehaviour {
	/// <summary>
	/// These flags are static, so the choice still holds after the new scene loads.
	/// </summary>
	public static bool betonfibba;
	public static bool betonfobber;
	public static bool betontickle;
	public static int spentontickle;
	public void Update () {
	}
	public void OnGUI(){
		if(GUI.Button(new Rect(100, 200, 300, 50), "Bet on Fibba!")){
			Application.LoadLevel("BetOnFibba");
			betonfibba = true;
		}
		if(GUI.Button(new Rect(100, 300, 300, 50), "Bet on Fobber!")){
			Application.LoadLevel("BetOnFobber");
			betonfobber = true;
		}
		if(GUI.Button(new Rect(100, 400, 300, 50), "Bet on Tickle!")){
			Application.LoadLevel("BetOnTickle");
			betontickle = true;
			Debug.Log("betting on tickle");
		}
		if(GUI.Button(new Rect(100, 500, 300, 50), "Main Menu")){
			Application.LoadLevel(1);
		}
	}

	public void Main () {

	}
}

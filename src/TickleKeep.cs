/*
 * Handles the stake screen for the Tickle racer. Each amount button takes that amount from
 * GameMaster.credit and adds it to both the stake and the spent counters. Either Tickle button
 * gives the counter back to credit and clears both counters. The counters are static, so they keep
 * their values when the scene changes, and other scripts reset them on Return.
 */
using UnityEngine;

public class TickleKeep : MonoBehaviour {
	public static int stakeontickle = 0;
	public static bool ticklewins = false;
	public static int spentontickle = 0;
	public bool allOptions = true;

	public bool tenOptionEnabled = true;
	public bool twentyfiveOptionEnabled = true;
	public bool onehundredOptionEnabled = true;
	/// <summary>
	/// Worked out once, when the class is first set up, while spentontickle is still 0, so this
	/// holds 0 until something else assigns it. It uses integer maths: a value of 10 would give
	/// 10*3/3*2 = 20.
	/// </summary>
	public static int ticklewinnings = spentontickle * 3 / 3 * 2;
	public static object ticklecheck;
	public static object newcredit;
	// Initialisation

	public void Start () {
		spentontickle = 0;
	}

	public void OnGUI () {
		// Clears the stake and loads scene index 0; the statics set here keep their values after
		// the load.
		if(GUI.Button(new Rect(500, 400, 400, 50), "To the Race!")){
			stakeontickle = 0;
			Application.LoadLevel(0);
			ticklewins = false;
		}

		// first button important part is (int x, int y, int Width, int Height)
		if(GameMaster.credit < 10){
			tenOptionEnabled = GUI.Button(new Rect(200, 100, 200, 40),"Ten");
			tenOptionEnabled = false;
		}

		if(GameMaster.credit < 25){
			twentyfiveOptionEnabled = GUI.Button(new Rect(200, 140, 200, 40),"Twentyfive");
			twentyfiveOptionEnabled = false;
		}

		if(GameMaster.credit < 100){
			onehundredOptionEnabled = GUI.Button(new Rect(200, 180, 200, 40),"Onehundred");
			onehundredOptionEnabled = false;
		}

		// stakeontickle and spentontickle rise by the same amounts, so refunding either one returns
		// the whole stake to credit.
		if(GUI.Button(new Rect(600, 200, 400, 40), "Tickle:" + stakeontickle)){
			GameMaster.credit = GameMaster.credit + stakeontickle;
			// reset the variable
			spentontickle = 0;
			stakeontickle = 0;
		}

		if(GUI.Button(new Rect(600, 250, 400, 40), "Tickle:" + spentontickle)){
			GameMaster.credit = GameMaster.credit + spentontickle;
			spentontickle = 0;
			stakeontickle = 0;
		}

		if(object.Equals(ticklecheck, false)){
			spentontickle = 0;
			GUI.Button(new Rect(600, 200, 400, 40), "Tickle:"+stakeontickle);
			stakeontickle = stakeontickle + spentontickle;
		}



		// There is no balance check here. Starting from credit 400, pressing Ten and then
		// Twentyfive leaves credit at 365 and both counters at 35.
		if(GUI.Button(new Rect(200, 100, 200, 40), "Ten")){
			GameMaster.credit = GameMaster.credit-10;
			spentontickle = spentontickle + 10;
			stakeontickle = stakeontickle + 10;
		}
		if(GUI.Button(new Rect(200, 140, 200, 40), "Twentyfive")){
			GameMaster.credit = GameMaster.credit-25;
			spentontickle = spentontickle + 25;
			stakeontickle = stakeontickle + 25;
		}
		if(GUI.Button(new Rect(200, 180, 200, 40), "Onehundred")){
			GameMaster.credit = GameMaster.credit-100;
			spentontickle = spentontickle + 100;
			stakeontickle = stakeontickle + 100;
		}



		// Drawn after the buttons, so it shows the credit as the buttons changed it in this pass.
		GUI.Box (new Rect (500,100, 400,40), new GUIContent ("Your Credit: " + GameMaster.credit));
	}

	public void Main () {
		if(ticklewins==true){
			GUI.Box (new Rect (75,40, Screen.width / 4,25), new GUIContent ("Tickle Wins!"));
		}
		// Clears only the stake; it gives nothing back to credit.
		if(Input.GetKeyDown(KeyCode.Return)){
			stakeontickle = 0;
			Debug.Log("GUI equals zero?");
		}
	}
}

/*
 * Builds up a bet on Tickle. Each amount button takes its value from GameMaster.credit and adds it
 * to the static yourbetontickle. The Tickle button gives the whole bet back. OnGUI draws the race
 * button and then calls Main, so that every button is drawn in the same GUI pass.
 */
using UnityEngine;

public class ticklebetamount : MonoBehaviour {
public static int yourbetontickle;
public bool allOptions = true;

public bool tenBetOption = true;
public bool twentyfiveBetOption = true;
public bool onehundredBetOption = true;
public bool fivehundredBetOption = true;
public bool twothousandBetOption = true;
public bool tenthousandBetOption = true;

public void OnGUI () {
	// Loads scene index 0 and sets the bet back to zero without returning it to credit.
	if(GUI.Button(new Rect(500, 440, 400, 50), "To the Race!")){
		Application.LoadLevel(0);
		yourbetontickle = 0;
	}
	Main();
}

/// <summary>
/// Called from OnGUI, since GUI.Button only works there.
/// </summary>
public void Main () {
	// Returns the stake to credit and clears it.
	if(GUI.Button(new Rect(600, 240, 400, 40), "Tickle:" + yourbetontickle)){
		// Starting from credit 400, pressing Ten and Twentyfive gives credit 365 and a bet of 35,
		// and this button then brings credit back to 400.
		GameMaster.credit = GameMaster.credit + yourbetontickle;
		yourbetontickle = 0;
	}
	// None of the amount buttons checks the credit before taking the amount away.
	if(GUI.Button(new Rect(100, 100, 200, 40), "Ten")){
		GameMaster.credit = GameMaster.credit-10;
		yourbetontickle = yourbetontickle + 10;
	}
	if(GUI.Button(new Rect(100, 140, 200, 40), "Twentyfive")){
		GameMaster.credit = GameMaster.credit-25;
		yourbetontickle = yourbetontickle + 25;
	}
	if(GUI.Button(new Rect(100, 180, 200, 40), "Onehundred")){
		GameMaster.credit = GameMaster.credit-100;
		yourbetontickle = yourbetontickle + 100;
	}
	if(GUI.Button(new Rect(100, 220, 200, 40), "Fivehundred")){
		GameMaster.credit = GameMaster.credit-500;
		yourbetontickle = yourbetontickle + 500;
	}
	if(GUI.Button(new Rect(100, 260, 200, 40), "Twothousand")){
		GameMaster.credit = GameMaster.credit-2000;
		yourbetontickle = yourbetontickle + 2000;
	}
	if(GUI.Button(new Rect(100, 300, 200, 40), "Tenthousand")){
		GameMaster.credit = GameMaster.credit-10000;
		yourbetontickle = yourbetontickle + 10000;
	}
	if(GUI.Button(new Rect(100, 340, 200, 40), "Fiftythousand")){
		GameMaster.credit = GameMaster.credit-50000;
		yourbetontickle = yourbetontickle + 50000;
	}
	if(GUI.Button(new Rect(100, 380, 200, 40), "One million")){
		GameMaster.credit = GameMaster.credit-1000000;
		yourbetontickle = yourbetontickle + 1000000;
	}
}
}

/*
 * Works as the finish line. When a collider tagged Fibba, Fobber or Tickle enters, it shows this
 * object's renderer and sets that racer's static flag, which the time counters check to stop.
 * Return clears all three flags and the three spent totals.
 */
using UnityEngine;

public class finish : MonoBehaviour {
	public static bool fibbacheck;
	public static bool fobbercheck;
	public static bool ticklecheck;
/// <summary>
/// A collider has one tag, so each time something enters, at most one flag is set.
/// </summary>
public void OnTriggerEnter ( Collider other){
	if(other.collider.CompareTag("Fibba")){
		renderer.enabled=true;
		fibbacheck = true;
		Debug.Log("Fibba checked though finish");
	}
	if(other.collider.CompareTag("Fobber")){
		renderer.enabled=true;
		fobbercheck = true;
		Debug.Log("Fobber checked though finish");
	}
	if(other.collider.CompareTag("Tickle")){
		renderer.enabled=true;
		ticklecheck = true;
		Debug.Log("tickle checked though the finishline!");
	}
}
public void Update () {
	if(Input.GetKeyDown(KeyCode.Return)){
		// Setting all minigames entry as false.
		ticklecheck = false;
		fobbercheck = false;
		fibbacheck = false;
		// Resetting reward pool for the three greyhounds.
		TickleKeep.spentontickle = 0;
		FobberKeep.spentonfobber = 0;
		FibbaKeep.spentonfibba = 0;
		Debug.Log("all checked resume to false!");
	}
}

public void Main () {
}
}

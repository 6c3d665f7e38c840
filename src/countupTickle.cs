/*
 * Counts frames as Tickle's time and stops once finish.ticklecheck is set, because Update adds one
 * and then takes it away. Return sets the count to zero and clears the flag.
 */
using UnityEngine;

public class countupTickle : MonoBehaviour {
	public static int count;
	public int myscore = 275;
	public bool Stop;
	public int time;

	public void Update () {
		count++;
		if(finish.ticklecheck){
			count--;
			Stop = true;
		}
	}

	public void OnGUI () {
		GUI.Box(new Rect(300, 200, Screen.width / 3, 25), new GUIContent ("Tickle's Time: " + count));
	}

	public void LateUpdate () {
		if(Input.GetKeyDown(KeyCode.Return)){
			count = 0;
			finish.ticklecheck = false;
		}
	}

	public void Main () {
	}
}

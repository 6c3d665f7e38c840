/*
 * Counts frames as Fobber's time and stops once finish.fobbercheck is set, because Update adds one
 * and then takes it away. Return sets the count to zero and clears the flag.
 */
using UnityEngine;

public class countupFobber : MonoBehaviour {
	public static int count;
	public int myscore = 275;
	public bool Stop;
	public int time;

	public void Update () {
		count++;
		if(finish.fobbercheck){
			count--;
			Stop = true;
		}
	}

	public void OnGUI () {
		GUI.Box(new Rect(300, 150, Screen.width / 3, 25), new GUIContent ("Fobber's Time: " + count));
	}

	public void LateUpdate () {
		if(Input.GetKeyDown(KeyCode.Return)){
			count = 0;
			finish.fobbercheck = false;
		}
	}

	public void Main () {
	}
}

/*
 * Draws an options panel on each GUI pass: a master toggle at the top left, one toggle lower down,
 * and four indented extended toggles that can be clicked only while the master toggle is on.
 */
using UnityEngine;

public class OptionsPanel : MonoBehaviour {
public bool allOptions = true;
public bool options1 = true;
public bool options2 = true;
public bool Options3 = true;
public bool opotions4 = true;
public bool extended1 = true;
public bool extended2 = true;
public bool extended3 = true;
public bool extended4 = true;
public bool extended5 = true;
public bool extended6 = true;
public int credit = 400;
public void OnGUI () {
	allOptions = GUI.Toggle (new Rect (0, 0, 150, 20), allOptions, "Edit All Options");
	options1 = GUI.Toggle (new Rect (0, 300, 150, 20), options1, "opt1");
	GUI.enabled = options1;
	GUI.enabled = allOptions;

	extended1 = GUI.Toggle (new Rect (20, 20, 130, 20), extended1, "Extended Option 1");
	extended2 = GUI.Toggle (new Rect (20, 40, 130, 20), extended2, "Extended Option 2");
	extended3 = GUI.Toggle (new Rect (20, 60, 130, 20), extended3, "Extended Option 3");
	extended4 = GUI.Toggle (new Rect (20, 80, 130, 20), extended4, "Extended Option 4");
	// Turns the enabled state back on so that any GUI drawn later in the same pass stays
	// clickable.
	GUI.enabled = true;


}


public void Main () {
}
}

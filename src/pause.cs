using UnityEngine;

public class pause : MonoBehaviour {
public GameObject gui;
public AudioClip[] Audio;
public static int Score;
public static bool paused;
public void Update () {
	//if when "Enter" is pressed the game unpauses
	if(Input.GetKeyDown(KeyCode.Return)) {
		paused = false;
	}
	// Checked after Enter, so Escape wins if both happen in the same frame.
	if(Input.GetKeyUp("escape"))
	{
		//a audioclip is selected from the Audio list
		audio.clip = Audio[0];
		//then the audioclip is played
		audio.Play();
		//And the game is paused
			paused=true;
	}
	// Update still runs at scale 0, so Enter can unpause.
	if(paused){
		Time.timeScale = 0;
	}
	else{
		Time.timeScale = 1;
	}
}
public void OnGUI(){
	if(paused){
		if(GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, 100, 25), "Paused!")) {
			paused = false;
		}
	}
}

public void Main () {
}
}

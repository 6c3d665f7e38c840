/*
 * Runs the main menu. Awake sets the volume, starts the looping menu music and publishes the skin.
 * OnGUI draws the Race, About, Options and Quit buttons, together with whichever of the About or
 * Options windows is open. Once Race or Quit sets Solo, only a loading window is drawn, and it
 * calls Progress on each pass. The about and chooseQuality flags are kept so that at most one of
 * them is true.
 */
using UnityEngine;

public class menu : MonoBehaviour {
public AudioClip MenuMusic;
public Color buttonColor = Color.red;
public AudioListener Sound;
private bool about;
private bool chooseQuality;
private bool full;
private bool Solo;
public GUISkin GuiSkin;
public static GUISkin GlobalSkin;
public Color BackgroundColor = Color.green;
public Font GuiFont;
public object total;
public static int credit;
public static object ticklewinnings;
public static object ticklewins;
public static object spentontickle;
public static object fibbawinnings;
public static object fibbawins;
public static object spentonfibba;
public static object fobberwinnings;
public static object fobberwins;
public static object spentonfobber;

public void Awake() {
AudioListener.volume = 0.7f;
Time.timeScale = 1;
transform.position = Camera.main.transform.position;
// The AudioSource is added first because the audio calls below use it.
gameObject.AddComponent(typeof(AudioSource));
audio.volume = 0.7f;
audio.clip = MenuMusic;
audio.Play();
audio.loop = true;
// Static, so OnGUI reads the skin through GlobalSkin.
GlobalSkin = GuiSkin;
spentontickle = 0;
}


public void Update () {

}

public void OnGUI(){
	GUI.skin = GlobalSkin;
	GUI.skin.font = GuiFont;
	GUI.contentColor = buttonColor;
	GUI.backgroundColor = BackgroundColor;

	if(Solo==false){
		// Because these buttons form an else-if chain, in the pass where one returns true the
		// buttons after it are not drawn.
		if(GUI.Button(new Rect(400, 225, 130, 20),"Race"))
		{
			Solo = true;
			Application.LoadLevel("race");
		}

		else if(GUI.Button(new Rect (400, 300, 130, 20),"Quit"))
		{
			Solo = true;
			Application.Quit();
		}


		else if(GUI.Button(new Rect (400, 275, 130, 20),"Options"))
		{
			// Closes the panel if it is open. Otherwise QualityOn opens it and closes About.
			if(chooseQuality)
			chooseQuality = false;
			else
			QualityOn();
		}
		else if(GUI.Button(new Rect (400, 250, 130, 20),"About"))
	{
			if(about)
			about = false;
			else
			AboutOn();
		}

		// About wins over Options. Both windows use id 0, and only one of them is drawn.
		if(about){
			GUI.Window (0, new Rect(50,120,1200,400), AboutFunction, "3-2-1 Greyhounds is a racing game!");
		}
		else if(chooseQuality){
			about = false;
			GUI.Window (0, new Rect (350, 120, 400, 400), OptionsFunction, "");
		}
	}
	else
	{
		// The window id is ignored; each pass just calls Progress.
		GUI.Window (0 , new Rect(Screen.width/2-100, 300, 200, 50), id => Progress(), "Loading...");
		// Create a window that fills part of the screen.
	}
}

public void Progress () {
	// Loads "NSurvive" once it can be streamed. Until then it draws a bar whose width in pixels is
	// the percentage loaded, so a progress of 0.456 gives 45.
	if (Application.CanStreamedLevelBeLoaded ("NSurvive")){
		Application.LoadLevel ("NSurvive");//Load next Level
	}
	else
	{
		float per = Mathf.Floor(Application.GetStreamProgressForLevel ("NSurvive")*100);//Mathf.Floor gets the largest integer smaller to or equal to the percentage
		GUILayout.Box("", GUILayout.Width(per));// Create progress bar
	}
}

public void OptionsFunction(int id)
{
	GUILayout.BeginVertical();
	GUILayout.BeginHorizontal();
	GUILayout.Space(10);
	GUILayout.Label ("Quality : " + QualitySettings.currentLevel,GUILayout.Width(120));
	// Each press moves the quality level by one step. In the pass where Increase fires, Decrease
	// is not drawn.
	if(GUILayout.Button("Increase"))
	QualitySettings.IncreaseLevel();
	else if(GUILayout.Button("Decrease"))
	QualitySettings.DecreaseLevel();
	GUILayout.EndHorizontal();
	GUILayout.Space(20);
	GUILayout.BeginHorizontal();
	GUILayout.Space(50);
	GUILayout.Label ("Sound :",GUILayout.Width(50));
	AudioListener.volume = GUILayout.HorizontalSlider(AudioListener.volume, 0.0f, 1.0f,GUILayout.Width(200));
	GUILayout.EndHorizontal();
	GUILayout.Space(20);
	GUILayout.BeginHorizontal();
	GUILayout.Space(50);
	GUILayout.Label ("Resolution : ",GUILayout.Width(105));

	// Switches the flag and applies it to full screen. The resolution buttons below pass the same
	// flag.
	if(GUILayout.Button("Full: " + full,GUILayout.Width(150)))
	{
		if(full)
		full = false;
		else
		full = true;
		Screen.fullScreen = full;
	}
	GUILayout.EndHorizontal();
	GUILayout.Space(20);
	GUILayout.BeginHorizontal();
	GUILayout.Space(50);
	if(GUILayout.Button("800*600"))
	Screen.SetResolution(800,600,full);
	GUILayout.Space(5);
	if(GUILayout.Button("1024*768"))
	Screen.SetResolution(1024,768,full);
	GUILayout.EndHorizontal();
	GUILayout.EndVertical();
}

/// <summary>
/// Lays out only empty space; the text shown is the window title.
/// </summary>
public void AboutFunction(int id)
{
	GUILayout.BeginVertical();
	GUILayout.Space(20);
	GUILayout.EndVertical();
	GUILayout.BeginHorizontal();
	GUILayout.Space(5);
	GUILayout.EndHorizontal();

}

/// <summary>
/// Opening one panel closes the other.
/// </summary>
public void AboutOn()
{
	about = true;
	chooseQuality = false;
}
public void QualityOn()
{
	chooseQuality = true;
	about = false;
}

public void Main () {

}
}

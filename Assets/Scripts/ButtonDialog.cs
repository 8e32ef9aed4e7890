/*
 * Runs a pause menu: PauseScreen flips a shared pause flag and TogglePause applies it by freezing
 * time and swapping the controls for the dialog, ResumeScreen reverses that, and HomeScreen
 * unfreezes time before loading Splash.
 */
using UnityEngine;

public class ButtonDialog : MonoBehaviour {

	/// <summary>
	/// Static, so all instances share one pause state.
	/// </summary>
	public static bool pauseBool = false;
	public GameObject pauseDialog;
	public GameObject UIButtons;
	public GameObject JoyStick;

	void Start () {

		pauseDialog.SetActive(false);
	
	}

	public void PauseScreen(){

		pauseBool = !pauseBool;
		TogglePause ();
	}

	public void TogglePause(){
		if (pauseBool) {
						GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().callAdmobInterstitial();
						// A timeScale of zero halts time-scaled movement, physics and animation
						// until it is set back to 1.
						Time.timeScale = 0.0f;
						pauseDialog.SetActive (true);
						JoyStick.SetActive (false);
						UIButtons.SetActive (false);
				} else {
						pauseDialog.SetActive (false);
						Time.timeScale = 1.0f;
				}
	}

	public void ResumeScreen(){
		Time.timeScale = 1.0f;
		pauseDialog.SetActive (false);
		JoyStick.SetActive (true);
		UIButtons.SetActive (true);
		pauseBool = !pauseBool;
	}

	public void HomeScreen(){
		// Reset first, because timeScale carries over scene loads and Splash would otherwise start
		// frozen.
		Time.timeScale = 1.0f;
		Application.LoadLevel ("Splash");
		StaticVariables.ResetFunction ();
	}
}

/*
 * Shows a full-screen background for one of five phrases, lets a tap cycle through them, and plays
 * the selected phrase's clip when the device is tilted down. Update changes the shared selection,
 * which GetAudio and GetBackground both read.
 */
using UnityEngine;

public class ControllerScript : MonoBehaviour {

	public AudioClip hello, imSorry, veryGood, helpMe, thankYou;
	public Texture2D bkgHello, bkgImSorry, bkgVeryGood, bkgHelpMe, bkgThankYou;
	public GameObject cycleSounder;
	private int selection;
	/// <summary>
	/// Cleared after a clip starts and set again only once acceleration.y goes above zero, so each
	/// downward tilt plays at most once.
	/// </summary>
	private bool canPlay;
	
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		selection = 0;
		canPlay = true;
	}
	
	void Update () {

		if (Input.GetKey (KeyCode.Escape))
		{
			Application.Quit();
		}

		// Selection runs 0 to 4, then wraps to 0.
		if (Input.GetMouseButtonDown (0)) {
			if(selection < 4){
				selection++;
				cycleSounder.audio.Play();
			}
			else{
				selection = 0;
				cycleSounder.audio.Play();
			}
		}

		if(canPlay == false){
			if(Input.acceleration.y > 0){
				canPlay = true;
			}
		}

		// For example, y = -0.8 plays, while -0.5 or -1.2 does not.
		if(Input.acceleration.y < 0 && Input.acceleration.y >= -1){
			if(Input.acceleration.y <= -0.7f){

				if (canPlay == true && !audio.isPlaying) {
					audio.clip = GetAudio ();
					audio.Play ();
					canPlay = false;
				}
			}
		}

		Debug.Log (Input.acceleration);
	}

	void OnGUI(){
		GUI.DrawTexture (new Rect(0, 0, Screen.width, Screen.height), GetBackground ());
}

/// <summary>
/// Any selection outside 0–3 falls through to thankYou.
/// </summary>
private AudioClip GetAudio(){
	
	if (selection == 0) {
		return hello;
	} 
	if (selection == 1) {
		return imSorry;
	}
	if (selection == 2) {
		return veryGood;
	}
	if (selection == 3) {
		return helpMe;
	}
	
	return thankYou; 
	}

	private Texture2D GetBackground(){
		
		if (selection == 0) {
			return bkgHello;
		} 
		if (selection == 1) {
			return bkgImSorry;
		}
		if (selection == 2) {
			return bkgVeryGood;
		}
		if (selection == 3) {
			return bkgHelpMe;
		}
		return bkgThankYou; 

	}
}

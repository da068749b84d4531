/*
 * Toggles music with a button. A saved music value of 0 shows the on sprite and any other value
 * the off sprite, and each click flips the value between 0 and 1.
 */
using UnityEngine;

public class Music : MonoBehaviour {

	UISprite uispr;
	// Use this for initialization
	void Start () {


	uispr = GetComponent <UISprite>();
		if (PlayerPrefs.GetInt ("music") == 0) {

			uispr.spriteName = "music_on";
			GetComponent<UIButton> ().normalSprite = "music_on";
		} else {
			uispr.spriteName = "music_off";
			GetComponent<UIButton> ().normalSprite = "music_off";
		}
	}

	public void Music_Click()
	{

		if (PlayerPrefs.GetInt ("music") == 0) {
			PlayerPrefs.SetInt ("music", 1);
			uispr.spriteName = "music_off";
			GetComponent<UIButton> ().normalSprite = "music_off";
		} else {
			PlayerPrefs.SetInt ("music", 0);
			uispr.spriteName = "music_on";
			GetComponent<UIButton> ().normalSprite = "music_on";
		}



	}
}

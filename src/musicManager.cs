/*
 * Keeps one music player alive across scene loads and sets its mute state each frame from the
 * saved "music" value: 0 plays, 1 mutes, and any other value leaves it unchanged.
 */
using UnityEngine;

public class musicManager : MonoBehaviour {

	public static musicManager mySoundInstance =null;
	AudioSource audioSource;

	// Use this for initialization
	void Start () {
		audioSource=GetComponent<AudioSource>();
		if(mySoundInstance){
			DestroyImmediate(gameObject);
		}
		else{			
			DontDestroyOnLoad(gameObject);
			mySoundInstance=this;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("music") == 0){       
			audioSource.mute = false;
		}
		else if(PlayerPrefs.GetInt("music") == 1){
			audioSource.mute = true;
		}

	}
}

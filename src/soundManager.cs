using UnityEngine;

public class soundManager : MonoBehaviour {
    AudioSource audiosource;
	// Use this for initialization
	void Start () {
        audiosource = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
        // Read every frame so a toggle elsewhere applies at once; values other than 0 and 1 leave
        // mute unchanged.
        if (PlayerPrefs.GetInt("sound") == 0)
        {
           audiosource.mute = false;
        }
        else if (PlayerPrefs.GetInt("sound") == 1)
        {
            audiosource.mute = true;
        }
    }
}

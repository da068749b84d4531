/*
 * Every frame, enables this object's UIPlaySound when the saved sound setting is 0, as it is when
 * never saved, and disables it otherwise.
 */
using UnityEngine;

public class UISoundManager : MonoBehaviour {
    UIPlaySound uiplay;
	void Start () {
        uiplay = GetComponent<UIPlaySound>();
	}
	void Update () {
       if(PlayerPrefs.GetInt("sound") == 0)
        {
            uiplay.enabled = true;
        }
        else
        {
            uiplay.enabled = false;
        }
	}
}

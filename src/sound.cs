/*
 * Sound toggle button: the PlayerPrefs key "sound" holds 0 for on and 1 for off, and the sprite
 * and the button's normal sprite show that state; soundManager mutes its AudioSource from the same
 * key.
 */
using UnityEngine;

public class sound : MonoBehaviour
{
    UISprite uispr;
    void Start()
    {
        uispr = GetComponent<UISprite>();


        // A missing key reads as 0, so sound starts on.
        if (PlayerPrefs.GetInt("sound") == 0)
        {
            uispr.spriteName = "sound_on";
            uispr.GetComponent<UIButton>().normalSprite = "sound_on";

        }
        else
        {

            uispr.spriteName = "sound_off";
            uispr.GetComponent<UIButton>().normalSprite = "sound_off";

        }
    }

    public void Sound_Click()
    {

        if (PlayerPrefs.GetInt("sound") == 0)
        {
            PlayerPrefs.SetInt("sound", 1);
            uispr.spriteName = "sound_off";
            uispr.GetComponent<UIButton>().normalSprite = "sound_off";
        }
        else
        {
            PlayerPrefs.SetInt("sound", 0);
            uispr.spriteName = "sound_on";
            uispr.GetComponent<UIButton>().normalSprite = "sound_on";
        }
    }
}

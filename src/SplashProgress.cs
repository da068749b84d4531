/*
 * Fills the bar named progress by 0.4 per second, so it is full after about 2.5 seconds, then
 * loads the scene named LevelName.
 */
using UnityEngine;

public class SplashProgress : MonoBehaviour {
    UISprite myBar;
    public string LevelName;
	void Start () {
        myBar=GameObject.Find("progress").GetComponent<UISprite>();
        myBar.fillAmount = 0;
	}
	
	void Update () {
        myBar.fillAmount = myBar.fillAmount + Time.deltaTime * 0.4f;
        if (myBar.fillAmount >= 1)
        {
            Application.LoadLevel(LevelName);
        }
	}
}

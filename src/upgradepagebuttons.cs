/*
 * Upgrade page controls: Update shows the saved coin total and keeps the "In App Button" disabled
 * while the store is open, INApp opens the store panel with the black overlay, and back loads
 * scene "one".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class upgradepagebuttons : MonoBehaviour {
    public UILabel coinvalue;
    public static bool _forpurchagebutton;

    public UISprite black;
    // Use this for initialization
    void Start () {
        black.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {

        // Read every frame, so coins saved elsewhere show up at once; a missing key shows 0.
        coinvalue.text = PlayerPrefs.GetInt("coin").ToString();


        if (_forpurchagebutton == true)
        {
            GameObject.Find("In App Button").GetComponent<UIButton>().enabled = false;
        }
        else
        {
            GameObject.Find("In App Button").GetComponent<UIButton>().enabled = true;
        }

    }

    public void back()
    {
        SceneManager.LoadScene("one");
    }
    public void INApp()
    {
        // The store opens only while ShopPlayerClick._shopdown is false, and setting
        // _forpurchagebutton then disables this button until closestorebox clears it.
        if (ShopPlayerClick._shopdown == false)
        {
            print("inapp");
            GameObject.Find("store").GetComponent<Animator>().SetTrigger("down");
            black.enabled = true;
            _forpurchagebutton = true;
        }
    }
}

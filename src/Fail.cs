/*
 * Shows the score on the failure panel and, for missions 34, 36, 38 and 40, saves altermission
 * every frame under the same SCOREzaved keys the completion panel uses. Retey, Home and
 * MissionPage share a static press counter that shows an interstitial ad on every second press,
 * and each then reloads or leaves the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Fail : MonoBehaviour {


	public UILabel scorefail;
	Scene myscene;
	/// <summary>
	/// Static, so the count carries across scene loads and is shared by every Fail instance.
	/// Presses 1 and 2 give counts 1 and 2, and only the second shows an ad.
	/// </summary>
	static int FailCount = 0;

	// Use this for initialization
	void Start () {
		myscene = SceneManager.GetActiveScene();
	}
	
	// Update is called once per frame
	void Update () {
        // Same split as on the completion panel: these four missions display altermission, and all
        // others display Score.
        if (one.missionNo == 34 || one.missionNo == 36 || one.missionNo == 38 || one.missionNo == 40)
        {
            scorefail.text = SurvivalModeBall.altermission.ToString();
        }
        else
        {
            scorefail.text = PelvicJointCollissionScript.Score.ToString();
        }
        if (one.missionNo == 34)
        {
            PlayerPrefs.SetInt("SCOREzaved_34", SurvivalModeBall.altermission);

        }
        if (one.missionNo == 36)
        {
            PlayerPrefs.SetInt("SCOREzaved_36", SurvivalModeBall.altermission);

        }
        if (one.missionNo == 38)
        {
            PlayerPrefs.SetInt("SCOREzaved_38", SurvivalModeBall.altermission);

        }
        if (one.missionNo == 40)
        {
            PlayerPrefs.SetInt("SCOREzaved_40", SurvivalModeBall.altermission);

        }

    }

    public void Retey()
    {
        print("retry");
        FailCount++;
        if (FailCount % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
        // The scene reloads only if one of the three scripts has raised its popupfail flag.
        // Otherwise the press still counts toward the ad.
        if (missionBallGenerate.popupfail == true || ratiotest.popupfail == true || SurvivalModeBall.popupfail == true)
        {
            SceneManager.LoadScene(myscene.name);
        }
        
    }

    public void WatchVedio()
    {
        //load the video ads     
        UnityAds20._UnityAdInstance.ShowRewardedAd();
        print("vedio");
    }

    void coinCollection()
    {
    } 
    public  void LeaderBoard()
    {
        pause.stoppause = false;
    }

    public void fInvite()
    {
        print("invite");
        pause.stoppause = false;
    }

    public void fshare()
    {
        print("f Share");
        pause.stoppause = false;
    }

    public void Home()
    {
        print("home");
        FailCount++;
        if (FailCount % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
        pause.stoppause = false;
        SceneManager.LoadScene("menu page");
    }
   
    public void MissionPage()
    {
        print("MissionPage");
        // Counted like Retey and Home, so the ad shows on every second counted press.
        FailCount++;
        if (FailCount % 2 == 0)
        {
            AdMobManager._AdMobInstance.showInterstitial();
        }
       
        // Saves the survival value under draviza before leaving for the mission page.
        PlayerPrefs.SetInt("draviza", SurvivalModeBall.altermission);
        print("draviza value   " + PlayerPrefs.GetInt("draviza"));
        
        pause.stoppause = false;
        SceneManager.LoadScene("one");
        print("jjjjjjjjjjjjj34   " + PlayerPrefs.GetInt("SCORE34"));
    }
   
}

/*
 * Shows the result of a finished mission and stores its score and best score in PlayerPrefs every
 * frame; coinCollection later sends that score to the leaderboard through _GoogleService. Missions
 * up to 30 read Score and use keys built from missionBallGenerate.myscene. Missions above 30 use
 * SurvivalModeBall.myscene, except 34, 36, 38 and 40, which store altermission under fixed keys
 * and keep the lowest value as best. Each button handler calls missionOpen, which raises the
 * unlocked mission count of the current mode, and most then reset pause.stoppause and load another
 * scene; Next, Replay and Home show an interstitial ad first.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public class Complete : MonoBehaviour
{
    /// <summary>
    /// Taken in Start. Next and Replay use its name to choose the scene to load, so it names the
    /// scene this panel lives in.
    /// </summary>
    private Scene myscene;
    public UILabel scorecomplete;
    /// <summary>
    /// Start looks this up by the object name CoinValue, and Update writes the saved coin count
    /// into it every frame, so that object must exist and carry a UILabel.
    /// </summary>
    UILabel coinno;
    public enum AccountValue
    {
       google,
       samsung,
       amazon
    }
    public AccountValue AccountName;

    // Use this for initialization
    void Start()
    {
        myscene = SceneManager.GetActiveScene();
        coinno = GameObject.Find("CoinValue").GetComponent<UILabel>();
    }

    /// <summary>
    /// The slide-down clip's animation event: the box is down, so the score that Update has stored
    /// is this run's, and it goes to the leaderboard.
    /// </summary>
    void coinCollection()
    {
        if (one.missionNo <= 30)
        {
            _GoogleService.SubmitScore(PlayerPrefs.GetInt("SCORE" + missionBallGenerate.myscene), GPGSIds.leaderboard_stickman_heroes_soccer_game);
        }
        else if (one.missionNo >= 30)  
        {
            _GoogleService.SubmitScore(PlayerPrefs.GetInt("SCORE" + SurvivalModeBall.myscene), GPGSIds.leaderboard_stickman_heroes_soccer_game);
        }
    }
    void Update()
    {
        // Runs every frame, so the labels and saved keys follow the live static scores for as long
        // as the panel is open.
        coinno.text = PlayerPrefs.GetInt("coin").ToString();
        // These four missions track SurvivalModeBall.altermission instead of
        // PelvicJointCollissionScript.Score, both for the label and for the keys saved below.
        if (one.missionNo == 34 || one.missionNo == 36 || one.missionNo == 38 || one.missionNo == 40)
        {
            scorecomplete.text = SurvivalModeBall.altermission.ToString();
        }
        else
        {
            scorecomplete.text = PelvicJointCollissionScript.Score.ToString();
        }

        // Mission 30 lands in this branch, because the else-if below is only reached once this
        // test has failed.
        if (one.missionNo <= 30)
        {
            PlayerPrefs.SetInt("SCORE" + missionBallGenerate.myscene, PelvicJointCollissionScript.Score);
        }
        else if (one.missionNo >= 30 )
        {
            if (one.missionNo == 34)
            {
                PlayerPrefs.SetInt("SCOREzaved_34", SurvivalModeBall.altermission);
            } 
            else if (one.missionNo == 36)
            {
                PlayerPrefs.SetInt("SCOREzaved_36", SurvivalModeBall.altermission);
            }
            else if (one.missionNo == 38)
            {
                PlayerPrefs.SetInt("SCOREzaved_38", SurvivalModeBall.altermission);
            }
            else if (one.missionNo == 40)
            {
                PlayerPrefs.SetInt("SCOREzaved_40", SurvivalModeBall.altermission);
            }
            else
            {
                PlayerPrefs.SetInt("SCORE"+ SurvivalModeBall.myscene, PelvicJointCollissionScript.Score);
            }
        }

        // Best keeps the higher value. With a stored best of 7, a score of 9 replaces it and a
        // score of 5 leaves it; an equal score rewrites the same number.
        if (one.missionNo <= 30)
        {
            if (PlayerPrefs.GetInt("SCORE" + missionBallGenerate.myscene) >= PlayerPrefs.GetInt("BESTSCORE" + missionBallGenerate.myscene))
            {
                PlayerPrefs.SetInt("BESTSCORE" + missionBallGenerate.myscene, PlayerPrefs.GetInt("SCORE" + missionBallGenerate.myscene));
            }
        } 

        else if (one.missionNo <= 40 && one.missionNo > 30)
            {
            if (one.missionNo == 31 || one.missionNo == 32 || one.missionNo == 33 || one.missionNo == 35 || one.missionNo == 37 || one.missionNo == 39)
            {
                if (PlayerPrefs.GetInt("SCORE" + SurvivalModeBall.myscene) >= PlayerPrefs.GetInt("BESTSCORE" + SurvivalModeBall.myscene))
                {
                    PlayerPrefs.SetInt("BESTSCORE" + SurvivalModeBall.myscene, PlayerPrefs.GetInt("SCORE" + SurvivalModeBall.myscene));
                    print("BESTSCORE" + PlayerPrefs.GetInt("BESTSCORE" + SurvivalModeBall.myscene));
                }
            }
            else if (one.missionNo == 34)
            {
                // For 34, 36, 38 and 40 the comparison is <=, so the lower value is kept as best.
                // A best score that was never saved reads as the highest int, so the first score
                // is stored.
                if (PlayerPrefs.GetInt("SCOREzaved_34") <= PlayerPrefs.GetInt("BESTSCOREzaved_34", int.MaxValue))
                {
                    PlayerPrefs.SetInt("BESTSCOREzaved_34", PlayerPrefs.GetInt("SCOREzaved_34"));
                }
            }
            else if (one.missionNo == 36)
            {
                if (PlayerPrefs.GetInt("SCOREzaved_36") <= PlayerPrefs.GetInt("BESTSCOREzaved_36", int.MaxValue))
                {
                    PlayerPrefs.SetInt("BESTSCOREzaved_36", PlayerPrefs.GetInt("SCOREzaved_36"));
                }
            }
            else if (one.missionNo == 38)
            {
                if (PlayerPrefs.GetInt("SCOREzaved_38") <= PlayerPrefs.GetInt("BESTSCOREzaved_38", int.MaxValue))
                {
                    PlayerPrefs.SetInt("BESTSCOREzaved_38", PlayerPrefs.GetInt("SCOREzaved_38"));
                }
            }
            else if (one.missionNo == 40)
            {
                if (PlayerPrefs.GetInt("SCOREzaved_40") <= PlayerPrefs.GetInt("BESTSCOREzaved_40", int.MaxValue))
                {
                    PlayerPrefs.SetInt("BESTSCOREzaved_40", PlayerPrefs.GetInt("SCOREzaved_40"));
                }
            } 
        }
    }
        

    public void Next()
    {
        // The ad call comes first, and missionOpen then runs while one.missionNo still holds the
        // finished mission.
        AdMobManager._AdMobInstance.showInterstitial();
        missionOpen();
        pause.stoppause = false;
        // Scenes named 10, 20, 30 and 40 close a group of ten missions, so the player goes back to
        // mission selection. The next mode unlocks when the current mode is at or past the
        // unlocked count: mode 2 with unlockmode 2 raises it to 3.
        if (myscene.name == "10" || myscene.name == "20" || myscene.name == "30" || myscene.name == "40")
        {
            SceneManager.LoadScene("ModeMission");
            if (PlayerPrefs.GetInt("mode") >= PlayerPrefs.GetInt("unlockmode"))
            {
                PlayerPrefs.SetInt("unlockmode", PlayerPrefs.GetInt("unlockmode") + 1);
            }
        }      
        else
        {
            SceneManager.LoadScene("one");
        }
    }
    public void Replay()
    {
        AdMobManager._AdMobInstance.showInterstitial();
        pause.stoppause = false;
        // LoadScene takes effect on the next frame, so missionOpen below still runs in this scene
        // with the current mission number.
        SceneManager.LoadScene(myscene.name);
        missionOpen();
        
    }

    public void LeaderBoard()
    {
        pause.stoppause = false;
        //leaderboard 
        print("this is leader board");
        missionOpen();
        _GoogleService.ShowLeaderBoard(GPGSIds.leaderboard_stickman_heroes_soccer_game);
    }


    public void fInvite()
    {
        missionOpen();
        print("invite");
        pause.stoppause = false;
    }

    public void fshare()
    {
        missionOpen();
        pause.stoppause = false;
        print("f Share");
    }
    public void M0reGame()
    {
        missionOpen();
        pause.stoppause = false;
        print("moregame.....");
        print("Here u can feel more fun");

       
        if (AccountName == AccountValue.google)
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=Sample+Studio"); 
          
        }
        else if (AccountName == AccountValue.samsung)
        {
            Application.OpenURL("http://www.samsung.com/levant/apps/mobile/galaxyapps/");
        }
        else if (AccountName == AccountValue.amazon)
        {
            Application.OpenURL("https://www.amazon.com/s/ref=bl_sr_mobile-apps?_encoding=UTF8&field-brandtextbin=Sample%20Studio&node=2350149011");
        }

    }

    public void Home()
    {
        AdMobManager._AdMobInstance.showInterstitial();
        missionOpen();
        print("home");
        pause.stoppause = false;

        SceneManager.LoadScene("menu page");
    }

    /// <summary>
    /// Unlike the other ad buttons, this one loads no scene and leaves pause.stoppause as it is.
    /// </summary>
    public void WatchVedio()
    {
        //load the video ads

        UnityAds20._UnityAdInstance.ShowRewardedAd();
        missionOpen();
        print("vedio");
    }

    /// <summary>
    /// Raises the saved mission count of the current mode by one, up to 10. Modes 2 to 4 require
    /// the mission to equal the count plus 10, 20 or 30: in mode 3 with missionmode3 at 4, mission
    /// 24 raises it to 5, while replaying mission 23 changes nothing.
    /// </summary>
    void missionOpen()
    {

        if (PlayerPrefs.GetInt("mode") == 1)
        {
            // Mode 1 only checks that the mission is at or past the count. Mission 5 with
            // missionmode1 at 3 raises it to 4, not 6.
            if (one.missionNo >= PlayerPrefs.GetInt("missionmode1"))
            {
                print("one.missionNo  " + one.missionNo);
                print(".missionmode1  " + PlayerPrefs.GetInt("missionmode1"));
                if (PlayerPrefs.GetInt("missionmode1") < 10 && one.missionNo >= PlayerPrefs.GetInt("missionmode1"))
                {
                    PlayerPrefs.SetInt("missionmode1", PlayerPrefs.GetInt("missionmode1") + 1);
                    print(".missionmode1  " + PlayerPrefs.GetInt("missionmode1"));
                }
            }
        }

        else if (PlayerPrefs.GetInt("mode") == 2)
        {
            print("one.missionNo  " + one.missionNo);
            print(".missionmode2  " + PlayerPrefs.GetInt("missionmode2"));
            // With missionmode2 at 3, only mission 13 passes all three tests, and it raises the
            // count to 4.
            if (one.missionNo >= PlayerPrefs.GetInt("missionmode2") && PlayerPrefs.GetInt("missionmode2") < 10 && one.missionNo == PlayerPrefs.GetInt("missionmode2") + 10)
            {
                PlayerPrefs.SetInt("missionmode2", PlayerPrefs.GetInt("missionmode2") + 1);
                print(".missionmode2  " + PlayerPrefs.GetInt("missionmode2"));
            }
        }

        else if (PlayerPrefs.GetInt("mode") == 3)
        {
            if (one.missionNo >= PlayerPrefs.GetInt("missionmode3") && PlayerPrefs.GetInt("missionmode3") < 10 && one.missionNo == PlayerPrefs.GetInt("missionmode3") + 20)
            {
                PlayerPrefs.SetInt("missionmode3", PlayerPrefs.GetInt("missionmode3") + 1);
            }
        }

        else if (PlayerPrefs.GetInt("mode") == 4)
        {
            if (one.missionNo >= PlayerPrefs.GetInt("missionmode4") && PlayerPrefs.GetInt("missionmode4") < 10 && one.missionNo == PlayerPrefs.GetInt("missionmode4") + 30)
            {
                PlayerPrefs.SetInt("missionmode4", PlayerPrefs.GetInt("missionmode4") + 1);
            }
        }
    }
    
}

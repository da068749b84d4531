/*
 * Pause menu handlers: myPause slides the "pausebox" panel down and sets the static _forpause,
 * which Update checks every frame to disable the "pause" button; play slides the panel back up and
 * home loads the "menu page" scene, and both clear _forpause.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pause : MonoBehaviour
{
    public static bool _forpause;
    public static bool stoppause;
    private bool pausecontrol;
    void Start()
    {
        stoppause = false;

    }
    void Update()
    {
        if (_forpause)
        {
            GameObject.Find("pause").GetComponent<UIButton>().enabled = false;
        }
        else
        {
            GameObject.Find("pause").GetComponent<UIButton>().enabled = true;
        }
    }

    public void myPause()
    {
        if (!help.helptime)
        {
            print("pause is pressed");

            // Blocked during help time and once ratiotest sets stoppause for the game-over camera
            // move; Start clears it again.
            if (!stoppause)
            {
                print("kkkkkk");

                _forpause = true;
                GameObject.Find("pausebox").GetComponent<Animator>().SetTrigger("down");
                print("kkkkkk 1111111");
                print("kkkkkk tttt5t5 ");
                print("kkkkkk yyyyyy");
            }

        }
    }
    public void home()
    {
        SceneManager.LoadScene("menu page");
        // _forpause is static and outlives the scene, so it is cleared here.
        _forpause = false;

        pausecontrol = false;
    }

    public void play()
    {
        pausecontrol = false;
        GameObject.Find("pausebox").GetComponent<Animator>().SetTrigger("up");
        _forpause = false;
    }
    void coinCollection()
    {
    }

}

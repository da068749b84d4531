/*
 * Drives the player's bend and hit animations from clicks on two on-screen controls and from hit
 * signals set by colDetectionforAnimation. A mouse press over the collider named rightControl or
 * leftControl fires a bend trigger and records the held side in a static flag. Release sends the
 * body back to center. A detected hit on the held side, or a center hit with no side held, fires
 * the matching hit trigger and clears the flags it used. It also raises the static _forpowerUp
 * flag that lets PelvicJointCollissionScript count skulls and shoes; all of this input and
 * power-up work runs only while help.helptime is false.
 */
using UnityEngine;

public class PlayerWork : MonoBehaviour
{
    private Animator myanim;
    /// <summary>
    /// Static, so the held side can be read by other scripts; the press handling below sets one
    /// side and clears the other.
    /// </summary>
    public static bool _forLeftBack;
    public static bool _forRightBack;
    /// <summary>
    /// Seconds accumulated only while help.helptime is false, compared against the per-tag power-up
    /// thresholds.
    /// </summary>
    public float time;
    public static bool _forpowerUp;
    // Use this for initialization
    void Start()
    {
        myanim = GetComponent<Animator>();
        // The animator plays at three times normal speed.
        GetComponent<Animator>().speed = 3;
        _forpowerUp = true;
    }
    // Update is called once per frame
    void Update()
    {
        // Logs the current layer-0 state name each frame; nothing else depends on these branches.
        AnimatorStateInfo stateinfoCurrent = myanim.GetCurrentAnimatorStateInfo(0);
        if (stateinfoCurrent.IsName("Right Bend"))
        {
            print("aa");
        }
        else if (stateinfoCurrent.IsName("Right to Center"))
        {
            print("bb");
        }
        else if (stateinfoCurrent.IsName("Right Hit"))
        {
            print("cc");
        }
        else if (stateinfoCurrent.IsName("Center Hit"))
        {
            print("dd");
        }
        else if (stateinfoCurrent.IsName("Idle"))
        {
        }
        else if (stateinfoCurrent.IsName("Left Bend"))
        {
            print("33");
        }
        else if (stateinfoCurrent.IsName("Left Hit"))
        {
            print("44");
        }
        else if (stateinfoCurrent.IsName("left to Center"))
        {
            print("55");
        }
        else if (stateinfoCurrent.IsName("Death"))
        {
            print("die");
        }

        if (help.helptime == false)
        {//......power up control

            time += Time.deltaTime;
            // Power-up thresholds by tag are 0 seconds for Player and player2, 30 for player3, 50
            // for player4 and 90 for player5; none of these branches set the flag back to false.
            if (gameObject.tag == "Player" || gameObject.tag == "player2")
            {
                if (time >= 0)
                {
                    _forpowerUp = true;
                }
            }
            if (gameObject.tag == "player3")
            {
                if (time >= 30)
                {
                    _forpowerUp = true;
                }
            }
            else if (gameObject.tag == "player4")
            {
                if (time >= 50)
                {
                    _forpowerUp = true;
                }
            }
            if (gameObject.tag == "player5")
            {
                if (time >= 90)
                {
                    _forpowerUp = true;
                }
            }
            //.......mouse  pressed............
            if (Input.GetMouseButtonDown(0))
            {
                RaycastHit hitdown;
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);//detect object 
                // The ray reaches 100 units, and presses during pause are ignored.
                if (Physics.Raycast(ray, out hitdown, 100) && pause._forpause == false)
                {
                    if (hitdown.collider.name == "rightControl")
                    {
                        // Setting one side's flag clears the other, so only the most recently
                        // pressed side is remembered.
                        myanim.SetTrigger("rightbend");
                        _forRightBack = true;
                        _forLeftBack = false;
                    }
                    else if (hitdown.collider.name == "leftControl")
                    {
                        myanim.SetTrigger("leftbend");
                        _forLeftBack = true;
                        _forRightBack = false;
                    }
                }
            }//......when mouse  is up........
            // Release only returns to center if a side is still held; once a hit below has cleared
            // the flag, no center trigger fires.
            if (Input.GetMouseButtonUp(0) && pause._forpause == false)
            {
                if (_forRightBack == true)
                {
                    _forRightBack = false;
                    _forLeftBack = false;
                    myanim.SetTrigger("righttocenter");
                }
                else if (_forLeftBack == true)
                {
                    _forLeftBack = false;
                    _forRightBack = false;
                    myanim.SetTrigger("lefttocenter");
                }
            }//...........right and left touch.............
            // Each detection flag is reset once used, so one contact fires one hit trigger; a
            // center hit needs neither side held.
            if (_forLeftBack == true && colDetectionforAnimation._leftControl == true)
            {
                myanim.SetTrigger("lefthit");
                _forLeftBack = false;
                colDetectionforAnimation._leftControl = false;
            }
            else if (_forRightBack == true && colDetectionforAnimation._rightcontrol == true)
            {
                print("right");
                myanim.SetTrigger("righthit");
                _forRightBack = false;
                colDetectionforAnimation._rightcontrol = false;
            }
            else if (colDetectionforAnimation._centerControl == true && _forRightBack == false && _forLeftBack == false)
            {
                myanim.SetTrigger("centerhit");
                colDetectionforAnimation._centerControl = false;
            }
        }
    }
}

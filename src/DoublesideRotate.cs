/*
 * Runs a five-slot carousel: the object turns about its vertical axis in 72-degree steps, and the
 * child at index ScalePlayer is enlarged while the others stay at scale 4. Rotateleft and
 * Rotateright each start one step, spawn a spark effect and move the selected index with
 * wrap-around. Update then turns the object 2 degrees per frame until the yaw reaches a multiple
 * of 72. _RotateControl blocks new presses until that step ends. Everything pauses while
 * upgradepagebuttons._forpurchagebutton is true, including a step already in progress.
 */
using UnityEngine;

public class DoublesideRotate : MonoBehaviour
    {


    private bool RotateLeft;
    private bool RotateRight;

    /// <summary>
    /// Yaw in whole degrees. It starts at the int default of 0 and is never wrapped, so repeated
    /// turns can take it past 360 or below zero.
    /// </summary>
    int y;
    /// <summary>
    /// Index 0 to 4 of the enlarged child. Each button moves it by one, and it wraps at both ends.
    /// </summary>
    int ScalePlayer;

    GameObject myparticle;
    public GameObject shopSpark;

    /// <summary>
    /// True from a button press until Update finishes the 72-degree step, so presses made during a
    /// turn are ignored.
    /// </summary>
    private bool _RotateControl;

    // Use this for initialization
    void Start()
    {
        RotateLeft = false;
        RotateRight = false;
        ScalePlayer = 0;
        _RotateControl = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (!upgradepagebuttons._forpurchagebutton)
        {
            // The selected child gets 4 × 1.5 = 6 on each axis. Children 1 to 4 show their own
            // child at index 6 only while selected, so each needs at least seven children; child 0
            // has no such toggle. These blocks run every frame, not only when the selection
            // changes.
            if (ScalePlayer == 0)
            {
                transform.GetChild(0).localScale = Vector3.Scale(new Vector3(4, 4, 4), new Vector3(1.5f, 1.5f, 1.5f));
                transform.GetChild(1).localScale = new Vector3(4, 4, 4);
                transform.GetChild(2).localScale = new Vector3(4, 4, 4);
                transform.GetChild(3).localScale = new Vector3(4, 4, 4);
                transform.GetChild(4).localScale = new Vector3(4, 4, 4);

                transform.GetChild(1).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(2).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(3).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(4).GetChild(6).gameObject.SetActive(false);
            }
            else if (ScalePlayer == 1)
            {
                transform.GetChild(1).localScale = Vector3.Scale(new Vector3(4, 4, 4), new Vector3(1.5f, 1.5f, 1.5f));
                transform.GetChild(1).GetChild(6).gameObject.SetActive(true);
                transform.GetChild(0).localScale = new Vector3(4, 4, 4);
                transform.GetChild(2).localScale = new Vector3(4, 4, 4);
                transform.GetChild(3).localScale = new Vector3(4, 4, 4);
                transform.GetChild(4).localScale = new Vector3(4, 4, 4);

                transform.GetChild(2).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(3).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(4).GetChild(6).gameObject.SetActive(false);
            }
            else if (ScalePlayer == 2)
            {
                transform.GetChild(2).localScale = Vector3.Scale(new Vector3(4, 4, 4), new Vector3(1.5f, 1.5f, 1.5f));
                transform.GetChild(2).GetChild(6).gameObject.SetActive(true);
                transform.GetChild(0).localScale = new Vector3(4, 4, 4);
                transform.GetChild(1).localScale = new Vector3(4, 4, 4);
                transform.GetChild(3).localScale = new Vector3(4, 4, 4);
                transform.GetChild(4).localScale = new Vector3(4, 4, 4);

                transform.GetChild(1).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(3).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(4).GetChild(6).gameObject.SetActive(false);
            }
            else if (ScalePlayer == 3)
            {
                transform.GetChild(3).localScale = Vector3.Scale(new Vector3(4, 4, 4), new Vector3(1.5f, 1.5f, 1.5f));
                transform.GetChild(3).GetChild(6).gameObject.SetActive(true);
                transform.GetChild(0).localScale = new Vector3(4, 4, 4);
                transform.GetChild(1).localScale = new Vector3(4, 4, 4);
                transform.GetChild(2).localScale = new Vector3(4, 4, 4);
                transform.GetChild(4).localScale = new Vector3(4, 4, 4);

                transform.GetChild(1).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(2).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(4).GetChild(6).gameObject.SetActive(false);
            }
            else if (ScalePlayer == 4)
            {
                transform.GetChild(4).localScale = Vector3.Scale(new Vector3(4, 4, 4), new Vector3(1.5f, 1.5f, 1.5f));
                transform.GetChild(4).GetChild(6).gameObject.SetActive(true);
                transform.GetChild(0).localScale = new Vector3(4, 4, 4);
                transform.GetChild(1).localScale = new Vector3(4, 4, 4);
                transform.GetChild(2).localScale = new Vector3(4, 4, 4);
                transform.GetChild(3).localScale = new Vector3(4, 4, 4);

                transform.GetChild(1).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(2).GetChild(6).gameObject.SetActive(false);
                transform.GetChild(3).GetChild(6).gameObject.SetActive(false);
            }


            if (RotateRight == true)
            {
                y = y + 2;
                transform.rotation = Quaternion.Euler(0, y, 0);

                // The yaw moves 2 degrees per frame, so a turn takes 36 frames to get from 0 to
                // 72, and the carousel rests at the slot angle. The stop test relies on y starting
                // at a multiple of 72 and the step of 2 dividing 72 evenly.
                if (y % 72 == 0)
                {
                    RotateRight = false;
                    _RotateControl = false;
                }
            }

            // In C# the remainder of a negative number keeps its sign, so -72 % 72 is 0. A left
            // turn from 0 therefore stops at -72, just as a right turn stops at 72.
            if (RotateLeft == true)
            {
                y = y - 2;
                transform.rotation = Quaternion.Euler(0, y, 0);

                if (y % 72 == 0)
                {
                    RotateLeft = false;
                    _RotateControl = false;
                }
            }

        }

    }
    public void Rotateleft()
    {
        print("ggggggggy");
        // Ignored while a turn is running, so the index and the yaw cannot fall out of step.
        if (!_RotateControl)
        {
            _RotateControl = true;
            // The spark appears at a fixed world position, 0.5 further along x than the one
            // Rotateright uses, and is destroyed after 5 seconds.
            myparticle = Instantiate<GameObject>(shopSpark, new Vector3(0.5f, -0.94f, -2.58f), Quaternion.Euler(-90f, 0f, 0f));
            Destroy(myparticle, 5f);
            // This button turns the yaw upward (RotateRight) while moving the selection down,
            // wrapping from 0 to 4: from slot 0 the selection becomes 4.
            RotateRight = true;
            RotateLeft = false;
            if (ScalePlayer == 0)
            {
                ScalePlayer = 4;
            }
            else
            {
                ScalePlayer = ScalePlayer - 1;
            }
        }
    }
    public void Rotateright()
    {
        print("yyyy");
        if (!_RotateControl)
        {
            _RotateControl = true;
           
            myparticle = Instantiate<GameObject>(shopSpark, new Vector3(0f, -0.94f, -2.58f), Quaternion.Euler(-90f,0f,0f));
            Destroy(myparticle, 5f);
           
            // The opposite pairing: the yaw goes down and the selection goes up, wrapping from 4
            // to 0.
            RotateLeft = true;
            RotateRight = false;
            if (ScalePlayer == 4)
            {
                ScalePlayer = 0;
            }
            else
            {
                ScalePlayer = ScalePlayer + 1;
            }
        }
    }

}

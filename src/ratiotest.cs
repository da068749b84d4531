/*
 * Spawns one ball and a particle effect each time RivalInstatiateScript._BallReady is set, then
 * clears the flag; the first 10 seconds always use myprefabs[0], and later spawns use a weighted
 * random pick. Once PelvicJointCollissionScript._camControl is set, it blocks pausing and glides
 * the main camera to targetpos; arriving sets the game-over flag, and that flag starts the fail
 * popup once and shows the black sprite.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class ratiotest : MonoBehaviour
{
    public GameObject[] myprefabs;
    private GameObject myobject;
    /// <summary>
    /// Holds distinct Pickup draws; only values 0 to 99 are added, so it reaches 100 entries once
    /// every value has appeared, and Update then empties it.
    /// </summary>
    public List<int> mylist = new List<int>();
    private int[] mynumber;
    private float t;
    private GameObject RivalsParticle;
    public GameObject myRivalsParticle;
    private int index;

    private Vector3 targetpos = new Vector3(0, 0, -5);
    private bool _jcontrol;
    public UISprite black;
    public GameObject objectforFail;
    public static bool popupfail;
    private bool _failStarted;

    public static Scene currentscene;
    public static string myscene;
    // Use this for initialization
    void Start()
    {


        t = 0;

        currentscene = SceneManager.GetActiveScene();
        myscene = currentscene.name;

    }

    // Update is called once per frame
    void Update()
    {
        t += Time.deltaTime;



        // t counts seconds since Start; at exactly 10 neither branch runs that frame.
        if (t < 10)
        {
            Whiteball();
        }
        else if (t > 10)
        {

            Pickup();
        }


        if (mylist.Count == 100)
        {
            mylist.Clear();
        }
        if (PelvicJointCollissionScript._camControl)
        {
            pause.stoppause = true;
            // Moves at most 1.5 units per second; MoveTowards lands exactly on targetpos, so the
            // equality check below can become true.
            GameObject.Find("Main Camera").transform.position = Vector3.MoveTowards(GameObject.Find("Main Camera").transform.position, targetpos, Time.deltaTime * 1.5f);
            print("its Camera mmmm time");
        }
        if (GameObject.Find("Main Camera").transform.position == targetpos)
        {
            PelvicJointCollissionScript._forGameover = true;
            print("its Camera mmmm time" + PelvicJointCollissionScript._forGameover);
        }
        // The game-over flag stays set, so the popup slide starts on the first such frame only.
        if (PelvicJointCollissionScript._forGameover && !_failStarted)
        {
            _failStarted = true;
            StartCoroutine(failcondition());
            black.enabled = true;
        }

    }
    IEnumerator failcondition()
    {
        // The slide starts after 0.1 s and takes 0.6 s; the 0.7 s wait ends 0.1 s after the slide
        // finishes, and popupfail is raised then.
        yield return new WaitForSeconds(0.1f);
        iTween.MoveTo(objectforFail, iTween.Hash("position", Vector3.zero, "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
        yield return new WaitForSeconds(0.7f);
        popupfail = true;
    }
    void Whiteball()
    {

        if (RivalInstatiateScript._BallReady)
        {
            RivalsParticle = Instantiate(myRivalsParticle, new Vector3(0f, -3f, 6f), Quaternion.identity);

            myobject = Instantiate(myprefabs[0], new Vector3(0f, -4f, 6f), Quaternion.identity);

            RivalInstatiateScript._BallReady = false;

        }

    }
    void Pickup()

    {
        // Integer Random.Range excludes 100, so i is 0 to 99; a value is drawn every frame after
        // 10 s, whether or not a ball is ready.
        int i = Random.Range(0, 100);

        if (!mylist.Contains(i))
        {
            mylist.Add(i);
        }
        if (RivalInstatiateScript._BallReady)
        {

            // Out of 100 values, 0 to 50 picks prefab 0 (51%), 51 to 80 prefab 1 (30%), 81 to 90
            // prefab 2 (10%), 91 to 97 prefab 3 (7%), and 98 or 99 prefab 4 (2%); myprefabs needs
            // five entries.
            if (i >= 0 && i <= 50)
            {
                RivalsParticle = Instantiate(myRivalsParticle, new Vector3(0f, -3f, 6f), Quaternion.identity);
                myobject = Instantiate(myprefabs[0], new Vector3(0f, -4f, 6f), Quaternion.identity);


            }
            else if (i > 50 && i <= 80)
            {
                RivalsParticle = Instantiate(myRivalsParticle, new Vector3(0f, -3f, 6f), Quaternion.identity);
                myobject = Instantiate(myprefabs[1], new Vector3(0f, -4f, 6f), Quaternion.identity);

            }

            else if (i > 80 && i <= 90)
            {
                RivalsParticle = Instantiate(myRivalsParticle, new Vector3(0f, -3f, 6f), Quaternion.identity);
                myobject = Instantiate(myprefabs[2], new Vector3(0f, -4f, 6f), Quaternion.identity);

            }

            else if (i > 90 && i <= 97)
            {
                RivalsParticle = Instantiate(myRivalsParticle, new Vector3(0f, -3f, 6f), Quaternion.identity);
                myobject = Instantiate(myprefabs[3], new Vector3(0f, -4f, 6f), Quaternion.identity);

            }

            else if (i > 97 && i <= 100)
            {
                RivalsParticle = Instantiate(myRivalsParticle, new Vector3(0f, -3f, 6f), Quaternion.identity);
                myobject = Instantiate(myprefabs[4], new Vector3(0f, -4f, 6f), Quaternion.identity);

            }
            RivalInstatiateScript._BallReady = false;

        }
    }
}

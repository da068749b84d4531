/*
 * Runs a timed survival mission: it spawns random balls from a pool, counts the time down, shows
 * the score and, when time runs out or the game ends, shows a pass or fail result. Start records
 * the scene name in the static myscene, finds the UI and fills the pool with each prefab whose
 * count is nonzero. Each frame Update advances the timer, lets PrefabsGenerate spawn when
 * RivalInstatiateScript._BallReady is set, judges the end once, and drops a prefab whose count has
 * run out. Static flags are shared with PelvicJointCollissionScript and pause.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.SceneManagement;

public class SurvivalModeBall : MonoBehaviour {
    /// <summary>
    /// Pool of prefabs still to spawn; each kind is in it at most once, so Random.Range gives every
    /// kind an equal chance whatever its remaining count, e.g. white 10 and gold 1 are each picked
    /// half the time.
    /// </summary>
    List<GameObject> ballprefab = new List<GameObject>();
    GameObject myball;
    public GameObject white;
    public GameObject shoes;
    public GameObject bronze;
    public GameObject silver;
    public GameObject gold;
    public GameObject skull;
    bool levelpass;
    public int TotalObjects;
    /// <summary>
    /// Remaining spawns per kind, set in the Inspector. Zero keeps the kind out of the pool;
    /// otherwise each spawn decrements it and the kind leaves the pool when it reaches zero.
    /// </summary>
    public int whiteballno;
    public int shoesno;
    public int bronzeballno;
    public int silverballno;
    public int Goldballno;
    public int Skullballno;
    public int TargetScore;
    AudioSource audiosource;
    public AudioClip levelsound;
    bool _sounding;
    UISprite black;
    bool failControl;
    bool passcontrol;
    public UILabel Scorelebel;
    public UILabel targetscorelebel;

    public UILabel hinttext;
    public static int altermission;
    public GameObject surviveHint;

    int count;
    Vector3 targetpos=new Vector3(0,0,-5);
    public float time;
    /// <summary>
    /// False means the matching count just reached zero and its prefab still has to leave the pool;
    /// true means nothing is pending, which is how they start.
    /// </summary>
    bool _whiteStop;
    bool _shoesStop;
    bool _bronzeStop;
    bool _silverStop;
    bool _goldStop;
    bool _skullStop;
    public static Scene currentscene;

    bool fail;
    /// <summary>
    /// Static copy of the starting TargetScore, kept even though countdown missions change
    /// TargetScore.
    /// </summary>
    public static int TargetStore;
    /// <summary>
    /// Name of this scene, read by the shop tiles to reload the survival mission.
    /// </summary>
    public static string myscene;
    void Start () {
        currentscene = SceneManager.GetActiveScene();
        myscene = currentscene.name;
        
        // These objects are found by name, so each must exist in the scene; the Find for
        // targetscorelebel replaces whatever the Inspector set.
        black = GameObject.Find("blacksprite").GetComponent<UISprite>();
        targetscorelebel = GameObject.Find("targetvalue").GetComponent<UILabel>();
        audiosource = GameObject.Find("eventSound").GetComponent<AudioSource>();
        fail = false;
        _sounding = true;

        audiosource.loop = false;
        failControl = false;
        passcontrol = false;
        _whiteStop = true;
        _shoesStop = true;
        _bronzeStop = true;
        _silverStop = true;
        _goldStop = true;
        _skullStop = true;
        TargetStore = TargetScore;

        if (whiteballno != 0) {
            ballprefab.Add(white);
        }
        if (shoesno != 0)
        {
            ballprefab.Add(shoes);
        }
        if (bronzeballno != 0)
        {
            ballprefab.Add(bronze);
        }
        if (silverballno != 0)
        {
            ballprefab.Add(silver);
        }
        if (Goldballno != 0)
        {
            ballprefab.Add(gold);
        }
        if (Skullballno != 0)
        {
            ballprefab.Add(skull);
        }
        objectforFail = GameObject.Find("fail");

        // Missions 34, 36, 38 and 40 count down: the score label shows the remaining target and
        // the target label reads / 0.
        if (one.missionNo == 34 || one.missionNo == 36 || one.missionNo==38 || one.missionNo==40) {
            // The popups store altermission from the first frame, so it starts at this target too.
            altermission = TargetScore;
            Scorelebel.text = TargetScore.ToString();
            targetscorelebel.text = "/ 0";
        }
        else
        {
            // Other missions show the goal beside the score, e.g. /25 for a TargetScore of 25.
            targetscorelebel.text = "/" + TargetScore.ToString();
        }

      
    }
    public UILabel timevalue;
    GameObject objectforFail;
    void Update () {
        // The timer stops while paused and once it falls below 0; the label shows whole seconds,
        // so 12.7 shows as 12.
        if (!pause._forpause&&time>=0) {
            time = time - Time.deltaTime;
            timevalue.text = "" + (int)time;
        }
        
        PrefabsGenerate();
        // Time-out has priority over game over, and the fail flag, set by either branch, stops
        // the result being judged again.
        if (time <= 0 && !fail)
        {

            fail = true;
            pause.stoppause = true;
            // levelpass stops PrefabsGenerate from spawning after time-out, whether the result is
            // a pass or a fail.
            levelpass = true;
            missionCompleteComparision();
        }
       else if (PelvicJointCollissionScript._forGameover && !fail)
        {
            audiosource.clip = levelsound;
            // _sounding lets the level sound start at most once, shared with
            // missionCompleteComparision.
            if (_sounding)
            {
                print("sound chk");
                if (!audiosource.isPlaying)
                {
                    audiosource.Play();
                }
                _sounding = false;
            }
            black.enabled = true;
            pause.stoppause = true;
            

            print("mission fail");
            fail = true;
            StartCoroutine(failcondition());
           
        }
        // While _camControl is set this object moves toward (0, 0, -5) at 1.5 units per second;
        // MoveTowards lands exactly on the target, so the equality test below can fire and end the
        // game through _forGameover.
        if (PelvicJointCollissionScript._camControl)
        {
            transform.position = Vector3.MoveTowards(transform.position, targetpos, Time.deltaTime*1.5f);
        }
        if (transform.position == targetpos) {
            PelvicJointCollissionScript._forGameover = true;
        }

        if (one.missionNo== 34 || one.missionNo == 36 || one.missionNo == 38 || one.missionNo == 40)
        {
            // Each pending Score is added into TargetScore and then zeroed so it counts once; at
            // time-out the mission passes if TargetScore is at or below 0, e.g. a start of 5 plus
            // folded scores totalling -5 gives 0.
            if (PelvicJointCollissionScript._ScoreControl)
            {

                TargetScore = TargetScore + PelvicJointCollissionScript.Score;
                PelvicJointCollissionScript.Score = 0;
                altermission = TargetScore;
                Scorelebel.text = altermission.ToString();
                PelvicJointCollissionScript._ScoreControl = false;
            }
        }
        else
        {
            Scorelebel.text = PelvicJointCollissionScript.Score.ToString();
        }

            // PrefabsGenerate spawns at most one ball per frame, so at most one count reaches zero
            // per frame and one removal per frame, in this fixed order, keeps up.
            if (!_whiteStop) {
            _whiteStop = true;
            ballprefab.Remove(white);
        }
        else if (!_shoesStop)
        {
            _shoesStop = true;
            ballprefab.Remove(shoes);
        }
        else if (!_bronzeStop)
        {
            _bronzeStop = true;
            ballprefab.Remove(bronze);
        }
        else if (!_silverStop)
        {
            _silverStop = true;
            ballprefab.Remove(silver);
        }
        else if (!_goldStop)
        {
            _goldStop = true;
            ballprefab.Remove(gold);
        }
        else if (!_skullStop)
        {
            _skullStop = true;
            ballprefab.Remove(skull);
        }
    }
    void PrefabsGenerate() {
        // Spawns only while a ball is ready, the game is not over and time has not run out, then
        // clears _BallReady so the next spawn waits for that flag again. With an empty pool
        // nothing spawns and _BallReady stays set.
        if (RivalInstatiateScript._BallReady && !PelvicJointCollissionScript._forGameover&&!levelpass) {
            if (ballprefab.Count > 0)
            {
                myball = Instantiate(ballprefab[UnityEngine.Random.Range(0, ballprefab.Count)], new Vector3(0, -4, 6), Quaternion.identity);
                RivalInstatiateScript._BallReady = false;
            }
            if (ballprefab.Count >0)
            {
                // The spawned ball's tag picks the count to decrement, and a tag matching none of
                // these changes no count. When a count reaches 0 its stop flag goes false for
                // Update to act on.
                if (myball.tag == "whiteball")
                {
                    whiteballno--;
                    if (whiteballno == 0)
                    {
                        _whiteStop = false;
                    }
                }
                else if (myball.tag == "shoes")
                {
                    shoesno--;
                    if (shoesno == 0)
                    {
                        _shoesStop = false;
                    }
                }
                else if (myball.tag == "bronzeball")
                {
                    bronzeballno--;
                    if (bronzeballno == 0)
                    {
                        _bronzeStop = false;
                    }
                }
                else if (myball.tag == "silverball")
                {
                    silverballno--;
                    if (silverballno == 0)
                    {
                        _silverStop = false;
                    }
                }
                else if (myball.tag == "skull")
                {
                    Skullballno--;
                    if (Skullballno == 0)
                    {
                        _skullStop = false;
                    }
                }
                else if (myball.tag == "goldball")
                {
                    Goldballno--;
                    if (Goldballno == 0)
                    {
                        _goldStop = false;
                    }
                }
            }

        }
    }
    /// <summary>
    /// Skipped once a pass has been shown. Otherwise failControl blocks any later pass popup, the
    /// fail object slides to (0, -0.1, 0) over 0.6 s with easeOutBack, and popupfail is raised
    /// after 0.1 + 0.7 s, when the slide has ended.
    /// </summary>
    IEnumerator failcondition() {
        if (!passcontrol)
        {
            failControl = true;
            yield return new WaitForSeconds(0.1f);
            iTween.MoveTo(objectforFail, iTween.Hash("position", new Vector3(0f, -0.1f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
            yield return new WaitForSeconds(0.7f);
            
            popupfail = true;
        }
    }
    public static bool popupfail;
    /// <summary>
    /// Called once, at time-out. Missions 31, 32, 33, 35, 37 and 39 pass when Score reaches
    /// TargetScore, and 34, 36, 38 and 40 when TargetScore is at or below 0; any other mission only
    /// plays the sound and dims the screen. A pass is shown only if failcondition has not started.
    /// </summary>
    void missionCompleteComparision() {
        audiosource.clip = levelsound;
        if (_sounding)
        {
            print("sound chk");
            if (!audiosource.isPlaying)
            {
                audiosource.Play();
            }
            _sounding = false;
        }
        black.enabled = true;
        pause.stoppause = true;

        if (one.missionNo == 31 || one.missionNo == 32 || one.missionNo == 33 ||one.missionNo==37 || one.missionNo==39)
        {
            if (PelvicJointCollissionScript.Score >= TargetScore)
            {
                if (!failControl)
                {
                    passcontrol = true;
                    GameObject.Find("congratesbox").GetComponent<Animator>().SetTrigger("down");
                }
            }
            else
            {
                StartCoroutine(failcondition());
            }
        }
        else if (one.missionNo == 34 || one.missionNo == 36 || one.missionNo == 38 || one.missionNo == 40)
        {
            if ( TargetScore <=0 )
            {
                print("mission     34");
                if (!failControl)
                {
                    passcontrol = true;
                    GameObject.Find("congratesbox").GetComponent<Animator>().SetTrigger("down");
                }
            }
            else
            {
                StartCoroutine(failcondition());
            }
        }
        else if (one.missionNo == 35)
        {
            if (PelvicJointCollissionScript.Score >= TargetScore)
            {
                print("mission     35");
                if (!failControl)
                {
                    passcontrol = true;
                    GameObject.Find("congratesbox").GetComponent<Animator>().SetTrigger("down");
                }
            }
            else
            {
                StartCoroutine(failcondition());
            }
        }
       
    }
}

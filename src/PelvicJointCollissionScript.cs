/*
 * Scores and damages the player when objects strike its body collider. Each first contact from an
 * object not yet marked as handled adds points by ball tag (white 1, bronze 3, silver 5, gold 10),
 * along with particles, a hit sound and a forward push. Skulls and shoes only count while
 * PlayerWork's power-up flag is set. Shoes lower a deathcount that starts at 5, and the root tag
 * decides at which values the helmet is removed and the death animation fires. Update turns that
 * same deathcount into the life label, and the static Score and _camControl carry the outcome to
 * other scripts, such as the rival spawner that stops once _camControl is set.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class PelvicJointCollissionScript : MonoBehaviour {

    /// <summary>
    /// Static, so these are shared by every instance and keep their values across scene loads; only
    /// _camControl, _forGameover and Score are reset here, in Awake and Start.
    /// </summary>
    public static bool _foritweenStop = false;
    public static bool _forGameover = false;
    public static bool _ScoreControl;
    /// <summary>
    /// Set true when a death animation is triggered; RivalInstatiateScript spawns no more rivals
    /// while it is true.
    /// </summary>
    public static bool _camControl = false;
    /// <summary>
    /// Running total for the round: balls add to it and skulls subtract 5, so it can fall below
    /// zero. Start sets it back to 0.
    /// </summary>
    public static int Score = 0;
    public static bool _groundColControl;


    public GameObject myParticle;
    public GameObject Goldparticle;
    public GameObject netcracers;
    public GameObject helmatehit;
    private GameObject HitParticle;
    private GameObject goldblast1;
    private GameObject goldblast2;
    private GameObject Helmateparticle;

    /// <summary>
    /// Counted down from 5 by shoe hits; every tag-specific threshold in Update and
    /// OnCollisionEnter is measured on this one value.
    /// </summary>
    int deathcount = 0;

    private GameObject helmate;
    private AudioSource audiosource;
    public AudioClip hitSound;
    public AudioClip shoeshit;

    private UILabel lifeshow;
    private void Awake()
    {
        // Cleared in Awake, before any Update runs, because the static value survives a scene
        // reload and would otherwise keep the rival spawner stopped.
        _camControl = false;
    }
    // Use this for initialization
    void Start()
    {
        _forGameover = false;
        Score = 0;
        deathcount = 5;
        // The shop, "shop 1", has no sound or life label; Update skips it too.
        if (SceneManager.GetActiveScene().name != "shop 1")
        {
            // Both objects are found by name. The audio source is used by every hit and the label
            // by Update, so outside the shop the scene must contain eventSound and life.
            audiosource = GameObject.Find("eventSound").GetComponent<AudioSource>();
            lifeshow = GameObject.Find("life").GetComponent<UILabel>();
        }
        // Only these four tags wear a helmet; the plain Player tag skips this lookup and loses no
        // helmet in OnCollisionEnter.
        if (transform.root.tag == "player2" || transform.root.tag == "player3" || transform.root.tag == "player4" || transform.root.tag == "player5")
        {
            helmate = GameObject.FindGameObjectWithTag("Helmates");
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (SceneManager.GetActiveScene().name != "shop 1")
        {
            // Each tag subtracts the deathcount at which its helmet is lost, so the label counts
            // the shoes left until then; the plain Player tag has no branch, so its label is never
            // written.
            if (transform.root.tag == "player2")
            {
                // For player2, a deathcount of 5 shows "life 2", and the label hides at 3, when
                // the second shoe removes the helmet.
                lifeshow.text = "life " + (deathcount - 3);
                if (deathcount == 3)
                {
                    // The text is still rewritten every frame after this; only the label's
                    // visibility is turned off.
                    lifeshow.enabled = false;
                }
            }
            else if (transform.root.tag == "player3")
            {
                // For player3 the label shows deathcount minus 2, so 5 gives "life 3", and it
                // hides at 2, the value where the helmet is lost.
                lifeshow.text = "life " + (deathcount - 2);
                if (deathcount == 2)
                {
                    lifeshow.enabled = false;
                }
            }
            else if (transform.root.tag == "player4")
            {
                // For player4 the label shows deathcount minus 1, so 5 gives "life 4", and it
                // hides at 1, the value where the helmet is lost.
                lifeshow.text = "life " + (deathcount - 1);
                if (deathcount == 1)
                {
                    lifeshow.enabled = false;
                }
            }
            else if (transform.root.tag == "player5")
            {
                // For player5 the label shows deathcount itself, 5 down to 1, and hides at 0, when
                // the fifth shoe removes the helmet.
                lifeshow.text = "life " + deathcount;
                if (deathcount == 0)
                {
                    lifeshow.enabled = false;
                }
            }
        }
    }

    private void OnCollisionEnter(Collision col)
    {
        print("player body collission");
        // Every colliding object must carry BallMovemnt, since its flag is read before any tag is
        // checked; a true flag means this object was already handled.
        if (col.gameObject.GetComponent<BallMovemnt>().ColEnterControl == false)
        {
            // Set on any first contact whatever the tag, skulls and shoes included.
            _ScoreControl = true;
            ///....... counter for particular missions
            if (ModeScript.mode == 2)
            {
                // Missions 1 to 30 and 41 to 50 count down temp on a main camera script on the
                // first contact of any object; missions 31 to 40 and other modes change no counter
                // here.
                if (one.missionNo <= 30 && one.missionNo > 0)
                {
                    Camera.main.GetComponent<missionBallGenerate>().temp--;
                }
                else if (one.missionNo >= 41 && one.missionNo <= 50)
                {
                    Camera.main.GetComponent<knockout>().temp--;
                }
            }

            //................   white ball..........................
            if (col.gameObject.CompareTag("whiteball") == true)
            {
                // Marking the ball first means its further contacts during the second before
                // Destroy fail the check above and score nothing.
                col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                // The particle appears at the first contact point and is removed after 2 seconds.
                HitParticle = Instantiate(myParticle, col.contacts[0].point, Quaternion.identity);
                Destroy(HitParticle, 2f);
                audiosource.clip = hitSound;
                audiosource.Play();
                col.gameObject.GetComponent<BallMovemnt>()._stopballcoltime = true;
                col.gameObject.GetComponent<Rigidbody>().velocity = Vector3.forward * 20;//increasing speed of ball after hit
                Score += 1;
                Destroy(col.gameObject, 1f);
            }

            //......................bronzeball.............................
            if (col.gameObject.CompareTag("bronzeball") == true)
            {
                col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                HitParticle = Instantiate(myParticle, col.contacts[0].point, Quaternion.identity);
                Destroy(HitParticle, 2f);
                audiosource.clip = hitSound;
                audiosource.Play();
                col.gameObject.GetComponent<BallMovemnt>()._stopballcoltime = true;
                col.gameObject.GetComponent<Rigidbody>().velocity = Vector3.forward * 20;//increasing speed of ball after hit
                // Bronze repeats the white ball's steps and differs only in scoring 3.
                Score += 3;
                Destroy(col.gameObject, 1f);
            }

            //...................silver ball...............................
            if (col.gameObject.CompareTag("silverball") == true)
            {
                // Same marking, particle, sound and push as the white ball, for 5 points.
                col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                HitParticle = Instantiate(myParticle, col.contacts[0].point, Quaternion.identity);
                Destroy(HitParticle, 2f);
                audiosource.clip = hitSound;
                audiosource.Play();
                col.gameObject.GetComponent<BallMovemnt>()._stopballcoltime = true;
                col.gameObject.GetComponent<Rigidbody>().velocity = Vector3.forward * 20;//increasing speed of ball after hit
                Score += 5;
            }

            //..................golden ball...................
            if (col.gameObject.CompareTag("goldball") == true)
            {
                col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                HitParticle = Instantiate(myParticle, col.contacts[0].point, Quaternion.identity);
                Destroy(HitParticle, 2f);
                audiosource.clip = hitSound;
                audiosource.Play();

                // Gold adds a second particle from Goldparticle at the same contact point, on top
                // of the usual hit particle.
                HitParticle = Instantiate(Goldparticle, col.contacts[0].point, Quaternion.identity);

                /////..........adding net crackers......on both side.................
                goldblast1 = Instantiate(netcracers, new Vector3(-3f, -1.94f, 7.5f), Quaternion.Euler(-90f, 180, -180));
                // The two netcracers are placed at fixed world positions x = -3 and x = 3,
                // wherever the ball actually hit.
                goldblast2 = Instantiate(netcracers, new Vector3(3f, -1.94f, 7.5f), Quaternion.Euler(-90f, 180, -180));
                /////.........................................                
                col.gameObject.GetComponent<BallMovemnt>()._stopballcoltime = true;

                col.gameObject.GetComponent<Rigidbody>().velocity = Vector3.forward * 20;//increasing speed of ball after hit
                // Gold is worth 10, the most of the four ball types.
                Score += 10;
                Destroy(col.gameObject, 1f);
            }

            //.................Power up collission..........................
            if (PlayerWork._forpowerUp == true)
            {
                //...............read part...............
                if (col.gameObject.CompareTag("skull") == true)
                {

                    // Marked like the scoring balls, so its later contacts take no points again.
                    col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;
                    col.gameObject.GetComponent<BallMovemnt>()._stopballcoltime = true;

                    // Unlike the balls, a skull gets a slower push of 15, no particle and no
                    // sound, and costs 5 points, so three skulls at the start leave Score at -15.
                    col.gameObject.GetComponent<Rigidbody>().velocity = Vector3.forward * 15;//increasing speed of ball after hit
                    Score -= 5;

                }
                //................shoes part...................
                if (col.gameObject.CompareTag("shoes") == true)
                {
                    print("shoes mmmmm");
                    // Each shoe lowers deathcount by one, even when no branch below matches the
                    // new value; it is marked, so a later contact of the same shoe costs nothing.
                    col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;
                    deathcount--;
                    // The shoe sound plays on every shoe hit, before the tag decides whether
                    // anything else happens.
                    audiosource.clip = shoeshit;
                    audiosource.Play();
                    // The plain Player tag has no helmet, so the first shoe (5 to 4) already kills
                    // it.
                    if (transform.root.tag == "Player")
                    {
                        if (deathcount == 4)
                        {
                            col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                            HitParticle = Instantiate(myParticle, col.contacts[0].point, Quaternion.identity);
                            Destroy(HitParticle, 2f);
                            // The root's rotation is reset before the death trigger fires, and
                            // setting _camControl then stops the rival spawner.
                            transform.root.rotation = Quaternion.identity;
                            print("shoes++++");
                            transform.root.GetComponent<Animator>().SetTrigger("death");
                            _camControl = true;
                        }
                    }
                    // For player2, the second shoe (4 to 3) removes the helmet and the third (3 to
                    // 2) kills.
                    if (transform.root.tag == "player2")
                    {
                        if (deathcount == 3)
                        {
                            Destroy(helmate);

                            col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                            Helmateparticle = Instantiate(helmatehit, col.contacts[0].point, Quaternion.identity);
                            Destroy(Helmateparticle, 2f);
                        }
                        if (deathcount == 2)
                        {
                            col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                            HitParticle = Instantiate(myParticle, col.contacts[0].point, Quaternion.identity);
                            Destroy(HitParticle, 2f);
                            transform.root.rotation = Quaternion.identity;
                            _camControl = true;
                            transform.root.GetComponent<Animator>().SetTrigger("death");
                        }
                    }
                    // For player3, the helmet goes on the third shoe (to 2) and death comes on the
                    // fourth (to 1); the death step here spawns no hit particle.
                    if (transform.root.tag == "player3")
                    {
                        if (deathcount == 2)
                        {
                            Destroy(helmate);
                            col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                            Helmateparticle = Instantiate(helmatehit, col.contacts[0].point, Quaternion.identity);
                            Destroy(Helmateparticle, 2f);
                        }
                        if (deathcount == 1)
                        {
                            transform.root.rotation = Quaternion.identity;
                            _camControl = true;
                            transform.root.GetComponent<Animator>().SetTrigger("death");
                        }
                    }
                    // For player4, the helmet goes on the fourth shoe (to 1) and death comes on
                    // the fifth (to 0).
                    if (transform.root.tag == "player4")
                    {
                        if (deathcount == 1)
                        {
                            Destroy(helmate);
                            col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                            Helmateparticle = Instantiate(helmatehit, col.contacts[0].point, Quaternion.identity);
                            Destroy(Helmateparticle, 2f);
                        }
                        if (deathcount == 0)
                        {
                            transform.root.rotation = Quaternion.identity;
                            _camControl = true;
                            transform.root.GetComponent<Animator>().SetTrigger("death");
                        }
                    }
                    // For player5, the helmet goes on the fifth shoe (to 0) and death comes on the
                    // sixth, when deathcount reaches -1.
                    if (transform.root.tag == "player5")
                    {
                        if (deathcount == 0)
                        {
                            Destroy(helmate);
                            col.gameObject.GetComponent<BallMovemnt>().ColEnterControl = true;

                            Helmateparticle = Instantiate(helmatehit, col.contacts[0].point, Quaternion.identity);
                            Destroy(Helmateparticle, 2f);
                        }
                        if (deathcount == -1)
                        {
                            transform.root.rotation = Quaternion.identity;
                            _camControl = true;
                            transform.root.GetComponent<Animator>().SetTrigger("death");
                        }
                    }
                }
            }
        }
    }





}

/*
 * Spawns a level's balls one at a time, counts how many of each type remain, and ends the round
 * with a success or fail popup. Start builds a spawn pool of only the types whose counts are
 * nonzero and hides the counters of unused types. Each frame, Update first lets PrefabsGenerate
 * spawn a ball when the rival signals ready. It then checks whether the round is over and removes
 * any type whose count reached zero from the pool. Round state is shared with other scripts
 * through static flags such as _BallReady, _forGameover, _forpause and popupfail.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;//for list generate
using UnityEngine.UI;

public class missionBallGenerate : MonoBehaviour {

	//--------------for prefabs generate-------------------	  
	private UISprite hintblack;
	private GameObject myball;
	public GameObject white,shoes,bronze,silver,gold,skull;
		public int TotalObjects;
	/// <summary>
	/// Remaining spawns per ball type. Each spawn lowers its type's count, and a type at zero is
	/// never added to the pool or is removed from it.
	/// </summary>
	public int whiteballno, shoesno, bronzeballno, silverballno,Goldballno,Skullballno;
	public int TargetScore;
	public GameObject myRivalsParticle;	
	private GameObject RivalsParticle;
	private UISprite black;
	public static bool help1;
	private UILabel target;
    public UILabel whitelebel, shoeslebel, bronzelebel, silverlebel,goldlebel,skulllevel;
	public GameObject helpobject;
	/// <summary>
	/// One of the two end conditions checked in Update: the round ends when this is zero or when
	/// game over is flagged.
	/// </summary>
	public int temp;
	
	
	//--------------------bool for stop------------------------
	private bool _whiteStop;
	private bool _shoesStop;
	private bool _bronzeStop;
	private bool _silverStop;
	private bool _goldStop;
	private bool _skullStop;
	//----------------------------------------------------------

	//-------------for last score to new level target from previous score
	public static Scene currentscene;
	/// <summary>
	/// Static copy of TargetScore, set in Start so other code can read it without this instance.
	/// </summary>
	public static int TargetStore;	public static string myscene;
	/// <summary>
	/// Holds only prefabs of types that still have spawns left.
	/// </summary>
	private List<GameObject> ballprefab = new List<GameObject>();//for genrerate of prefabss on random time
	
	//-------------for fail popup---------------------
	private GameObject objectforFail;
	/// <summary>
	/// Point this object drifts toward; arriving there exactly flags game over.
	/// </summary>
	private Vector3 targetpos = new Vector3 (0, 0, -5);
	public static bool popupfail;
	/// <summary>
	/// Lets failcondition start only once, even though the end branch runs every frame.
	/// </summary>
	private bool _failStarted;


	//-----------sound-----------------
	private AudioSource audiosource;
	public AudioClip levelsound;
	/// <summary>
	/// True until the level sound has been started once.
	/// </summary>
	private bool _sounding;
	
	private UILabel MyCoinHint; 


	void Awake(){
		// Cleared here so the drift in Update waits until another script sets it again.
		PelvicJointCollissionScript._camControl = false;
	}
	
	void Start () {

		
		//---------------for score---------------
		currentscene = SceneManager.GetActiveScene();
		myscene=currentscene.name;
		// Removes the stored score key for this scene so nothing from an earlier round carries
		// over.
		PlayerPrefs.DeleteKey("SCORE"+myscene);
		
		//------for palg now pf popup--------
		black = GameObject.Find("blacksprite").GetComponent<UISprite>();
		hintblack = GameObject.Find("test").GetComponent<UISprite>();
		
		target = GameObject.Find("Target").GetComponent<UILabel>();
		target.text = "/"+TargetScore.ToString();

		objectforFail = GameObject.Find("fail");

		audiosource = GameObject.Find("eventSound").GetComponent<AudioSource>();
		
		
		//--------------------bool for stop------------------------
		   _whiteStop = true;
			_shoesStop = true;
			_bronzeStop = true;
			_silverStop = true;
			_goldStop = true;
			_skullStop = true;
			
			//--------------sound-----------------
			_sounding = true;
			audiosource.loop=false;			
			
			
		//----------------because color signed on target just for time-------------------------
		hintblack.enabled=false;
		
		TargetStore=TargetScore;
		//----------------------------------------------------------
		if(whiteballno!=0){
			ballprefab.Add (white);
		}
		
		if(shoesno!=0){
			ballprefab.Add(shoes);
		}
		
		if(bronzeballno!=0){
			ballprefab.Add(bronze);
		}
		
		if(silverballno!=0){
			ballprefab.Add(silver);
		}
		
		if(Goldballno!=0){
			ballprefab.Add(gold);
		}
		
		if(Skullballno!=0){
			ballprefab.Add(skull);
		}
		// Only the bronze, silver, gold and skull counters are hidden at zero; the white and shoes
		// counters stay visible.
		if(bronzeballno==0){
			bronzelebel.enabled=false;
			  GameObject.Find	("bronze").GetComponent<UISprite>().enabled=false;


		}
		if(silverballno==0){
			silverlebel.enabled=false;

			  GameObject.Find	("silver").GetComponent<UISprite>().enabled=false;


		}
		if(Goldballno==0){
			goldlebel.enabled=false;
            GameObject.Find	("gold").GetComponent<UISprite>().enabled=false;

		}
		if(Skullballno==0){
			skulllevel.enabled=false;
			  GameObject.Find	("skull").GetComponent<UISprite>().enabled=false;

		}
	}
	
	void Update(){
		if(help.helptime==false){
			
			if(PelvicJointCollissionScript._camControl)
			{
				// MoveTowards moves at most 1.5 units per second and never overshoots, so the
				// exact equality check below becomes true once the object arrives.
				this.transform.position = Vector3.MoveTowards (this.transform.position, targetpos, Time.deltaTime*1.5f);
			}
			if(this.transform.position==targetpos){
				
					PelvicJointCollissionScript._forGameover = true;
			}
		


			// Runs before the end checks and the pool removal below, so a count that hits zero
			// here is removed from the pool later in this same frame.
			PrefabsGenerate();
			if(pause._forpause==false){
				
				// This runs every frame once the end condition holds, so the popup trigger is set
				// again each frame; _sounding keeps the level sound and _failStarted the fail
				// coroutine to a single start.
				if(temp==0||PelvicJointCollissionScript._forGameover)
				{				
					pause.stoppause= true;


					//----------------------------sound----------------------
					audiosource.clip=levelsound;
					if(_sounding){
						if(audiosource.isPlaying==false)
								audiosource.Play();
												
						_sounding=false;}


					//-----------------------------------------------------
					if(PelvicJointCollissionScript.Score < TargetScore){
						black.enabled=true;
						if(!_failStarted){
							_failStarted=true;
							StartCoroutine(failcondition());}

					}
					else{
						
						GameObject.Find("congratesbox").GetComponent<Animator>().SetTrigger("down");
						black.enabled=true;
												
					}
				}

			}
			//------------------------for stop main object-------------------------
			if(_whiteStop==false){
				_whiteStop=true;
				ballprefab.Remove (white);
				
			}
			
			else if(_shoesStop==false){
				
				_shoesStop=true;
				ballprefab.Remove (shoes);
				
			}
			
			else if(_bronzeStop==false){
				
				_bronzeStop=true;
				ballprefab.Remove (bronze);

			}
			
			else if(_silverStop==false){
				
				_silverStop=true;
				ballprefab.Remove (silver);

			}
			
			else if(_goldStop==false){
				
				_goldStop=true;
				ballprefab.Remove (gold);

			}
			else if(_skullStop==false){
				
				_skullStop=true;
				ballprefab.Remove (skull);

			}
			// Refreshed every frame so the counters show the decrements made in PrefabsGenerate.
			whitelebel.text = whiteballno.ToString();
			shoeslebel.text = shoesno.ToString();
			bronzelebel.text = bronzeballno.ToString();
			silverlebel.text = silverballno.ToString();
		    goldlebel.text = Goldballno.ToString();
			 skulllevel.text = Skullballno.ToString();
			
		}
		
	}

	/// <summary>
	/// Waits 0.1 s, then slides the fail object to (0, -0.1, 0) over 0.6 s with an overshooting
	/// ease. It waits another 0.7 s so the move has finished, then raises popupfail for other
	/// scripts.
	/// </summary>
	IEnumerator failcondition(){
		yield return new WaitForSeconds(0.1f);
		iTween.MoveTo (objectforFail, iTween.Hash ("position", new Vector3 (0, -0.1f, 0), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
		
		yield return new WaitForSeconds(0.7f);

		popupfail = true;
	}

	//-----------------------for prefabs instantiation-------------
	void PrefabsGenerate(){
		// Spawns only when the rival is ready, the game is not over and play is not paused.
		// Clearing _BallReady limits spawning to one ball per ready signal.
		if(RivalInstatiateScript._BallReady && PelvicJointCollissionScript._forGameover == false && pause._forpause==false ){
			if(ballprefab.Count>0){
				RivalsParticle = Instantiate(myRivalsParticle, new Vector3 (0, -3, 6), Quaternion.identity);
				// Integer Random.Range excludes the upper bound, so with three types in the pool
				// the index is 0, 1 or 2.
				myball=Instantiate(ballprefab[Random.Range(0, ballprefab.Count)], new Vector3 (0, -4, 6), Quaternion.identity);	
				RivalInstatiateScript._BallReady = false;
			
			}
			
			if(ballprefab.Count>0){	
				// The tag of the spawned instance decides which counter drops. Example:
				// whiteballno is 1, a white ball spawns, the count becomes 0 and _whiteStop goes
				// false.
				if(myball.tag=="whiteball"){
					whiteballno--;
					if(whiteballno == 0){
					_whiteStop=false;}
				}
				else if(myball.tag=="shoes"){
					shoesno--;
					if(shoesno == 0){
					_shoesStop=false;}
				}
				else if(myball.tag=="bronzeball"){
					bronzeballno--;
					if(bronzeballno == 0){
					_bronzeStop=false;}
				}
				else if(myball.tag=="silverball"){
					silverballno--;
					if(silverballno == 0){
					_silverStop=false;}
				}
				else if(myball.tag=="skull"){
					Skullballno--;
					if(Skullballno == 0){
					_skullStop=false;}
				}
				else if(myball.tag=="goldball"){
					Goldballno--;

					if(Goldballno == 0){
					_goldStop=false;}
				}
			
			}
		}
		
	}	
	//-----------------------------------------------------
}

using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using UnityEngine.SceneManagement;

/// <summary>
/// Spawns a fixed mix of ball types for a knockout mission, dropping each type from the pool once
/// its count is used up.
/// </summary>
public class knockout : MonoBehaviour {
	// game Object for temporary objects
	private GameObject myball1;
	private GameObject myball2;
	public GameObject white;
	public GameObject shoes;
	public GameObject bronze;
	public GameObject silver;
	public GameObject gold;
	public GameObject skull;

	// this work with target value
	private bool _prefabControls;
	private bool _knockoutOver;



	/// <summary>
	/// Each ball count is decremented per spawn; a type with count 0 is never added to the pool.
	/// </summary>
	public int TotalObjects;// total object  after that object the missionwill stop
	// objects Values 

	//white==> it is normal ball when it hit goes out
	public int whiteballno;
	// these ball when it hit make playet speed to incerese
	public int shoesno;
	// in this ball you gt 1 coin for 1 hit
	public int bronzeballno;
	// in this ball you gt 2 coin for 1 hit
	public int silverballno;
	// in this ball yo gt 3 coin for 1 hit
	public int Goldballno;
	//in this ball it reverse the player controling condition like right becomes left 
	public int Skullballno;

	public int TargetScore;


	public UILabel score;


	public int temp;
	// these bool will control the prefab loss
	private bool _whiteStop;
	private bool _shoesStop;
	private bool _bronzeStop;
	private bool _silverStop;
	private bool _goldStop;
	private bool _skullStop;

	//these temporary string for count of prefabs that needed for mission
	public static Scene currentscene;
	public static string pathname1;
	public static string pathname2;
	public static string myscene;

	// store the balls in list
	private string[] path1 = new string[]{ "center", "left", "right"};
	private List<GameObject> ballprefab = new List<GameObject>();

	// Use this for initialization
	void Start () {


		currentscene = SceneManager.GetActiveScene ();
		myscene = currentscene.name;

		//delet this key if alreay that value exist bcz it none
		PlayerPrefs.DeleteKey ("SCORE" + myscene);








		// this can be heigh and always instaintiate
		_prefabControls = true;
		_knockoutOver = false;



		// sace the bools for prefabs 
		_whiteStop = true;
		_shoesStop = true;
		_bronzeStop = true;
		_silverStop = true;
		_goldStop = true;
		_skullStop = true;

		if (whiteballno != 0) {
			ballprefab.Add (white);
		}

		if (shoesno != 0) {
			ballprefab.Add (shoes);
		}

		if (bronzeballno != 0) {
			ballprefab.Add (bronze);
		}

		if (silverballno != 0) {
			ballprefab.Add (silver);

		} 
		if (Goldballno != 0) {
			ballprefab.Add (gold);
		}

		if (Skullballno != 0) {
			ballprefab.Add (skull);
		}

	}
	
	// Update is called once per frame
	void Update () {

		score.text = PelvicJointCollissionScript.Score.ToString ();

		PrefabsGenerate ();


		// Only one exhausted type is removed per frame because of the else-if chain.
		if(!_whiteStop)
		{
			


			_whiteStop =	true;
			ballprefab.Remove (white);
			
		}
		else if(!_shoesStop)
		{
		

		
			_shoesStop =	true;
			ballprefab.Remove (shoes);

		}
		else if(!_bronzeStop)
		{
			
		

		
			_bronzeStop = true;
			ballprefab.Remove (bronze);
		}
		else if(!_silverStop)
		{
			
		

		
			_silverStop =	true;
			ballprefab.Remove (silver);
		}
		else if(!_goldStop)
		{
			
			_goldStop =	true;
			ballprefab.Remove (gold);

		}
		else if(!_skullStop)
		{
			
			_skullStop =	true;
			ballprefab.Remove (skull);
		}
	
	}

	void PrefabsGenerate()
	{
		

		// Spawns only when the rival signals ready and the game is not over; temp drops every time
		// this passes, even while paused.
		if (RivalInstatiateScript._BallReady && !PelvicJointCollissionScript._forGameover) {

			// from 0 to 2 ball intanstiate 
		 
				temp--;
	
				if (!pause._forpause) {

					if (ballprefab.Count > 0) {

					
						

							// One ball per ready signal, kept in myball1 and counted below.

					
					
						
					
						myball1 = Instantiate (ballprefab [Random.Range (0, ballprefab.Count)], new Vector3 (0, -4, 6), Quaternion.identity);
						print ("hi");
						
						print (RivalInstatiateScript._BallReady);

						// Clearing the ready flag limits spawning to once per ready signal.
						RivalInstatiateScript._BallReady = false;



					



					}

				


				// If the pool was emptied, myball1 keeps its earlier ball, so it could be counted
				// again.
				if (ballprefab.Count > 0) {
					// controller object number
					if (myball1.tag == "whiteball") {
						
						whiteballno--;
						if (whiteballno == 0) {
							_whiteStop = false;
						}

					} else if (myball1.tag == "shoes") {
						
						shoesno--;
						if (shoesno == 0) {
							_shoesStop = false;
						}
					}

					else if (myball1.tag == "bronzeball") {
						

						bronzeballno--;
						if (bronzeballno == 0) {
							_bronzeStop = false;
						}
					} else if (myball1.tag == "silverball") {
						silverballno--;
						if (silverballno == 0) {
							_silverStop = false;
						}
					} else if (myball1.tag == "skull") {
						Skullballno--;
						if (Skullballno == 0) {
							_skullStop = false;
						}
					} else if (myball1.tag == "goldball") {
						Goldballno--;
						if (Goldballno == 0) {
							_goldStop = false;
						}
					}



				}


				}
				}

	


	}


	/// <summary>
	/// Mission end rules for 41 to 50: a stickman count, and from 43 on also reaching TargetScore.
	/// </summary>
	void MissionCondition()

	{
		if (one.missionNo == 41) {

			if (stickmanInstatiationScript.countStickman >= 1) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 42) {

			if (stickmanInstatiationScript.countStickman >= 3) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 43) {

			if (stickmanInstatiationScript.countStickman >= 2 && PelvicJointCollissionScript.Score>= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 44) {

			if (stickmanInstatiationScript.countStickman >= 2 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 45) {

			if (stickmanInstatiationScript.countStickman >= 2 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 46) {

			if (stickmanInstatiationScript.countStickman >= 5 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 47) {

			if (stickmanInstatiationScript.countStickman >= 5 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 48) {

			if (stickmanInstatiationScript.countStickman >= 2 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 49) {

			if (stickmanInstatiationScript.countStickman >= 2 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		} else if (one.missionNo == 50) {

			if (stickmanInstatiationScript.countStickman >= 2 && PelvicJointCollissionScript.Score >= TargetScore) {
				_knockoutOver = true;
			}

		}

	}



}

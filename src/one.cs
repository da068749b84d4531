/*
 * Builds a mission-select screen from a stored mode number and saved scores in PlayerPrefs, and
 * lets the player start a mission from it. Start runs three setup passes in a fixed order.
 * missioncontrol writes label text on the objects named "mission 1" to "mission 10". openlevel
 * enables buttons on this object's first ten children, up to the stored unlock count for the mode.
 * MissionMidPoint then slides the panel by that same count. The public mission1 to mission10
 * methods turn the mode and a slot into a global mission number, (mode − 1) × 10 + slot, store it
 * in the static missionNo and load the scene with that name, while Escape and Back return to
 * "ModeMission".
 */
using UnityEngine;

using UnityEngine.SceneManagement;
/// <summary>
/// Expects to sit on a GameObject that also has a UIPanel and has at least ten children, each with
/// at least six children of its own, because openlevel and MissionMidPoint index into these by
/// position without checking counts.
/// </summary>
public class one : MonoBehaviour {

	/// <summary>
	/// Global mission number chosen last, from 1 to 60, set just before the matching scene is
	/// loaded; being static, it stays readable after the scene change, when this component is gone.
	/// </summary>
	public static int missionNo;
	/// <summary>
	/// Acts only as a once-per-run flag here: the mode 4 branch of missioncontrol tests it for zero
	/// and raises it to 1.
	/// </summary>
	public static int seedCount;
	// Use this for initialization
	void Start () {

		// Order matters: openlevel turns a stored unlock count of 0 into 1 before MissionMidPoint
		// reads it, so a fresh save gives an x offset of (1 − 1) × −900 = 0 rather than (0 − 1) ×
		// −900 = 900.
		missioncontrol ();
		openlevel ();
		MissionMidPoint ();

	}

	/// <summary>
	/// Scrolls the panel so the newest unlocked mission is in view, using the unlock count saved
	/// for the current mode; for a mode other than 1 to 4 nothing moves.
	/// </summary>
	void MissionMidPoint(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			// One 900-unit step per unlocked mission past the first, e.g. missionmode1 = 4 gives x
			// = (4 − 1) × −900 = −2700.
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionmode1") - 1) * -900, 0, 0);
			// The clip offset gets the same distance with the opposite sign (2700 in the example
			// above), so the two values always cancel each other out.
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionmode1") - 1) * 900,0);
		}else if (PlayerPrefs.GetInt ("mode") == 2) {
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionmode2") - 1) * -900, 0, 0);
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionmode2") - 1) * 900,0);
		}else if (PlayerPrefs.GetInt ("mode") == 3) {
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionmode3") - 1) * -900, 0, 0);
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionmode3") - 1) * 900,0);
		}else if (PlayerPrefs.GetInt ("mode") == 4) {
			transform.localPosition = new Vector3 ((PlayerPrefs.GetInt ("missionmode4") - 1) * -900, 0, 0);
			GetComponent<UIPanel> ().clipOffset = new Vector2 ((PlayerPrefs.GetInt ("missionmode4") - 1) * 900,0);
		}
	}

	// Update is called once per frame
	void Update () {

		// GetKey reports true on every frame the key is held, not only the first; on Android,
		// Unity also reports the system back button as Escape.
		if (Input.GetKey (KeyCode.Escape)) {
			SceneManager.LoadScene ("ModeMission");

		}
	
	}



	/// <summary>
	/// Slot 1 of the current mode: missionNo becomes (mode − 1) × 10 + 1, e.g. mode 4 gives 31 and
	/// loads scene "31"; if mode is not 1 to 6, no branch matches, missionNo keeps its old value
	/// and no scene loads.
	/// </summary>
	public void mission1(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 1;
			// Mode 1 scene names carry a leading zero ("01" to "09"), while every later mode
			// already has two digits.
			SceneManager.LoadScene ("01");

		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 11;
			SceneManager.LoadScene ("11");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 21;
			SceneManager.LoadScene ("21");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 31;
			SceneManager.LoadScene ("31");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			// Modes 5 and 6 are handled by all ten launch methods, while the label, unlock and
			// scroll setup in Start reacts only to modes 1 to 4.
			missionNo = 41;
			SceneManager.LoadScene ("41");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 51;
			SceneManager.LoadScene ("51");
		}



	
	}
	/// <summary>
	/// Slot 2 follows the same formula: mode 1 gives 2 and scene "02", mode 6 gives 52 and scene
	/// "52".
	/// </summary>
	public void mission2(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 2;
			SceneManager.LoadScene ("02");
		
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 12;
			SceneManager.LoadScene ("12");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 22;
			SceneManager.LoadScene ("22");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 32;
			SceneManager.LoadScene ("32");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 42;
			SceneManager.LoadScene ("42");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 52;
			SceneManager.LoadScene ("52");
		}

	
	}
	/// <summary>
	/// Slot 3: the number ends in 3 for every mode, e.g. mode 2 gives 13 and scene "13".
	/// </summary>
	public void mission3(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 3;
			SceneManager.LoadScene ("03");
		
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 13;
			SceneManager.LoadScene ("13");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 23;
			SceneManager.LoadScene ("23");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 33;
			SceneManager.LoadScene ("33");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 43;
			SceneManager.LoadScene ("43");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 53;
			SceneManager.LoadScene ("53");
		}
	
	}
	/// <summary>
	/// Slot 4: e.g. mode 4 gives 34 and scene "34", the same mission whose row missioncontrol fills
	/// from the SCOREzaved_34 keys.
	/// </summary>
	public void mission4(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 4;
			SceneManager.LoadScene ("04");

		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 14;
			SceneManager.LoadScene ("14");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 24;
			SceneManager.LoadScene ("24");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 34;
			SceneManager.LoadScene ("34");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 44;
			SceneManager.LoadScene ("44");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 54;
			SceneManager.LoadScene ("54");
		}

	
	}
	/// <summary>
	/// Slot 5: mode 3 gives (3 − 1) × 10 + 5 = 25 and scene "25".
	/// </summary>
	public void mission5(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 5;
			SceneManager.LoadScene ("05");
		
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 15;
			SceneManager.LoadScene ("15");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 25;
			SceneManager.LoadScene ("25");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 35;
			SceneManager.LoadScene ("35");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 45;
			SceneManager.LoadScene ("45");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 55;
			SceneManager.LoadScene ("55");
		}

	
	}
	/// <summary>
	/// Slot 6: mode 4 gives 36, another row shown from SCOREzaved_ keys by missioncontrol.
	/// </summary>
	public void mission6(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 6;
			SceneManager.LoadScene ("06");

		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 16;
			SceneManager.LoadScene ("16");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 26;
			SceneManager.LoadScene ("26");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 36;
			SceneManager.LoadScene ("36");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 46;
			SceneManager.LoadScene ("46");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 56;
			SceneManager.LoadScene ("56");
		}

	
	}
	/// <summary>
	/// Slot 7: mode 5 gives 47 and scene "47".
	/// </summary>
	public void mission7(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 7;
			SceneManager.LoadScene ("07");
		
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 17;
			SceneManager.LoadScene ("17");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 27;
			SceneManager.LoadScene ("27");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 37;
			SceneManager.LoadScene ("37");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 47;
			SceneManager.LoadScene ("47");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 57;
			SceneManager.LoadScene ("57");
		}

	
	}
	/// <summary>
	/// Slot 8: mode 4 gives 38, whose row is filled from SCOREzaved_38.
	/// </summary>
	public void mission8(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 8;
			SceneManager.LoadScene ("08");

		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 18;
			SceneManager.LoadScene ("18");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 28;
			SceneManager.LoadScene ("28");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 38;
			SceneManager.LoadScene ("38");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 48;
			SceneManager.LoadScene ("48");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 58;
			SceneManager.LoadScene ("58");
		}

	
	}
	/// <summary>
	/// Slot 9: mode 1 gives 9 and the zero-padded scene "09"; mode 6 gives 59.
	/// </summary>
	public void mission9(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 9;
			SceneManager.LoadScene ("09");

		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 19;
			SceneManager.LoadScene ("19");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 29;
			SceneManager.LoadScene ("29");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 39;
			SceneManager.LoadScene ("39");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 49;
			SceneManager.LoadScene ("49");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 59;
			SceneManager.LoadScene ("59");
		}

	
	}
	/// <summary>
	/// Slot 10 always yields a multiple of ten, from "10" for mode 1 up to "60" for mode 6, so none
	/// of its scene names needs padding.
	/// </summary>
	public void mission10(){
		if (PlayerPrefs.GetInt ("mode") == 1) {
			missionNo = 10;
			SceneManager.LoadScene ("10");
		
		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			missionNo = 20;
			SceneManager.LoadScene ("20");
		}else if(PlayerPrefs.GetInt ("mode") == 3) {
			missionNo = 30;
			SceneManager.LoadScene ("30");
		}else if(PlayerPrefs.GetInt ("mode") == 4) {
			missionNo = 40;
			SceneManager.LoadScene ("40");
		}else if(PlayerPrefs.GetInt ("mode") == 5) {
			missionNo = 50;
			SceneManager.LoadScene ("50");
		}else if(PlayerPrefs.GetInt ("mode") == 6) {
			missionNo = 60;
			SceneManager.LoadScene ("60");
		}

	
	}

	/// <summary>
	/// Same destination as the Escape key in Update, for callers that need a method to invoke.
	/// </summary>
	public void Back(){
		SceneManager.LoadScene ("ModeMission");
	
	}


	/// <summary>
	/// Unlocks a prefix of the ten mission buttons for modes 1 to 4, using the count stored in
	/// "missionmodeN" for mode N; for any other mode every child keeps its state from the scene.
	/// </summary>
	void openlevel(){

		if (PlayerPrefs.GetInt ("mode") == 1) {

			// GetInt returns 0 for a missing key, so a first visit stores 1 and the first mission
			// is always open afterwards.
			if (PlayerPrefs.GetInt ("missionmode1") == 0) {
				PlayerPrefs.SetInt ("missionmode1", 1);
			}
			// Child i is open when i is below the stored count, e.g. a count of 3 opens children
			// 0, 1 and 2 and disables buttons 3 to 9; any count of 10 or more opens all ten, and
			// the key is read again on every pass.
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionmode1")) {

					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					// An open row also hides the UISprite on its sixth child (index 5).
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;

				} else {
					// Closed rows only lose their button; their index-5 sprite is left as the
					// scene set it.
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		} else if (PlayerPrefs.GetInt ("mode") == 2) {

			if (PlayerPrefs.GetInt ("missionmode2") == 0) {
				PlayerPrefs.SetInt ("missionmode2", 1);
			}
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionmode2")) {

					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;

				} else {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		} else if (PlayerPrefs.GetInt ("mode") == 3) {

			if (PlayerPrefs.GetInt ("missionmode3") == 0) {
				PlayerPrefs.SetInt ("missionmode3", 1);
			}
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionmode3")) {

					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;

				} else {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		} else if (PlayerPrefs.GetInt ("mode") == 4) {

			if (PlayerPrefs.GetInt ("missionmode4") == 0) {
				PlayerPrefs.SetInt ("missionmode4", 1);
			}
			for (int i = 0; i < 10; i++) {
				if (i < PlayerPrefs.GetInt ("missionmode4")) {

					transform.GetChild (i).GetComponent<UIButton> ().enabled = true;
					transform.GetChild (i).GetChild (5).GetComponent<UISprite> ().enabled = false;

				} else {
					transform.GetChild (i).GetComponent<UIButton> ().enabled = false;
				}
			}
		} 
	}



	/// <summary>
	/// Fills the ten rows found by the names "mission 1" to "mission 10" for modes 1 to 4; each row
	/// gets its global mission number, a fixed value typed into the code, and two saved numbers
	/// from PlayerPrefs. GameObject.Find matches only active objects, so every row must be active
	/// when Start runs or the chained calls throw.
	/// </summary>
	void missioncontrol(){

		if (PlayerPrefs.GetInt ("mode") == 1) {

			// Row layout relied on by every block: child 0 holds the number label, and children 1,
			// 2 and 3 each hold their label as their own first child.
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "1";

			// A constant written per mission and per mode; the values differ between modes, e.g.
			// row 1 shows 6 in mode 1 and 60 in mode 2.
			GameObject.Find ("mission 1").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "6";

			// Score keys use the same two-digit number as the scene, e.g. "SCORE01"; a missing key
			// reads as 0, so an unplayed mission shows "0" in both score labels.
			GameObject.Find ("mission 1").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE01");

			GameObject.Find ("mission 1").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE01");

			// mission 2
			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "2";

			GameObject.Find ("mission 2").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "10";

			GameObject.Find ("mission 2").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("SCORE02");

			GameObject.Find ("mission 2").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE02");
			// mission 3
			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "3";

			GameObject.Find ("mission 3").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "15";

			GameObject.Find ("mission 3").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE03");

			GameObject.Find ("mission 3").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE03");
			// mission 4
			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "4";

			GameObject.Find ("mission 4").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="20";
			GameObject.Find ("mission 4").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE04");

			GameObject.Find ("mission 4").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE04");
			// mission 5
			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "5";

			GameObject.Find ("mission 5").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="25";

			GameObject.Find ("mission 5").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE05");

			GameObject.Find ("mission 5").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE05");
			// mission 6
			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "6";

			GameObject.Find ("mission 6").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="30";

			GameObject.Find ("mission 6").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE06");

			GameObject.Find ("mission 6").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE06");
			// mission 7
			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "7";

			GameObject.Find ("mission 7").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="35";

			GameObject.Find ("mission 7").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text =""+PlayerPrefs.GetInt("SCORE07");

			GameObject.Find ("mission 7").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE07");
			// mission 8
			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "8";

			GameObject.Find ("mission 8").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="40";

			GameObject.Find ("mission 8").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE08");

			GameObject.Find ("mission 8").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE08");
			// mission 9
			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "9";

			GameObject.Find ("mission 9").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="45";

			GameObject.Find ("mission 9").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE09");

			GameObject.Find ("mission 9").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE09");
			// mission 10
			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "10";

			GameObject.Find ("mission 10").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text ="50";

			GameObject.Find ("mission 10").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE10");

			GameObject.Find ("mission 10").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE10");



		} else if (PlayerPrefs.GetInt ("mode") == 2) {
			// mission 1
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "11";

			// Mode 2 rows are numbered 11 to 20, matching the scenes that mission1 to mission10
			// load for this mode.
			GameObject.Find ("mission 1").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "60";

			GameObject.Find ("mission 1").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE11");

			GameObject.Find ("mission 1").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE11");

			// mission 2
			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "12";

			GameObject.Find ("mission 2").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "70";

			GameObject.Find ("mission 2").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE12");

			GameObject.Find ("mission 2").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE12");
			// mission 3
			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "13";

			GameObject.Find ("mission 3").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "75";

			GameObject.Find ("mission 3").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE13");

			GameObject.Find ("mission 3").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE13");
			// mission 4
			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "14";

			GameObject.Find ("mission 4").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "80";

			GameObject.Find ("mission 4").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE14");

			GameObject.Find ("mission 4").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE14");
			// mission 5
			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "15";

			GameObject.Find ("mission 5").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "78";

			GameObject.Find ("mission 5").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE15");

			GameObject.Find ("mission 5").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE15");
			// mission 6
			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "16";

			GameObject.Find ("mission 6").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "50";

			GameObject.Find ("mission 6").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE16");

			GameObject.Find ("mission 6").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE16");
			// mission 7
			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "17";

			GameObject.Find ("mission 7").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "70";

			GameObject.Find ("mission 7").transform.GetChild (2).GetChild(0).GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("SCORE17");

			GameObject.Find ("mission 7").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE17");
			// mission 8
			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "18";

			GameObject.Find ("mission 8").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "60";

			GameObject.Find ("mission 8").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE18");

			GameObject.Find ("mission 8").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE18");
			// mission 9
			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "19";

			GameObject.Find ("mission 9").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "55";

			GameObject.Find ("mission 9").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE19");

			GameObject.Find ("mission 9").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE19");
			// mission 10
			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "20";

			GameObject.Find ("mission 10").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "60";

			GameObject.Find ("mission 10").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE20");

			GameObject.Find ("mission 10").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE20");


		}else if (PlayerPrefs.GetInt ("mode") == 3) {
			// mission 1
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "21";

			// Mode 3 reuses the same ten rows, numbered 21 to 30, with keys "SCORE21" to
			// "SCORE30".
			GameObject.Find ("mission 1").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "60";

			GameObject.Find ("mission 1").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE21");

			GameObject.Find ("mission 1").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE21");

			// mission 2
			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "22";

			GameObject.Find ("mission 2").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "50";

			GameObject.Find ("mission 2").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE22");

			GameObject.Find ("mission 2").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE22");
			// mission 3
			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "23";

			GameObject.Find ("mission 3").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "55";

			GameObject.Find ("mission 3").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE23");

			GameObject.Find ("mission 3").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE23");
			// mission 4
			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "24";

			GameObject.Find ("mission 4").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "65";

			GameObject.Find ("mission 4").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE24");

			GameObject.Find ("mission 4").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE24");
			// mission 5
			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "25";

			GameObject.Find ("mission 5").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "75";

			GameObject.Find ("mission 5").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE25");

			GameObject.Find ("mission 5").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE25");
			// mission 6
			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "26";

			GameObject.Find ("mission 6").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "70";

			GameObject.Find ("mission 6").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE26");

			GameObject.Find ("mission 6").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE26");
			// mission 7
			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "27";

			GameObject.Find ("mission 7").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "78";

			GameObject.Find ("mission 7").transform.GetChild (2).GetChild(0).GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("SCORE27");

			GameObject.Find ("mission 7").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE27");
			// mission 8
			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "28";

			GameObject.Find ("mission 8").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "85";

			GameObject.Find ("mission 8").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE28");

			GameObject.Find ("mission 8").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE28");
			// mission 9
			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "29";

			GameObject.Find ("mission 9").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "90";

			GameObject.Find ("mission 9").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE29");

			GameObject.Find ("mission 9").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE29");
			// mission 10
			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "30";

			GameObject.Find ("mission 10").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "100";

			GameObject.Find ("mission 10").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE30");

			GameObject.Find ("mission 10").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE30");


		}else if (PlayerPrefs.GetInt ("mode") == 4) {

			// seedCount is static, so it keeps its count across scene loads but returns to 0 when the
			// app restarts. These four SCOREzaved_ keys are therefore written once per app launch,
			// on the first mode 4 visit. Each launch replaces whatever those keys held with these
			// fixed numbers.
			if (seedCount == 0) {
				// The seeded values are what the score labels of rows 4, 6, 8 and 10 display below
				// in mode 4.
				PlayerPrefs.SetInt ("SCOREzaved_34", 60);
				PlayerPrefs.SetInt ("SCOREzaved_36", 60);
				PlayerPrefs.SetInt ("SCOREzaved_38", 30);
				PlayerPrefs.SetInt ("SCOREzaved_40", 60);
				seedCount += 1;
			}

			// Writes to the Unity console the plain SCORE34 key, not SCOREzaved_34, which the
			// mission 34 row shows.
			print ("v===1   "+PlayerPrefs.GetInt("SCORE34"));
			// mission 1
			GameObject.Find ("mission 1").transform.GetChild (0).GetComponent<UILabel> ().text = "31";

			// Rows 1, 2, 3, 5, 7 and 9 in mode 4 use the ordinary SCOREnn and BESTSCOREnn keys
			// like the other modes.
			GameObject.Find ("mission 1").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "30";

			GameObject.Find ("mission 1").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE31");

			GameObject.Find ("mission 1").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE31");

			// mission 2
			GameObject.Find ("mission 2").transform.GetChild (0).GetComponent<UILabel> ().text = "32";

			GameObject.Find ("mission 2").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "20";

			GameObject.Find ("mission 2").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE32");

			GameObject.Find ("mission 2").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE32");
			// mission 3
			GameObject.Find ("mission 3").transform.GetChild (0).GetComponent<UILabel> ().text = "33";

			GameObject.Find ("mission 3").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "50";

			GameObject.Find ("mission 3").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE33");

			GameObject.Find ("mission 3").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE33");
			// mission 4
			GameObject.Find ("mission 4").transform.GetChild (0).GetComponent<UILabel> ().text = "34";

			// Rows 34, 36, 38 and 40 show "0" (row 40 shows "00") in this slot and take their
			// scores from the separate SCOREzaved_ and BESTSCOREzaved_ keys.
			GameObject.Find ("mission 4").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "0";

			// Shows 60 after the seeding above unless the key has been written since.
			GameObject.Find ("mission 4").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCOREzaved_34");

			// The BESTSCOREzaved_ keys are not seeded above, so this label reads 0 while the key
			// is absent.
			GameObject.Find ("mission 4").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCOREzaved_34");
			

			// mission 5
			GameObject.Find ("mission 5").transform.GetChild (0).GetComponent<UILabel> ().text = "35";

			GameObject.Find ("mission 5").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "20";

			GameObject.Find ("mission 5").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE35");

			GameObject.Find ("mission 5").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE35");
			// mission 6
			GameObject.Find ("mission 6").transform.GetChild (0).GetComponent<UILabel> ().text = "36";

			GameObject.Find ("mission 6").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "0";

			GameObject.Find ("mission 6").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCOREzaved_36");

			GameObject.Find ("mission 6").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCOREzaved_36");
			
			// mission 7
			GameObject.Find ("mission 7").transform.GetChild (0).GetComponent<UILabel> ().text = "37";

			GameObject.Find ("mission 7").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "43";

			GameObject.Find ("mission 7").transform.GetChild (2).GetChild(0).GetComponent<UILabel>().text = ""+PlayerPrefs.GetInt("SCORE37");

			GameObject.Find ("mission 7").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE37");

			// mission 8
			GameObject.Find ("mission 8").transform.GetChild (0).GetComponent<UILabel> ().text = "38";

			GameObject.Find ("mission 8").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "0";

			// The seeded value for this row is 30, unlike the 60 given to rows 34, 36 and 40.
			GameObject.Find ("mission 8").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCOREzaved_38");

			GameObject.Find ("mission 8").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = "" + PlayerPrefs.GetInt ("BESTSCOREzaved_38");
			// mission 9
			GameObject.Find ("mission 9").transform.GetChild (0).GetComponent<UILabel> ().text = "39";

			GameObject.Find ("mission 9").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "12";

			GameObject.Find ("mission 9").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCORE39");

			GameObject.Find ("mission 9").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCORE39");

			// mission 10
			GameObject.Find ("mission 10").transform.GetChild (0).GetComponent<UILabel> ().text = "40";

			// The text is the two-character string "00", not a formatted number, so it is shown
			// exactly as written.
			GameObject.Find ("mission 10").transform.GetChild (1).GetChild (0).GetComponent<UILabel> ().text = "00";

			// Reads the seeded SCOREzaved_40 key; after a first mode 4 visit in this run it shows
			// 60 unless something has overwritten it.
			GameObject.Find ("mission 10").transform.GetChild (2).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("SCOREzaved_40");

			GameObject.Find ("mission 10").transform.GetChild (3).GetChild (0).GetComponent<UILabel> ().text = ""+PlayerPrefs.GetInt("BESTSCOREzaved_40");
		}


	}

}

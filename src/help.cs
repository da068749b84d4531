/*
 * Shows first-run help panels and per-mission ball hints, each at most once, by writing a
 * PlayerPrefs flag as soon as it starts. Start chooses what runs: HelpCall slides the general
 * panel in, and the FirstHelp button handler dismisses it and then shows two hint objects through
 * HelpCall_1. On mission 4, HelpCall2 brings in a second box that SecondHelp dismisses before
 * calling Hint. The static helptime is set true while help is up and set false by HelpCall_1 and
 * SecondHelp.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class help : MonoBehaviour 
{
	// in this game i will give help to user before the stsrt time

	// varies  value for control
	private bool help1;
	private bool help2;
	private bool MoreBallIndroduse;
	public static bool helptime;
	// varies  value for control



	// in this game you can hit some new balls taht balls do some work so that i gave some hanitn about that balls

	public GameObject help2box;
	// black screen
	public UISprite blacksprite;

	// hintlabel 
	public UILabel hintLebel;

	// hint sprite 
	public UISprite hintsprite;

	// hint object ;
	public GameObject hintobject;
	// hint1 object;
	public GameObject hint1object;
	public GameObject hint2object;

	private Animator anim1;
	private Animator anim2;

	public UISprite hintblack;
	// Use this for initialization
	void Start () {
		
		anim1 = GameObject.Find ("hint1").GetComponent<Animator> ();
		anim2 = GameObject.Find ("hint2").GetComponent<Animator> ();


		// GetInt returns 0 for a missing key, so this runs on first launch; the flag is saved
		// right away, so leaving mid-help won't show it again.
		if (PlayerPrefs.GetInt ("help") == 0) {

			StartCoroutine (HelpCall ());

			PlayerPrefs.SetInt ("help", 1);
			helptime = true;

			blacksprite.enabled = true;
		}
			
			// for first timer mode apart framr help 
			if (one.missionNo == 1 && PlayerPrefs.GetInt ("help1") == 0) {

				PlayerPrefs.SetInt ("help1", 1);
				helptime = true;



		}


		// ballHit==3
		if (one.missionNo == 4) {


			// Sprite and label are set on every visit to this mission, even when the slide-in hint
			// was already shown.
			hintsprite.spriteName = "bronz";
			hintLebel.text = "bronze ball hit:3";

			// Mission 4 uses the dismissable box instead of Hint directly; SecondHelp runs Hint
			// once the player closes it.
			if (PlayerPrefs.GetInt ("help4") == 0) {

				StartCoroutine (HelpCall2());

				PlayerPrefs.SetInt ("help4", 1);
				helptime = true;

				blacksprite.enabled = true;


			}
				

		}

		// hit 
		if (one.missionNo == 7) {


			hintsprite.spriteName = "siliver";
			hintLebel.text = "silver ball hit:5";

			if (PlayerPrefs.GetInt ("help7") == 0) {
				StartCoroutine (Hint ());
				PlayerPrefs.SetInt ("help7", 1);
			}
		}

		if (one.missionNo == 10) {


			hintsprite.spriteName = "gold";
			hintLebel.text = "gold ball hit:10";

			if (PlayerPrefs.GetInt ("help10") == 0) {
				StartCoroutine (Hint ());
				PlayerPrefs.SetInt ("help10", 1);
			}

		}


		if (one.missionNo == 19) {


			hintsprite.spriteName = "skul";
			hintLebel.text = "skull ball hit:-5";

			if (PlayerPrefs.GetInt ("help19") == 0) {
				StartCoroutine (Hint ());
				PlayerPrefs.SetInt ("help19", 1);
			}
		}



	}


/// <summary>
/// Slides hintobject down to y -0.1 over 0.6s, keeps it about 2s, then slides it up to y 1.5.
/// </summary>
IEnumerator Hint()
	{

		print ("Hint");
		yield return new WaitForSeconds (0.1f);

		iTween.MoveTo (hintobject,iTween.Hash("position",new Vector3(0f,-0.1f,0f),"time",0.6f,"easetype",iTween.EaseType.easeOutBack));


		yield return new WaitForSeconds (2f);


		iTween.MoveTo (hintobject,iTween.Hash("position",new Vector3(0f,1.5f,0f),"time",0.6f,"easetype",iTween.EaseType.easeOutBack));

	}

IEnumerator HelpCall()

	{


		yield return new WaitForSeconds (0.1f);

		iTween.MoveTo(gameObject,iTween.Hash("position",Vector3.zero,"time",0.6f,"easetype",iTween.EaseType.easeOutBack));


		yield return new WaitForSeconds (0.7f);

		// Set only after the 0.6s slide-in has finished, so FirstHelp ignores taps while the panel
		// is still moving.
		help1 = true;
	}


	public void FirstHelp()
	{
		if (help1) {

			iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (0f, 2f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));

			blacksprite.enabled = false;

			StartCoroutine(HelpCall_1());

		}
	

	}

IEnumerator HelpCall_1()
	{
		hintblack.enabled = true;
		print ("..........");

		yield return new WaitForSeconds (0.1f);
		iTween.MoveTo (hint1object, iTween.Hash ("position", new Vector3 (-0.3f, 0.35f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));

		iTween.MoveTo (hint2object, iTween.Hash ("position", new Vector3 (0.4f, 0.1f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));

		// Both hint objects stay on screen four seconds before sliding out to x 2.5 and -2.5.
		yield return new WaitForSeconds(4f);



		iTween.MoveTo (hint1object, iTween.Hash ("position", new Vector3 (2.5f, 0.35f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));
		iTween.MoveTo (hint2object, iTween.Hash ("position", new Vector3 (-2.5f, 0.1f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));

		helptime = false;
		hintblack.enabled = false;

	


	}



	IEnumerator HelpCall2()
	{

		yield return new WaitForSeconds (0.6f);

		iTween.MoveTo (help2box, iTween.Hash ("position", Vector3.zero, "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));


		yield return new WaitForSeconds (0.7f);

		help2 = true;
		// Clearing help1 stops FirstHelp from acting while the second box is showing.
		help1 = false;
	}


	public void SecondHelp()
	{

		if (help2) {
			

			print ("help2");

			iTween.MoveTo (help2box, iTween.Hash ("position", new Vector3 (0f, 2f, 0f), "time", 0.6f, "easetype", iTween.EaseType.easeOutBack));


			helptime = false;

			StartCoroutine(Hint());


			blacksprite.enabled = false;

		}
	}




}

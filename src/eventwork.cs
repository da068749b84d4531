using UnityEngine;

public class eventwork : MonoBehaviour {


	// this begining  value is extra value that you have achiecve or loss 

	private int value;
	public GameObject character;
	// value is in the if condition you spend coin extra ues
	// Use this for initialization
	void Start () {


		
	}
	
	// Update is called once per frame
	void Update () {
		

			
	}

	/// <summary>
	/// Awards coins once a mission ends: the amount over target for timer missions and the negated
	/// score for some survival missions.
	/// </summary>
	void coinCollection()
	{


		//  mode ==== first mode timer mode


		if (one.missionNo <= 30) {

		// Stores this run's score under a per-scene key, then reads it straight back, so value
		// always equals Score here.
		PlayerPrefs.SetInt ("SCORE" + missionBallGenerate.myscene, PelvicJointCollissionScript.Score);

		value = PlayerPrefs.GetInt ("SCORE" + missionBallGenerate.myscene);
		
		// Only the excess is paid, e.g. score 120 with target 100 gives 20 coins; scores at or
		// under target give nothing.
		if (value > missionBallGenerate.TargetStore) {

			int score = value - missionBallGenerate.TargetStore;

			PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") + score);


				
			}
		}

		//mode ==== 2nd mode // survival mode
		else if(one.missionNo>=30){

			//   minus score not required

			if(one.missionNo == 34){
				value = PlayerPrefs.GetInt ("SCOREzaved_34");

				// These missions pay out only on a negative stored score, paying its magnitude,
				// e.g. -15 gives 15 coins.
				if(value < 0)
					{
					PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - value);


					}
			}

			if(one.missionNo == 36){
				value = PlayerPrefs.GetInt ("SCOREzaved_36");

				if(value < 0)
				{
					PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - value);


				}
			}

			if(one.missionNo == 38){
				value = PlayerPrefs.GetInt ("SCOREzaved_38");

				if(value < 0)
				{
					PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - value);


				}
			}

			if(one.missionNo == 40){
				value = PlayerPrefs.GetInt ("SCOREzaved_40");

				if(value < 0)
				{
					PlayerPrefs.SetInt("coin", PlayerPrefs.GetInt("coin") - value);


				}
			}



			
			else if (one.missionNo == 31 || one.missionNo == 32 || one.missionNo == 33 || one.missionNo == 35 || one.missionNo == 37 || one.missionNo == 39) {
				 //   31//33////35//37//39// 

				
				value = PlayerPrefs.GetInt ("SCORE" + SurvivalModeBall.myscene); // here scor file is diffrent from timer mode

				// Survival missions read the key and target of SurvivalModeBall, not
				// missionBallGenerate.
				if (value > SurvivalModeBall.TargetStore) { 

					int score = value - SurvivalModeBall.TargetStore;

					PlayerPrefs.SetInt ("coin", PlayerPrefs.GetInt ("coin") + score);

					


				

				}
			}
		}
	}
}

using UnityEngine;

/// <summary>
/// A pin's timer bar empties in 5 s (0.2 per second); time running out, a shoe reaching the goal,
/// or a white ball hitting the player fails the round.
/// </summary>
public class minigameBal : MonoBehaviour {
	// this control the object removing time  after 5seconds
	private UISprite myBar;
	public static bool _stopRotation;
	void Start () {
		myBar = GameObject.Find ("progressBar").GetComponent<UISprite>();
		myBar.fillAmount = 1;
	}
	
	// Update is called once per frame
	void Update () {
		// Every pin shares the one "progressBar" sprite, and each new pin refills it to 1 in
		// Start.
		myBar.fillAmount -= Time.deltaTime *0.2f;

		// here if the time getting empty we close missiongame

		if (myBar.fillAmount <= 0f) {

			Destroy (gameObject);
			// _stopRotation is static; the next round's miniGAmeInstantiation.Start clears it.
			_stopRotation = true;

			GameObject.Find("fail").GetComponent<Animator>().SetTrigger("down");
		
		}
		
	}


	void OnCollisionEnter(Collision col)
	{

		print ("mmmmmmmmmmmmmm");
		// if shoes does  bat hit WITH Ghe goal  or player die missiongame gameover


		if (gameObject.CompareTag ("shoes")) {
			if (col.gameObject.CompareTag ("goalPoint")) {
				Destroy (gameObject);
				print ("fail condition");
				// bool control stopping the pins loading and rotation
				_stopRotation = true;
				GameObject.Find("fail").GetComponent<Animator>().SetTrigger("down");

			}else if(col.gameObject.CompareTag("Player"))
				{
				// there is no animation for destory the player

				Destroy(col.gameObject);
				Destroy (gameObject);
				print ("player died condition ");

				}
		}else if (gameObject.CompareTag ("whiteball")) {

			// or player ball mustc hit the white node; the ball not wrong it become punishment for the player
			//IN WHITEBALL YOU CAN LEFT OUT

			if (col.gameObject.CompareTag ("goalPoint")) {
				Destroy (gameObject);
				print ("ball point in goal  condition");
			} else if (col.gameObject.CompareTag ("Player")) {
				Destroy (gameObject);
				GameObject.Find ("fail").GetComponent<Animator>().SetTrigger("down");
				_stopRotation = true;
				print ("fail condition hit enemy from ball");

			}

		}



	}



}

using UnityEngine;

/// <summary>
/// Keeps one pin at a time in play and pushes it left or right on a tap.
/// </summary>
public class miniGAmeInstantiation : MonoBehaviour {
	// this script controls the loding condition of the pins;

	// this storing the game objects
	public GameObject[] objects;
	// this is the all over object

	private GameObject myobject;

	// contro;s the random instantiation numbers
	private bool _forcoroutine;
	void Start () {
		_forcoroutine = true;
		// A lost round leaves the static stop flag set; a new round clears it.
		minigameBal._stopRotation = false;
	}
	
	// Update is called once per frame
	void Update () {
		// in this loop pins loading start = don't call this object character
		if (myobject == null && !minigameBal._stopRotation) {
			// A new random pin spawns whenever the last one is destroyed, until the round stops.
			myobject = Instantiate (objects[Random.Range(0, objects.Length)], Vector3.zero, Quaternion.identity);

		}

		// here we define the mouse touch detection 
		if(Input.GetMouseButtonDown(0))
		{

			//  ray cast hit down input detection
			RaycastHit hit;

			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);

			// Taps are tested against colliders named "rightTap" and "leftTap" within 100 units.
			if (Physics.Raycast (ray, out hit, 100.0f)) {

				// No pin is left to push once a round is lost.
				if(!pause._forpause && myobject != null)
					{
				if (hit.collider.name == "rightTap") {

						//this condition preventing pins go out of collider to right 

					if (myobject.transform.position.x < 0.5f) {

						// A push starts only from the centre band, 0 to 0.5 going right, -0.5 to 0
						// going left, so a pin already pushed is not pushed further.
						if(myobject.transform.position.x>=0f)
						{

						myobject.GetComponent<Rigidbody> ().velocity = Vector3.right * 15;
						}
					}

				} else if (hit.collider.name == "leftTap") {


					//this condition preventing pins go out of collider to left 

					if (myobject.transform.position.x > -0.5f) {

						if(myobject.transform.position.x<=0f)
						{

						myobject.GetComponent<Rigidbody> ().velocity = Vector3.left * 15;
						}
					}


				}
					}

			}


		}


	
	}
}

using UnityEngine;

public class miniRotate : MonoBehaviour {
	private int y;

	// this controls the projet all rotation
	// Use this for initialization
	void Start () {
		// y grows by 2 degrees per frame, so spin speed depends on frame rate.
		y = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (!minigameBal._stopRotation) {
			transform.rotation = Quaternion.Euler (90, y, 0);

			y += 2;

		}

	
	}
}

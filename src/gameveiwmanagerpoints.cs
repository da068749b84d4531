using UnityEngine;

public class gameveiwmanagerpoints : MonoBehaviour {

	// Use this for initialization
	public UILabel scorelebel;
	void Start () {

		// Needs an object named "scorevalue" with a UILabel in the scene, or Start throws.
		scorelebel = GameObject.Find ("scorevalue").GetComponent<UILabel> ();
	}
	
	// Update is called once per frame
	void Update () {
	
		// Refreshed every frame from the shared static score.
		scorelebel.text = PelvicJointCollissionScript.Score.ToString();

	}
}

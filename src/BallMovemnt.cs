using UnityEngine;

/// <summary>
/// The kicked ball: from its spawn it travels toward the player in the left, centre or right lane,
/// picked at random. Once hit (_stopballcoltime) it stops steering and its Rigidbody carries it.
/// </summary>
public class BallMovemnt : MonoBehaviour {
	public bool ColEnterControl;
	public bool _stopballcoltime;
	public bool _forTriggerControl;
	public bool _left;
	public bool _right;
	public bool _center;
	public float speed = 6f;
	private Vector3 laneEnd;

	void Start () {
		// The player stands at (0, -1.99, -2.8); each lane ends just behind it.
		float[] lanes = { -1f, 0f, 1f };
		laneEnd = new Vector3 (lanes [Random.Range (0, lanes.Length)], -1.99f, -4f);
	}

	void Update () {
		if (!_stopballcoltime && !pause._forpause) {
			transform.position = Vector3.MoveTowards (transform.position, laneEnd, Time.deltaTime * speed);
			// A ball that reaches its lane's end untouched is gone.
			if (transform.position == laneEnd) {
				Destroy (gameObject);
			}
		}
	}
}

using UnityEngine;

/// <summary>
/// Trigger on the tagged left, center and right detector zones; each ball is tagged with its side
/// only the first time it enters any zone.
/// </summary>
public class colDetectionforAnimation : MonoBehaviour 
{
	public static bool _leftControl ;
	public static bool _rightcontrol ;
	// this bool for the controling  right side balls or center or  left side

	public static bool _centerControl ;

	void Start () {
		// bool default defining 
		_leftControl = false;
		_rightcontrol = false;
		_centerControl = false;
	
	}
	
	// Update is called once per frame
	void Update () {

		// nothing hence only trigger control we using .


	
	}

	void OnTriggerEnter(Collider ball)
	{

		// The flag stops a ball that crosses several zones from being tagged again; a missing
		// BallMovemnt component throws here.
		if(!ball.gameObject.GetComponent<BallMovemnt>()._forTriggerControl)
		{


		 ball.gameObject.GetComponent<BallMovemnt>()._forTriggerControl = true;
			// condition for left side control
		if (this.gameObject.CompareTag ("left ball det")) {
			// A left ball counts as knocked back only while the player's left back-swing flag is
			// set at the moment of entry.
			if (PlayerWork._forLeftBack) {
				



				ball.gameObject.GetComponent<BallMovemnt> ()._left = true;
				_leftControl = ball.gameObject.GetComponent<BallMovemnt> ()._left;
			} else {
		
				ball.gameObject.GetComponent<BallMovemnt> ()._left = false;
			
			}



			// center side conditon
		} else if (this.gameObject.CompareTag ("center ball det")) {

			// Center balls are tagged regardless of player state.
			ball.gameObject.GetComponent<BallMovemnt> ()._center= true;

			_centerControl = ball.gameObject.GetComponent<BallMovemnt> ()._center;
				






		} 
			// right side check condition
			else if (this.gameObject.CompareTag ("right ball det")) {

			// Same rule as the left side, using the right back-swing flag.
			if (PlayerWork._forRightBack) {
				




				ball.gameObject.GetComponent<BallMovemnt> ()._right = true;
				_rightcontrol = ball.gameObject.GetComponent<BallMovemnt> ()._right;
			} else {

				ball.gameObject.GetComponent<BallMovemnt> ()._right = false;

			}
		}
	}
	}
}

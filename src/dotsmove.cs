using UnityEngine;

public class dotsmove : MonoBehaviour {

	// Use this for initialization

	private float scrollPosX;

	public GameObject myobject ;
	void Start () {


	}
	
	// Update is called once per frame
	void Update () {
		scrollPosX = myobject.transform.localPosition.x;
		// Moves this object the opposite way to the scrolled object at a 1/9.5 ratio, clamped to
		// 0..1000, e.g. a scroll of x = -95 gives 10.
		transform.localPosition = new Vector3 (Mathf.Clamp (-scrollPosX / 9.5f, 0f, 1000f), transform.localPosition.y, transform.localPosition.z);
	
	}
}

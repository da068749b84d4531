using UnityEngine;

public class control : MonoBehaviour 
{
	public Animator myanim ;
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
	}

	/// <summary>
	/// Fires the Animator trigger named "left"; the controller must define a trigger with that
	/// exact name.
	/// </summary>
	public void left()
	{

		
		myanim.SetTrigger ("left");
	}


	public void right()
	{
		myanim.SetTrigger ("right");
	}



}

using UnityEngine;
using UnityEngine.SceneManagement;

public class gameover : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	//here we come to main menu in all game scense
	
	public void home(){

		// Every game scene returns to the main menu through this scene name.
		SceneManager.LoadScene ("menu page");


	}



}

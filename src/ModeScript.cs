using UnityEngine;
using UnityEngine.SceneManagement;

public class ModeScript : MonoBehaviour {
	/// <summary>
	/// Static, so it holds its value across scene loads but is not saved when the app closes.
	/// </summary>
	public static int mode;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// To select and limit each game mode
	/*Endless Mode*/
	public void endless()
	{
		mode = 1;
		SceneManager.LoadScene ("Endlessmode");
	}
	/*Mission mode*/
	public void mission()
	{
		
		mode = 2;
		SceneManager.LoadScene ("ModeMission");
	}
	/*MiniGame*/
	public void MiniGame()
	{
		mode = 3;
        SceneManager.LoadScene("minigame");
    }

	/*Button to go back to the main menu */
	public void Back()
	{
		SceneManager.LoadScene ("menu page");
	}
}

using UnityEngine;
using UnityEngine.SceneManagement;

public class endlessDailogs : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void Back()
	{
		
		// The scene name must match a scene in the build settings.
		SceneManager.LoadScene ("ModeScene");
	}


}

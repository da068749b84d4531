using UnityEngine;
using UnityEngine.SceneManagement;

public class Dailogsript : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Back()
    {
        // Back is ignored while pause._forpause is set.
        if (!pause._forpause)
        {
            SceneManager.LoadScene("one");
        }
    }

    public void shopButton()
    {
        SceneManager.LoadScene("shop 1");
    }
}

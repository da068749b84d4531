using UnityEngine;

public class stickmanInstatiationScript : MonoBehaviour {
    public GameObject MyStickman;

    private GameObject stickman;


    public static int countStickman;
    // Use this for initialization
    void Start () {
        countStickman = 0;
    }
	
	// Update is called once per frame
	void Update () {
	   // A destroyed stickman compares equal to null in Unity, so a new one spawns on the next
	   // frame.
	   if(stickman == null)
        {
            stickman = Instantiate(MyStickman, new Vector3(0, -1, -1), Quaternion.identity);
        }
	}
}

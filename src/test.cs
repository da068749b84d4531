using UnityEngine;

public class test : MonoBehaviour {
    public GameObject testobject;
    private GameObject character;
	// Use this for initialization
	void Start () {
        // Spawns one instance at a fixed spot when the scene starts.
        character = Instantiate(testobject, new Vector3(0f , -3.51f , -3.16f), Quaternion.identity);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Spawns one player prefab at start, chosen from PlayerPrefs. The checks run from 1 to 6, and the
 * first n whose PLAYERn and _playern keys both equal 1 selects playerprefabs[n-1], so the array
 * needs six entries. If none match, no player is created.
 */
using UnityEngine;

public class Playerinstatiation : MonoBehaviour {
    public GameObject[] playerprefabs;
    private GameObject myplayer;
    // Use this for initialization
    void Start () {
        // PlayerPrefs.GetInt returns 0 for an unset key, so a player whose keys were never saved
        // is skipped.
        if (PlayerPrefs.GetInt("PLAYER1") == 1 && PlayerPrefs.GetInt("_player1") == 1)
        {
            myplayer = Instantiate(playerprefabs[0], new Vector3(0, -1.99f, -2.8f), Quaternion.Euler(new Vector3(33, 0, 0)));
        }
        else if (PlayerPrefs.GetInt("PLAYER2") == 1 && PlayerPrefs.GetInt("_player2") == 1)
        {
            myplayer = Instantiate(playerprefabs[1], new Vector3(0, -1.99f, -2.8f), Quaternion.Euler(new Vector3(33, 0, 0)));
        }
        else if (PlayerPrefs.GetInt("PLAYER3") == 1 && PlayerPrefs.GetInt("_player3") == 1)
        {
            myplayer = Instantiate(playerprefabs[2], new Vector3(0, -1.99f, -2.8f), Quaternion.Euler(new Vector3(33, 0, 0)));
        }
        else if (PlayerPrefs.GetInt("PLAYER4") == 1 && PlayerPrefs.GetInt("_player4") == 1)
        {
            myplayer = Instantiate(playerprefabs[3], new Vector3(0, -1.99f, -2.8f), Quaternion.Euler(new Vector3(33, 0, 0)));
        }
        else if (PlayerPrefs.GetInt("PLAYER5") == 1 && PlayerPrefs.GetInt("_player5") == 1)
        {
            myplayer = Instantiate(playerprefabs[4], new Vector3(0, -1.99f, -2.8f), Quaternion.Euler(new Vector3(33, 0, 0)));
        }
        else if (PlayerPrefs.GetInt("PLAYER6") == 1 && PlayerPrefs.GetInt("_player6") == 1)
        {
            // The sixth prefab sits slightly lower, at y = -2.1 instead of -1.99, with the same 33
            // degree tilt about x.
            myplayer = Instantiate(playerprefabs[5], new Vector3(0, -2.1f, -2.8f), Quaternion.Euler(new Vector3(33, 0, 0)));
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}

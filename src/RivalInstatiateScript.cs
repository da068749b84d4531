/*
 * Spawns rival prefabs in a fixed rotation while play is running. Start fills a six-entry list and
 * sets how many rivals to spawn from ModeScript.mode and the mission number. Update starts a spawn
 * coroutine every 30 counted frames until that total runs out. Spawning halts while paused and
 * stops once PelvicJointCollissionScript._camControl reports a death.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class RivalInstatiateScript : MonoBehaviour {
    private GameObject rival;
    public GameObject MyRivals1,MyRivals2,MyRivals3,MyRivals4, MyRivals5,MyRivals6;
    bool MYControl = false;
    public static bool _BallReady = false;
    int TotalRivals = 0;
    int rivalIndex;
    int count;
    private List<GameObject> RivalsList = new List<GameObject>();
    Coroutine mycor = null;
    // Use this for initialization
    void Start()
    {
        _BallReady = false;
        RivalsList.Add(MyRivals1);
        RivalsList.Add(MyRivals2);
        RivalsList.Add(MyRivals3);
        RivalsList.Add(MyRivals4);
        RivalsList.Add(MyRivals5);
        RivalsList.Add(MyRivals6);
        rivalIndex = 0;
        count = 0;

        // Mode 1 allows 5000 rivals, and mode 2 takes the total from the camera's mission script
        // for missions 1 to 40; any other case leaves 0, and then no rival spawns.
        if (ModeScript.mode == 1)
        {
            TotalRivals = 5000;
            print("TotalRivals " + TotalRivals);
        }
        else if (ModeScript.mode == 2)
        {
            if (one.missionNo <= 30 && one.missionNo > 0)
            {
                TotalRivals = GameObject.Find("Main Camera").GetComponent<missionBallGenerate>().TotalObjects;
            }
            else if (one.missionNo <= 40 && one.missionNo > 30)
            {
                TotalRivals = GameObject.Find("Main Camera").GetComponent<SurvivalModeBall>().TotalObjects;
            }
        }
        else if (ModeScript.mode == 3)
        {
        }

    }
    // Update is called once per frame
    void Update()
    {
        if (help.helptime == false)
        {
            if (PelvicJointCollissionScript._camControl == false)
            {
                if (pause._forpause == false)
                {
                    // count starts at 0, so the first spawn comes on the first running frame and
                    // then on every 30th, about twice a second at 60 frames per second; count does
                    // not advance while paused.
                    if (count % 30 == 0)
                    {
                        mycor = StartCoroutine(StickmanWhite());
                    }
                    count++;

                }
            }
            if (pause._forpause == true)
            {
                // Pausing stops the latest spawn coroutine if it has not yet reached its
                // Instantiate.
                StopCoroutine(mycor);
            }
        }
    }

    IEnumerator StickmanWhite()
    {
        if (TotalRivals != 0)
        {
            yield return new WaitForSeconds(0);
            // Rivals appear at x = 9, z = 6 at the spawner's height, turned -90 degrees about y.
            rival = Instantiate(RivalsList[rivalIndex], new Vector3(9, transform.position.y, 6), Quaternion.Euler(new Vector3(0, -90, 0)));
            TotalRivals--;
            rivalIndex++;
            // The index wraps after the sixth prefab, so the seventh spawn reuses MyRivals1.
            if (rivalIndex >= RivalsList.Count)
            {
                rivalIndex = 0;
            }
        }
    }
}

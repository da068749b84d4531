/*
 * Slides this object along y -3 by 0.05 units per frame, right from x -7 until x passes 3, then
 * left until it passes -3, so after the first pass it swings between about -3 and 3.
 */
using UnityEngine;

public class TargetKnockout : MonoBehaviour {
    float x;
    int count;
    float speed;
	void Start () {
        x = -7f;
        count = 0;
        speed = 0.05f;
	}
	void Update () {
        transform.position = new Vector3(x, -3f, 1f);
        if (count == 0)
        {
            if (x <= 3f)
            {
                x = x + speed;
            }
            else
            {
                count = 1;
            }
        }
        else if (x >= -3f)
        {
            x = x - speed;
        }
        else
        {
            count = 0;
        }
	}
}

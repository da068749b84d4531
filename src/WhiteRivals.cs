/*
 * While not paused, walks this object toward x 0.5 at 2 units per second and triggers hit on
 * arrival, then in the same frame turns it toward x -8, triggers run and sets
 * RivalInstatiateScript._BallReady so a ball can spawn, and destroys it when it reaches x -8.
 * Pausing disables the Animator each frame and unpausing enables it again.
 */
using UnityEngine;

public class WhiteRivals : MonoBehaviour {
    Vector3 Targetpos;
    int ballsReleased;
    bool _HitDone;
    void Start () {

        // The target keeps the starting height, so the walk changes only x and z.
        Targetpos = new Vector3(0.5f, transform.position.y, 6);
        _HitDone = false;
        ballsReleased = 0;
        GetComponent<Animator>().enabled = true;
    }
    void Update () {
        
        if (!pause._forpause) {
            GetComponent<Animator>().enabled = true;
            transform.position = Vector3.MoveTowards(transform.position, Targetpos, Time.deltaTime * 2);
            if (transform.position == Targetpos && !_HitDone && ballsReleased == 0)
            {
                GetComponent<Animator>().SetTrigger("hit");
                _HitDone = true;
            }

            // After the hit the target moves to x -8. The ball is released exactly once, and
            // ballsReleased 1 keeps this block from running again.
            if (_HitDone && ballsReleased == 0)
            {

                Targetpos = new Vector3(-8, transform.position.y, 6);
                transform.position = Vector3.MoveTowards(transform.position, Targetpos, Time.deltaTime * 2);
                GetComponent<Animator>().SetTrigger("run");
                GetComponent<Animator>().enabled = true;
                RivalInstatiateScript._BallReady = true;
                ballsReleased = 1;
            }

            // Cannot run, because ballsReleased is already 1 after the hit.
            if (transform.position == Targetpos && _HitDone && ballsReleased == 0)
            {
                GetComponent<Animator>().SetTrigger("hit");
                GetComponent<Animator>().enabled = true;
                _HitDone = false;
            }

            // The target was moved to x -8 earlier in the same frame as the hit, so this fires
            // only at the far end.
            if (transform.position == Targetpos)
            {
                Destroy(gameObject);
            }
        }
        if (pause._forpause)
        {
            GetComponent<Animator>().enabled = false;
        }
    }
}

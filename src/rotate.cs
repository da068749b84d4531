/*
 * After RotatePlayer, spins the object about Y by 2 degrees per frame until y reaches a stop
 * value.
 */
using UnityEngine;

public class rotate : MonoBehaviour
{
    int y;
    private bool _forRotate;
    // Use this for initialization
    void Start()
    {
        _forRotate = true;
    }

    // Update is called once per frame
    void Update()
    {

        if (!_forRotate)
        {
            print("hi");
            // The rotation uses y before the increment, so a stop at y = 70 leaves the object at
            // 68 degrees; from 360, the next press steps y to 362, which the check below wraps to
            // 0.
            transform.rotation = Quaternion.Euler(0f, y, 0f);
            y += 2;

        }
        if (y == 70 || y == 140 || y == 210 || y == 280 || y == 360)
        {
            _forRotate = true;
        }
        if (y > 360)
        {
            y = 0;
        }
    }
    public void RotatePlayer()
    {
        _forRotate = false;
    }
}

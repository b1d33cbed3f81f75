/*
 * Cycles a smoothcam through three preset height and distance pairs, one step per Change_cam call.
 */
using UnityEngine;

public class changecam : MonoBehaviour
{
    public smoothcam cam;


    /// <summary>
    /// Number of the preset applied on the next call; Start applies preset 1 and leaves this at 2.
    /// </summary>
    int pos = 1;

    public float cam1_height;
    public float cam1_distance;

    public float cam2_height;
    public float cam2_distance;
    public float cam3_height;
    public float cam3_distance;

    void Start()
    {
        Change_cam();
    }

    public void Change_cam()
    {
        if (pos == 1)
        {
            cam.height = cam1_height;
            cam.distance = cam1_distance;
        }
        else if (pos == 2)
        {
            cam.height = cam2_height;
            cam.distance = cam2_distance;
        }
        else if(pos == 3)
        {
            cam.height = cam3_height;
            cam.distance = cam3_distance;
        }

        // The counter advances after the preset is applied, so repeated calls go 1, 2, 3, then
        // back to 1.
        if (pos == 3)
        {
            pos = 1;
        }
        else
        {
            pos++;
        }
    }
}

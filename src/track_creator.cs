/*
 * Each call steps forward by length along z, then places a copy of the track template there.
 */
using UnityEngine;

public class track_creator : MonoBehaviour
{
    public GameObject track;
    public float length;

    public void createTrack()
    {
        transform.position += new Vector3(0, 0, length);
        Instantiate(track, transform.position, transform.rotation);
    }
}

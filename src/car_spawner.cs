/*
 * Spawns the car stored under the PlayerPrefs key "car" at this object's position and rotation.
 */
using UnityEngine;

public class car_spawner : MonoBehaviour
{
    public GameObject[] cars;
    private void Awake()
    {
        Instantiate(cars[PlayerPrefs.GetInt("car")], gameObject.transform.position,gameObject.transform.rotation);
    }
}

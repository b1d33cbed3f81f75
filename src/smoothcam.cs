using UnityEngine;

public class smoothcam : MonoBehaviour
{
    public Transform target;
    public float height;
    public float distance;

    void LateUpdate()
    {
        // The spawned car is the one tagged Player.
        if (target == null)
        {
            target = GameObject.FindWithTag("Player").transform;
        }
        transform.position = target.position + new Vector3(0, height, -distance);
    }
}

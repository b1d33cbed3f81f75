using UnityEngine;

public class colidescript : MonoBehaviour
{
    public track_creator t;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter(Collider other)
    {
        // Only objects tagged Player trigger; each entry calls createTrack again.
        if (other.gameObject.tag == "Player") {
            t.createTrack ();
        }

    }
}

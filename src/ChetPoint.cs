/*
 * A Player-tagged trigger entry moves the SpawnPoint transform here, so Respawn, given that same
 * transform, returns the player to this spot.
 */
using UnityEngine;

public class ChetPoint : MonoBehaviour {

    public Transform SpawnPoint;
    public GameObject personaje;

    // Use this for initialization
    void Start () {
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))            
        {
            SpawnPoint.position = new Vector3(transform.position.x, transform.position.y, transform.position.z);
        }

    }
}

/*
 * A Player-tagged trigger entry moves the player object to SpawnPoint's current position.
 */
using UnityEngine;

public class Respawn : MonoBehaviour {
    public Transform SpawnPoint;
    public GameObject player;
	void OnTriggerEnter2D(Collider2D collider){
		if (collider.tag.Equals ("Player")) {
			player.transform.position = SpawnPoint.position;
		}
	}
    }

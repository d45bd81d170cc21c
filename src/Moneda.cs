using UnityEngine;

public class Moneda : MonoBehaviour
{
    public GameObject SounCoins;
    public int puntosGanados = 5;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            SounCoins.GetComponent<AudioSource>().Play();
            // Sends puntosGanados (5 by default) as the notification data.
            NotificationCenter.DefaultCenter().PostNotification(this, "IncrementarPuntos", puntosGanados);

        }
        // The coin is destroyed on any trigger contact, but only the player scores.
        Destroy(gameObject);
    }
}

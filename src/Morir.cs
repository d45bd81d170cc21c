/*
 * Ends the run when the player touches this trigger. It hides the pause button and the player,
 * then shows the game-over object. It also stops running and crouching through the same
 * notifications and sounds as a crouch release.
 */
using UnityEngine;

public class Morir : MonoBehaviour
{
    public GameObject GameOver;
    public GameObject Player;
    public GameObject SonidoAgachado;
    public GameObject SonidoCorriendo;
    public GameObject PauseOFF;
    

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            PauseOFF.SetActive(false);
            Player.SetActive(false);
            GameOver.SetActive(true);

            // These two posts match the ones BotonAgachar sends on release, so listeners stop as
            // they would after a crouch.
            NotificationCenter.DefaultCenter().PostNotification(this, "Parar");
            NotificationCenter.DefaultCenter().PostNotification(this, "HUMOparar");
            SonidoAgachado.GetComponent<AudioSource>().Stop();
            SonidoCorriendo.GetComponent<AudioSource>().Stop();

        }
    }
}

/*
 * Drives crouching through notifications. Pressing plays the crouch sound and posts "Agachar" and
 * "HUMO"; releasing posts "Parar" and "HUMOparar" and stops the sound. Listeners therefore see a
 * start and stop pair for every press and release.
 */
using UnityEngine;

public class BotonAgachar : MonoBehaviour
{
    public GameObject SonidoAgachado;
    public GameObject Corriendo;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    private void OnMouseDown()
    {

        
        SonidoAgachado.GetComponent<AudioSource>().Play();
        
        NotificationCenter.DefaultCenter().PostNotification(this, "Agachar");
        NotificationCenter.DefaultCenter().PostNotification(this, "HUMO");

    }
    private void OnMouseUp()
    {
        // The same stop notifications are posted by Morir when the player dies.
        NotificationCenter.DefaultCenter().PostNotification(this, "Parar");
        NotificationCenter.DefaultCenter().PostNotification(this, "HUMOparar");
        SonidoAgachado.GetComponent<AudioSource>().Stop();
    }

}

/*
 * Works as a press-and-release button: pressing shows the pressed-button object and plays the
 * first click sound, and releasing hides it, plays the second sound and hides the notice object.
 */
using UnityEngine;

public class CerrarAviso : MonoBehaviour
{
    public GameObject AvisoCerrar;
    public GameObject ButtonGrande;
    public GameObject BUTTON1;
    public GameObject BUTTON2;

    private void OnMouseDown()
    {
        ButtonGrande.SetActive(true);
        BUTTON1.GetComponent<AudioSource>().Play();
    }
    private void OnMouseUp()
    {
        ButtonGrande.SetActive(false);
        BUTTON2.GetComponent<AudioSource>().Play();
        AvisoCerrar.SetActive(false);
    }
}

/*
 * Resumes play from the pause view. Pressing shows the pressed-button object, plays a click sound
 * and starts the level music. Releasing hides that object, plays the second sound and restores
 * normal time. It also hides the pause view and turns the player and crouch-sound objects back on.
 */
using UnityEngine;

public class PausePlay : MonoBehaviour
{
    public GameObject CamaraPause;
    public GameObject MainCamera;
    public GameObject Player;
    public GameObject BUTTON1;
    public GameObject BUTTON2;
    public GameObject ButtonGrande;
    public GameObject SonidoAgachado;
    public GameObject MusicaLevel;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        ButtonGrande.SetActive(true);
        BUTTON1.GetComponent<AudioSource>().Play();


        MusicaLevel.GetComponent<AudioSource>().Play();

    }
    private void OnMouseUp()
    {
        ButtonGrande.SetActive(false);
        BUTTON2.GetComponent<AudioSource>().Play();
        Invoke("CargarNivelJuego", BUTTON2.GetComponent<AudioSource>().clip.length);


        // This restores the time scale that Pause set to 0, so physics and scaled timers run
        // again.
        Time.timeScale = 1;
        CamaraPause.SetActive(false);
        Player.SetActive(true);
        SonidoAgachado.SetActive(true);
    }
}

/*
 * Pauses the game when clicked. It pauses the level music and stops scaled time, then shows the
 * pause view. It also turns off the player and the running and crouching sound objects before
 * playing the pause sound.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
    public GameObject CamaraPause;
    public GameObject MainCamera;
    public GameObject Player;
    public GameObject SonidoCorrer;
    public GameObject SonidoPause;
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
        


        MusicaLevel.GetComponent<AudioSource>().Pause();

        // Setting timeScale to 0 freezes physics, Invoke delays and scaled timers until something
        // sets it back to 1.
        Time.timeScale = 0;
        CamaraPause.SetActive(true);
        Player.SetActive(false);
        SonidoCorrer.SetActive(false);
        SonidoAgachado.SetActive(false);
        SonidoPause.GetComponent<AudioSource>().Play();



    }
}

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class BotonPlay : MonoBehaviour
{
    //cada cuando se activa anuncio intersticial
    private const int partidaParaIntersticial = 15;

    //cargar nueva escena
    public GameObject ButtonGrande;
    public GameObject BUTTON1;
    public GameObject BUTTON2;
    /// <summary>
    /// Must match the name of a scene included in the build.
    /// </summary>
    public string nombreEscenaParaCargar = "GameScene";
    //activar el anuncio intersticial al terminar la partida
    public bool activarIntersticial = true;


    //cada vez que iniciamos se activa 1
    public static int partidaSiguiente = 1;

    private void OnMouseDown()
    {
        ButtonGrande.SetActive(true);
         BUTTON1.GetComponent<AudioSource>().Play();
    }
    private void OnMouseUp()
    {
        ButtonGrande.SetActive(false);
        BUTTON2.GetComponent<AudioSource>().Play();
        // The scene load waits for the release clip's length so the scene change doesn't cut the
        // sound off.
        Invoke("CargarNivelJuego", BUTTON2.GetComponent<AudioSource>().clip.length);
        // Pause sets this to 0. Invoke runs on scaled time, so the delayed load would never fire
        // without restoring it.
        Time.timeScale = 1;
    }
    //_________________________________________NIVEL JUEGO_______________________________________________

    //cargar nivel juego
    void CargarNivelJuego()
    {
        //si la bandera esta activado
        if (activarIntersticial)
        {
            // The static counter survives scene loads and runs 1..15, so every 15th load reaches
            // here.
            if (partidaSiguiente >= partidaParaIntersticial)
            {

                //verificar la carga antes de mostrar
                if (Advertisement.IsReady())
                {
                    //mostrar el anuncio
                    Advertisement.Show();
                }


                // Resets whether or not the ad was ready.
                partidaSiguiente = 1;
            }
          
            else
            {
                partidaSiguiente++;
            }
        }

        // Runs right after Show(); the ad is not waited for.
        SceneManager.LoadScene(nombreEscenaParaCargar);
    
    }
}

/*
 * Adds one point per IncrementarPuntos call, keeps the best in the puntos key, and shows that
 * stored value on both labels each frame.
 */
using UnityEngine;

public class Puntos : MonoBehaviour {
    public int PuntosGanados;
    public TextMesh marcador;
    public TextMesh marcadorGameOver;

	// Use this for initialization
	void Start () {
        // The name passed here matches the IncrementarPuntos method below, which receives a
        // Notification.
        NotificationCenter.DefaultCenter().AddObserver(this, "IncrementarPuntos");
	}

    void IncrementarPuntos(Notification notificacion)
    {
        PuntosGanados = PuntosGanados + 1;

        if(PuntosGanados > PlayerPrefs.GetInt("puntos"))
        {
            PlayerPrefs.SetInt ("puntos", PuntosGanados);
        }
        else if (PuntosGanados < PlayerPrefs.GetInt ("puntos"))
        {
            // Stored 10 with a counter of 1 pulls the counter to 10, so the next call gives 11 and
            // saves it.
            PuntosGanados = PlayerPrefs.GetInt ("puntos", PuntosGanados);
        }
    }
	
	// Update is called once per frame
	void Update ()
    {
        marcador.text = PlayerPrefs.GetInt("puntos") + "";
        marcadorGameOver.text = PlayerPrefs.GetInt("puntos") + "";

    }
}

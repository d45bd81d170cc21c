using UnityEngine;

public class CambiarNiveles : MonoBehaviour {

    // aqui indico el nombre de la escena a cargar al chocar con el personaje
    public string nombreEscenaParaCargar = "GameScene";

    /// <summary>
    /// Loads the named scene when the player enters. The name must match a scene added to the build
    /// settings.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider )
    {
        // si el elemento colisionado con este es el personaje
        if (collider.tag.Equals("Player"))
        {
            // pasamos a la siguiente escena con el nombre que hemos puesto en el inspector
            UnityEngine.SceneManagement.SceneManager.LoadScene(nombreEscenaParaCargar);
        }
	}
}

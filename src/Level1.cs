/*
 * Pressing shows ButtonGrande with one sound, and releasing hides it, plays a second sound, then
 * loads the named scene.
 */
using UnityEngine;

public class Level1 : MonoBehaviour {
    public GameObject ButtonGrande; 
    public GameObject BUTTON1; 
    public GameObject BUTTON2;
    public string nombreEscenaParaCargar = "Level1";
    void OnMouseDown(){
		ButtonGrande.SetActive (true);
		BUTTON1.GetComponent<AudioSource>().Play();
	}

	void OnMouseUp(){
		ButtonGrande.SetActive (false);
		BUTTON2.GetComponent<AudioSource>().Play();
		// The load waits for the clip's length so the sound finishes, and Invoke finds the method
		// by its name string.
		Invoke ("CargarNivelJuego", BUTTON2.GetComponent<AudioSource>().clip.length);
    }

    void CargarNivelJuego(){
        UnityEngine.SceneManagement.SceneManager.LoadScene(nombreEscenaParaCargar);
    }
}

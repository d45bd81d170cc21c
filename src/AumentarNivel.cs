/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and keeps the desbloqueoB2 counter and
 * the saved B2 key at their larger value.
 */
using UnityEngine;

public class AumentarNivel : MonoBehaviour {
    private int desbloqueoB2;
    public GameObject SonidoDeLLegada;
	void OnTriggerEnter2D (Collider2D collider){

        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB2 = desbloqueoB2 + 1 ;

            // A missing key reads as 0, so the first entry saves 1.
            if(desbloqueoB2 > PlayerPrefs.GetInt("B2")){
			    PlayerPrefs.SetInt("B2",desbloqueoB2);
		    }
		    else if ( desbloqueoB2 < PlayerPrefs.GetInt("B2"))
		    {
			    desbloqueoB2 = PlayerPrefs.GetInt ("B2", desbloqueoB2);
		    }
        }
	}
}

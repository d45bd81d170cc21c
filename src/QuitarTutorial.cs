/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved DT key to this
 * object's count, which DesbloquiarLevels uses to deactivate its DT object.
 */
using UnityEngine;

public class QuitarTutorial : MonoBehaviour {
    private int Tutorial;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            Tutorial = Tutorial + 1;

            if (Tutorial > PlayerPrefs.GetInt("DT"))
            {
                PlayerPrefs.SetInt("DT", Tutorial);
            }
            else if (Tutorial < PlayerPrefs.GetInt("DT"))
            {
                // If DT holds 2 and the count is 1, the count becomes 2.
                Tutorial = PlayerPrefs.GetInt("DT", Tutorial);
            }
        }
    }
}

/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L10 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level10.
 */
using UnityEngine;

public class DesLevel10 : MonoBehaviour {

    private int desbloqueoL10;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL10 = desbloqueoL10 + 1;

            if(desbloqueoL10 > PlayerPrefs.GetInt("L10"))
            {
                PlayerPrefs.SetInt("L10", desbloqueoL10);
            }
            else if (desbloqueoL10 < PlayerPrefs.GetInt("L10"))
            {
                // If L10 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL10 = PlayerPrefs.GetInt("L10", desbloqueoL10);
            }
        }
    }
}

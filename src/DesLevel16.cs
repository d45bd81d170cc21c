/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L16 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level16.
 */
using UnityEngine;

public class DesLevel16 : MonoBehaviour {

    private int desbloqueoL16;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL16 = desbloqueoL16 + 1;

            if (desbloqueoL16 > PlayerPrefs.GetInt("L16"))
            {
                PlayerPrefs.SetInt("L16", desbloqueoL16);
            }
            else if (desbloqueoL16 < PlayerPrefs.GetInt("L16"))
            {
                // If L16 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL16 = PlayerPrefs.GetInt("L16", desbloqueoL16);
            }
        }
    }
}

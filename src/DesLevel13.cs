/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L13 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level13.
 */
using UnityEngine;

public class DesLevel13 : MonoBehaviour {

    private int desbloqueoL13;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL13 = desbloqueoL13 + 1;

            if (desbloqueoL13 > PlayerPrefs.GetInt("L13"))
            {
                PlayerPrefs.SetInt("L13", desbloqueoL13);
            }
            else if (desbloqueoL13 < PlayerPrefs.GetInt("L13"))
            {
                // If L13 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL13 = PlayerPrefs.GetInt("L13", desbloqueoL13);
            }
        }
    }
}

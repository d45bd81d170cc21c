/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L15 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level15.
 */
using UnityEngine;

public class DesLevel15 : MonoBehaviour {

    private int desbloqueoL15;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL15 = desbloqueoL15 + 1;

            if (desbloqueoL15 > PlayerPrefs.GetInt("L15"))
            {
                PlayerPrefs.SetInt("L15", desbloqueoL15);
            }
            else if (desbloqueoL15 < PlayerPrefs.GetInt("L15"))
            {
                // If L15 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL15 = PlayerPrefs.GetInt("L15", desbloqueoL15);
            }
        }
    }
}

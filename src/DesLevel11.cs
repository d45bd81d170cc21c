/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L11 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level11.
 */
using UnityEngine;

public class DesLevel11 : MonoBehaviour {

    private int desbloqueoL11;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL11 = desbloqueoL11 + 1;

            if (desbloqueoL11 > PlayerPrefs.GetInt("L11"))
            {
                PlayerPrefs.SetInt("L11", desbloqueoL11);
            }
            else if (desbloqueoL11 < PlayerPrefs.GetInt("L11"))
            {
                // If L11 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL11 = PlayerPrefs.GetInt("L11", desbloqueoL11);
            }
        }
    }
}

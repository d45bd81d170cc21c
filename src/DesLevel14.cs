/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L14 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level14.
 */
using UnityEngine;

public class DesLevel14 : MonoBehaviour {

    private int desbloqueoL14;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL14 = desbloqueoL14 + 1;

            if (desbloqueoL14 > PlayerPrefs.GetInt("L14"))
            {
                PlayerPrefs.SetInt("L14", desbloqueoL14);
            }
            else if (desbloqueoL14 < PlayerPrefs.GetInt("L14"))
            {
                // If L14 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL14 = PlayerPrefs.GetInt("L14", desbloqueoL14);
            }
        }
    }
}

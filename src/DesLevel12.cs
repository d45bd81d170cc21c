/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved L12 key to this
 * object's entry count, which DesbloqueoNiveles uses to hide level12.
 */
using UnityEngine;

public class DesLevel12 : MonoBehaviour {

    private int desbloqueoL12;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoL12 = desbloqueoL12 + 1;

            if (desbloqueoL12 > PlayerPrefs.GetInt("L12"))
            {
                PlayerPrefs.SetInt("L12", desbloqueoL12);
            }
            else if (desbloqueoL12 < PlayerPrefs.GetInt("L12"))
            {
                // If L12 holds 2 and the count is 1, the count adopts 2.
                desbloqueoL12 = PlayerPrefs.GetInt("L12", desbloqueoL12);
            }
        }
    }
}

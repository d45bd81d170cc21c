/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved B3 key to this
 * object's entry count, which DesbloquiarLevels uses to hide level3.
 */
using UnityEngine;

public class DesLVL3 : MonoBehaviour {
    private int desbloqueoB3;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {

        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB3 = desbloqueoB3 + 1; 

            if (desbloqueoB3 > PlayerPrefs.GetInt("B3"))
            {
                PlayerPrefs.SetInt("B3", desbloqueoB3);
            }
            else if (desbloqueoB3 < PlayerPrefs.GetInt("B3"))
            {
                // If B3 holds 2 and the count is 1, the count becomes 2.
                desbloqueoB3 = PlayerPrefs.GetInt("B3", desbloqueoB3);
            }
        }
    }
}

/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved B7 key to this
 * object's entry count, which DesbloquiarLevels uses to hide level7.
 */
using UnityEngine;

public class DesLVL7 : MonoBehaviour {
    private int desbloqueoB7;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {

        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB7 = desbloqueoB7 + 1; 

            if (desbloqueoB7 > PlayerPrefs.GetInt("B7"))
            {
                PlayerPrefs.SetInt("B7", desbloqueoB7);
            }
            else if (desbloqueoB7 < PlayerPrefs.GetInt("B7"))
            {
                // If B7 holds 2 and the count is 1, the count becomes 2.
                desbloqueoB7 = PlayerPrefs.GetInt("B7", desbloqueoB7);
            }
        }
    }
}

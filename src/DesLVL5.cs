/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved B5 key to this
 * object's entry count, which DesbloquiarLevels uses to hide level5.
 */
using UnityEngine;

public class DesLVL5 : MonoBehaviour {
    private int desbloqueoB5;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB5 = desbloqueoB5 + 1; 

            if (desbloqueoB5 > PlayerPrefs.GetInt("B5"))
            {
                PlayerPrefs.SetInt("B5", desbloqueoB5);
            }
            else if (desbloqueoB5 < PlayerPrefs.GetInt("B5"))
            {
                // If B5 holds 2 and the count is 1, the count becomes 2.
                desbloqueoB5 = PlayerPrefs.GetInt("B5", desbloqueoB5);
            }
        }
    }
}

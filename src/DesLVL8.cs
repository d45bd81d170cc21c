/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved B8 key to this
 * object's entry count, which DesbloquiarLevels uses to hide level8.
 */
using UnityEngine;

public class DesLVL8 : MonoBehaviour {
    private int desbloqueoB8;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB8 = desbloqueoB8 + 1; 

            if (desbloqueoB8 > PlayerPrefs.GetInt("B8"))
            {
                PlayerPrefs.SetInt("B8", desbloqueoB8);
            }
            else if (desbloqueoB8 < PlayerPrefs.GetInt("B8"))
            {
                // If B8 holds 2 and the count is 1, the count becomes 2.
                desbloqueoB8 = PlayerPrefs.GetInt("B8", desbloqueoB8);
            }
        }
    }
}

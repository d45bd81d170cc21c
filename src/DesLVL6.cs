/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved B6 key to this
 * object's entry count, which DesbloquiarLevels uses to hide level6.
 */
using UnityEngine;

public class DesLVL6 : MonoBehaviour {
    private int desbloqueoB6;
    public GameObject SonidoDeLLegada;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB6 = desbloqueoB6 + 1;

            if (desbloqueoB6 > PlayerPrefs.GetInt("B6"))
            {
                PlayerPrefs.SetInt("B6", desbloqueoB6);
            }
            else if (desbloqueoB6 < PlayerPrefs.GetInt("B6"))
            {
                // If B6 holds 2 and the count is 1, the count becomes 2.
                desbloqueoB6 = PlayerPrefs.GetInt("B6", desbloqueoB6);
            }
        }
    }
}

/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and raises the saved B4 key to this
 * object's entry count, which DesbloquiarLevels uses to hide level4.
 */
using UnityEngine;

public class DesLVL4 : MonoBehaviour
{
    private int desbloqueoB4;
    public GameObject SonidoDeLLegada;
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            desbloqueoB4 = desbloqueoB4 + 1;

            if (desbloqueoB4 > PlayerPrefs.GetInt("B4"))
            {
                PlayerPrefs.SetInt("B4", desbloqueoB4);
            }
            else if (desbloqueoB4 < PlayerPrefs.GetInt("B4"))
            {
                // If B4 holds 2 and the count is 1, the count becomes 2.
                desbloqueoB4 = PlayerPrefs.GetInt("B4", desbloqueoB4);
            }
        }
    }
}

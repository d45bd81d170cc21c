/*
 * Each Player-tagged trigger entry adds 20 and saves the total to the x20 key when larger, which
 * Restax20 compares against 20.
 */
using UnityEngine;

public class DesbloLVL8 : MonoBehaviour {

    /// <summary>
    /// Public, so its starting value comes from the Inspector.
    /// </summary>
    public int desbloqueox20;

    void OnTriggerEnter2D(Collider2D collider)
    {
       if (collider.tag.Equals("Player"))
        {
            desbloqueox20 = desbloqueox20 + 20;

            if (desbloqueox20 > PlayerPrefs.GetInt("x20"))
            {
                PlayerPrefs.SetInt("x20", desbloqueox20);
            }
            else if (desbloqueox20 < PlayerPrefs.GetInt("x20"))
            {
                desbloqueox20 = PlayerPrefs.GetInt("x20", desbloqueox20);
            }
        }
    }
    }

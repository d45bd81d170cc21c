/*
 * Counts how often the player enters this trigger and keeps the counter and the saved "ROJO"
 * preference in step, so both hold the larger of the two values.
 */
using UnityEngine;

public class AcMenRojo : MonoBehaviour
{
    private int ROJO;

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            ROJO++;
            //guardar puntos
            if (ROJO > PlayerPrefs.GetInt("ROJO"))
            {
                PlayerPrefs.SetInt("ROJO", ROJO);
            }
            else if (ROJO < PlayerPrefs.GetInt("ROJO"))
            {
                // For example, with 3 saved, the first entry makes ROJO 1, which is lower, so ROJO
                // becomes 3; the next entry gives 4, which is then saved.
                ROJO = PlayerPrefs.GetInt("ROJO", ROJO);
            }
        }
    }
}

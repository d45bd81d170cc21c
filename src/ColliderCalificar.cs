/*
 * Adds 1 to the shared "ccc" rating counter whenever the player enters this trigger. It then syncs
 * the count with the saved value, keeping whichever is larger.
 */
using UnityEngine;

public class ColliderCalificar : MonoBehaviour
{
    public int calificar;

    void OnTriggerEnter2D(Collider2D collider)
    {
        //if player taks collider
        if (collider.tag == "Player")
        {

            // The stored value is read before the next increment, so with 4 saved, an entry from 0
            // gives 1, and the field is then raised to 4.
            calificar++;
            //guardar puntos
            if (calificar > PlayerPrefs.GetInt("ccc"))
            {
                PlayerPrefs.SetInt("ccc", calificar);
            }
            else if (calificar < PlayerPrefs.GetInt("ccc"))
            {
                calificar = PlayerPrefs.GetInt("ccc", calificar);


            }
        }

        }
}

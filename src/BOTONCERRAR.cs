/*
 * Hides the toca object each time this collider is clicked.
 */
using UnityEngine;

public class BOTONCERRAR : MonoBehaviour
{
    public GameObject toca;
   

    private void OnMouseDown()
    {
        toca.SetActive(false);
    }

   
}

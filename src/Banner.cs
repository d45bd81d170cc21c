/*
 * Opens a store page in the device browser when clicked.
 */
using UnityEngine;

public class Banner : MonoBehaviour
{
   

    private void OnMouseDown()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Soldavo.FoxRun&hl=es");

    }
    
}

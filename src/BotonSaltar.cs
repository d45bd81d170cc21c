/*
 * Posts a "jump" notification to the default center on each press.
 */
using UnityEngine;

public class BotonSaltar : MonoBehaviour
{
   

    private void OnMouseDown()
    {
        NotificationCenter.DefaultCenter().PostNotification(this, "jump");
    }
}

using UnityEngine;

public class Activar : MonoBehaviour
{
    public GameObject True;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Shows the target when the player enters. Nothing here hides it again.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            True.SetActive(true);
        }
    }
}

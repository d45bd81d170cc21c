using UnityEngine;

public class Desactivar : MonoBehaviour
{
    public GameObject toca;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Hides the target when the player enters. Other tags are ignored.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            toca.SetActive(false);
        }
    }
}

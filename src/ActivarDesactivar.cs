using UnityEngine;

public class ActivarDesactivar : MonoBehaviour
{
    public GameObject Desactivar;
    public GameObject Activar;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    
    /// <summary>
    /// When the player enters, one object is swapped for the other. Other tags are ignored.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            Desactivar.SetActive(false);
            Activar.SetActive(true);

        }
    }
}

using UnityEngine;

public class QuitarCollider : MonoBehaviour
{
    public GameObject Desactivar;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Hides the target when the player enters. Other colliders are ignored.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            Desactivar.SetActive(false);
        }
    }
}

using UnityEngine;

public class ActivarSonidoGolpe : MonoBehaviour
{
    
    public GameObject Sonido;
    


    

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Plays the hit sound only for colliders tagged "Golpe-1". Everything else is ignored.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Golpe-1")
        {
            Sonido.GetComponent<AudioSource>().Play();

        }
    }
}

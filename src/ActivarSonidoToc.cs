using UnityEngine;

public class ActivarSonidoToc : MonoBehaviour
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
    /// Plays the sound on every player entry. Other tags do nothing.
    /// </summary>
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.tag == "Player")
        {
            Sonido.GetComponent<AudioSource>().Play();

        }
    }
}

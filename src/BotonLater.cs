/*
 * Acts as the rating prompt's dismiss button. Its press and release show and hide the
 * pressed-button object with two click sounds. Release adds 1 to the shared "ccc" counter; Update
 * saves it on the next frame, and AcCalificar then reads it.
 */
using UnityEngine;

public class BotonLater : MonoBehaviour
{
    public int calificar;

    public GameObject BUTTON1;
    public GameObject BUTTON2;

    public GameObject Boton2;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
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


    private void OnMouseDown()
    {
        Boton2.SetActive(true);
        BUTTON1.GetComponent<AudioSource>().Play();
    }
    private void OnMouseUp()
    {
        Boton2.SetActive(false);
        BUTTON2.GetComponent<AudioSource>().Play();
        // For example, a stored 2 becomes 3, which hides the prompt; pressing "later" twice more
        // reaches 5, which shows it again.
        calificar += 1;
        
    }
}

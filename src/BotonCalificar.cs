/*
 * Shares a rating counter through the "ccc" preference. Each Update, every class here syncs its
 * own field with the stored value, keeping whichever is larger, so the stored value never drops.
 * BotonCalificar opens the rating page on release and adds 20 to its field, which the next Update
 * saves. AcCalificar reads that shared value to decide, each frame, whether the prompt object cali
 * is shown.
 */
using UnityEngine;

public class AcCalificar : MonoBehaviour
{
    public int calificar;
    public GameObject cali;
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
        // Values 2, 5 and 10 show the prompt, while 3, 4, 6 to 9 and anything from 11 up hide it.
        // At 0 or 1 no branch matches, so the prompt keeps its current state.
        if (calificar == 2)
        {
            cali.SetActive(true);

        }
        else if (calificar == 3)
        {
            cali.SetActive(false);

        }

        else if (calificar == 4)
        {
            cali.SetActive(false);

        }
        else if (calificar == 5)
        {
            cali.SetActive(true);

        }
        else if (calificar == 6)
        {
            cali.SetActive(false);

        }
        else if (calificar == 7)
        {
            cali.SetActive(false);

        }
        else if (calificar == 8)
        {
            cali.SetActive(false);

        }
        else if (calificar == 9)
        {
            cali.SetActive(false);

        }
        else if (calificar == 10)
        {
            cali.SetActive(true);

        }
        else if (calificar >= 11)
        {
            cali.SetActive(false);

        }
    }
}
public class BotonCalificar : MonoBehaviour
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
        // After the 20 added below is saved, the stored value is at least 20, so AcCalificar keeps
        // the prompt hidden from then on.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Soldavo.StickManRunner&hl=es");
        Boton2.SetActive(false);
        BUTTON2.GetComponent<AudioSource>().Play();
        calificar += 20;

    }
}

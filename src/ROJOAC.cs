/*
 * Reads the saved "ROJO" count every frame, keeping the larger of it and its own field. Once that
 * count reaches 1, it swaps the black group and arrow for the red ones.
 */
using UnityEngine;

public class ROJOAC : MonoBehaviour
{
    private int ROJO;
    public GameObject GRUPOROJO;
    public GameObject FLECHAROJO;
    public GameObject GRUPONEGRO;
    public GameObject FLECHANEGRO;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (ROJO > PlayerPrefs.GetInt("ROJO"))
        {
            PlayerPrefs.SetInt("ROJO", ROJO);
        }
        else if (ROJO < PlayerPrefs.GetInt("ROJO"))
        {
            ROJO = PlayerPrefs.GetInt("ROJO", ROJO);
        }

        // AcMenRojo raises the saved value when the player passes its trigger, so a single pass is
        // enough to switch to red here. Nothing in this class switches back to black.
        if (ROJO >= 1)
        {
            GRUPOROJO.SetActive(true);
            FLECHAROJO.SetActive(true);
            GRUPONEGRO.SetActive(false);
            FLECHANEGRO.SetActive(false);
        }
    }
}

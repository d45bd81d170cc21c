/*
 * Every frame, syncs desbloqueox20 with the x20 key, shows the stored value, and hides Grupox20 at
 * 20 or more.
 */
using UnityEngine;

public class Restax20 : MonoBehaviour {
    public int desbloqueox20;

    public GameObject Grupox20;

    public TextMesh marcador;

    // Update is called once per frame
    void Update()
    {
        if (desbloqueox20 > PlayerPrefs.GetInt("x20"))
        {
            PlayerPrefs.SetInt("x20", desbloqueox20);
        }
        else if (desbloqueox20 < PlayerPrefs.GetInt("x20"))
        {
            desbloqueox20 = PlayerPrefs.GetInt("x20", desbloqueox20);
        }

        marcador.text = PlayerPrefs.GetInt("x20") + "";


        // A single DesbloLVL8 touch saves 20, which crosses this threshold and hides the group.
        if (desbloqueox20 >= 20)
        {
            Grupox20.SetActive(false);
        }
    }
}

/*
 * Each Player-tagged trigger entry plays SonidoDeLLegada and keeps the corona counter and the
 * saved D1T key at their larger value.
 */
using UnityEngine;

public class CORONA : MonoBehaviour {
    private int corona;
    public GameObject SonidoDeLLegada;
    void OnTriggerEnter2D(Collider2D collider)
    {

        if (collider.tag.Equals("Player"))
        {
            SonidoDeLLegada.GetComponent<AudioSource>().Play();
            corona = corona + 1;

            if (corona > PlayerPrefs.GetInt("D1T"))
            {
                PlayerPrefs.SetInt("D1T",corona);
            }
            else if (corona < PlayerPrefs.GetInt("D1T"))
            {
                // If D1T already holds 3 and the counter is 1, the counter jumps to 3, and equal
                // values change nothing.
                corona = PlayerPrefs.GetInt("D1T", corona);
            }
        }
    }
}

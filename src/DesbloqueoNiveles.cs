/*
 * Every frame, pulls the saved keys L10 to L16 into private counters, then deactivates level10 to
 * level16 for each key that has reached 1. The keys are raised by the DesLevel10 to DesLevel16
 * triggers, and because PlayerPrefs persists, a hidden object stays hidden on later runs. Syncing
 * runs before hiding so each check sees the stored value.
 */
using UnityEngine;

public class DesbloqueoNiveles : MonoBehaviour {

    /// <summary>
    /// These start at 0 and are only assigned from PlayerPrefs here, so after one frame they mirror
    /// the stored keys.
    /// </summary>
    private int desbloqueoL10;
    private int desbloqueoL11;
    private int desbloqueoL12;
    private int desbloqueoL13;
    private int desbloqueoL14;
    private int desbloqueoL15;
    private int desbloqueoL16;
    private int Tutorial;

    /// <summary>
    /// Each is only ever deactivated by this class, never reactivated.
    /// </summary>
    public GameObject level10;
    public GameObject level11;
    public GameObject level12;
    public GameObject level13;
    public GameObject level14;
    public GameObject level15;
    public GameObject level16;

	
	// Update is called once per frame
	void Update () {

        // If the stored key drops below the counter while this object exists, for example after
        // PlayerPrefs is cleared, the counter is written back.
        if (desbloqueoL10 > PlayerPrefs.GetInt("L10"))
        {
            PlayerPrefs.SetInt("L10", desbloqueoL10);
        }
        else if (desbloqueoL10 < PlayerPrefs.GetInt("L10"))
        {
            // Stored 1 against a counter of 0 copies 1 in, which then hides level10 below in the
            // same frame.
            desbloqueoL10 = PlayerPrefs.GetInt("L10", desbloqueoL10);
        }


        if (desbloqueoL11 > PlayerPrefs.GetInt("L11"))
        {
            PlayerPrefs.SetInt("L11", desbloqueoL11);
        }
        else if (desbloqueoL11 < PlayerPrefs.GetInt("L11"))
        {
            desbloqueoL11 = PlayerPrefs.GetInt("L11", desbloqueoL11);
        }


        if (desbloqueoL12 > PlayerPrefs.GetInt("L12"))
        {
            PlayerPrefs.SetInt("L12", desbloqueoL12);
        }
        else if (desbloqueoL12 < PlayerPrefs.GetInt("L12"))
        {
            desbloqueoL12 = PlayerPrefs.GetInt("L12", desbloqueoL12);
        }


        if (desbloqueoL13 > PlayerPrefs.GetInt("L13"))
        {
            PlayerPrefs.SetInt("L13", desbloqueoL13);
        }
        else if (desbloqueoL13 < PlayerPrefs.GetInt("L13"))
        {
            desbloqueoL13 = PlayerPrefs.GetInt("L13", desbloqueoL13);
        }


        if (desbloqueoL14 > PlayerPrefs.GetInt("L14"))
        {
            PlayerPrefs.SetInt("L14", desbloqueoL14);
        }
        else if (desbloqueoL14 < PlayerPrefs.GetInt("L14"))
        {
            desbloqueoL14 = PlayerPrefs.GetInt("L14", desbloqueoL14);
        }


        if (desbloqueoL15 > PlayerPrefs.GetInt("L15"))
        {
            PlayerPrefs.SetInt("L15", desbloqueoL15);
        }
        else if (desbloqueoL15 < PlayerPrefs.GetInt("L15"))
        {
            desbloqueoL15 = PlayerPrefs.GetInt("L15", desbloqueoL15);
        }


        if (desbloqueoL16 > PlayerPrefs.GetInt("L16"))
        {
            PlayerPrefs.SetInt("L16", desbloqueoL16);
        }
        else if (desbloqueoL16 < PlayerPrefs.GetInt("L16"))
        {
            desbloqueoL16 = PlayerPrefs.GetInt("L16", desbloqueoL16);
        }

        // Any value of 1 or more hides the object, so a second touch of the trigger changes
        // nothing visible.
        if (desbloqueoL10 >= 1)
        {
            level10.SetActive(false);
        }

        if (desbloqueoL11 >= 1)
        {
            level11.SetActive(false);
        }


        if (desbloqueoL12 >= 1)
        {
            level12.SetActive(false);
        }


        if (desbloqueoL13 >= 1)
        {
            level13.SetActive(false);
        }


        if (desbloqueoL14 >= 1)
        {
            level14.SetActive(false);
        }


        if (desbloqueoL15 >= 1)
        {
            level15.SetActive(false);
        }


        if (desbloqueoL16 >= 1)
        {
            level16.SetActive(false);
        }
	}
}

/*
 * Every frame, syncs private counters with the saved keys V3, DT and B2 to B8, then deactivates
 * level2 to level8 for each B key that has reached 1 and DT once the DT key has. The B keys are
 * raised by AumentarNivel and DesLVL3 to DesLVL8, and the DT key by QuitarTutorial, so a touched
 * trigger hides its object here and the result persists across runs through PlayerPrefs. Syncing
 * runs before hiding, so each check sees the stored value.
 */
using UnityEngine;

public class DesbloquiarLevels : MonoBehaviour
{
    /// <summary>
    /// All start at 0 and are only assigned from PlayerPrefs in this class, so they mirror the
    /// stored keys after the first frame.
    /// </summary>
    private int desbloqueoB2;
    private int desbloqueoB3;
    private int desbloqueoB4;
    private int desbloqueoB5;
    private int desbloqueoB6;
    private int desbloqueoB7;
    private int desbloqueoB8;
    private int desbloqueoV3;
    private int Tutorial;

    /// <summary>
    /// Deactivated one by one as B2 to B8 reach 1; nothing here reactivates them.
    /// </summary>
    public GameObject level2;
    public GameObject level3;
    public GameObject level4;
    public GameObject level5;
    public GameObject level6;
    public GameObject level7;
    public GameObject level8;

    public GameObject DT;

    // Use this for initialization
    void Start()
    {

    }
    
    // Update is called once per frame
    void Update()
    {
        // V3 is synced like the others, but no object below depends on it.
        if (desbloqueoV3 > PlayerPrefs.GetInt("V3"))
        {
            PlayerPrefs.SetInt("V3", desbloqueoV3);
        }
        else if (desbloqueoV3 < PlayerPrefs.GetInt("V3"))
        {
            desbloqueoV3 = PlayerPrefs.GetInt("V3", desbloqueoV3);
        }

        // The DT key holds the tutorial counter; a stored 1 against 0 copies 1 in and hides DT
        // below.
        if (Tutorial > PlayerPrefs.GetInt("DT"))
        {
            PlayerPrefs.SetInt("DT", Tutorial);
        }
        else if (Tutorial < PlayerPrefs.GetInt("DT"))
        {
            Tutorial = PlayerPrefs.GetInt("DT", Tutorial);
        }
        
        
        // If a stored key falls below its counter, for example after PlayerPrefs is cleared, the
        // counter's value is saved back.
        if (desbloqueoB2 > PlayerPrefs.GetInt("B2"))
        {
            PlayerPrefs.SetInt("B2", desbloqueoB2);
        }
        else if (desbloqueoB2 < PlayerPrefs.GetInt("B2"))
        {
            desbloqueoB2 = PlayerPrefs.GetInt("B2", desbloqueoB2);
        }

        if (desbloqueoB3 > PlayerPrefs.GetInt("B3"))
        {
            PlayerPrefs.SetInt("B3", desbloqueoB3);
        }
        else if (desbloqueoB3 < PlayerPrefs.GetInt("B3"))
        {
            desbloqueoB3 = PlayerPrefs.GetInt("B3", desbloqueoB3);
        }

        if (desbloqueoB4 > PlayerPrefs.GetInt("B4"))
        {
            PlayerPrefs.SetInt("B4", desbloqueoB4);
        }
        else if (desbloqueoB4 < PlayerPrefs.GetInt("B4"))
        {
            desbloqueoB4 = PlayerPrefs.GetInt("B4", desbloqueoB4);
        }

        if (desbloqueoB5 > PlayerPrefs.GetInt("B5"))
        {
            PlayerPrefs.SetInt("B5", desbloqueoB5);
        }
        else if (desbloqueoB5 < PlayerPrefs.GetInt("B5"))
        {
            desbloqueoB5 = PlayerPrefs.GetInt("B5", desbloqueoB5);
        }

        if (desbloqueoB6 > PlayerPrefs.GetInt("B6"))
        {
            PlayerPrefs.SetInt("B6", desbloqueoB6);
        }
        else if (desbloqueoB6 < PlayerPrefs.GetInt("B6"))
        {
            desbloqueoB6 = PlayerPrefs.GetInt("B6", desbloqueoB6);
        }

        if (desbloqueoB7 > PlayerPrefs.GetInt("B7"))
        {
            PlayerPrefs.SetInt("B7", desbloqueoB7);
        }
        else if (desbloqueoB7 < PlayerPrefs.GetInt("B7"))
        {
            desbloqueoB7 = PlayerPrefs.GetInt("B7", desbloqueoB7);
        }

        if (desbloqueoB8 > PlayerPrefs.GetInt("B8"))
        {
            PlayerPrefs.SetInt("B8", desbloqueoB8);
        }
        else if (desbloqueoB8 < PlayerPrefs.GetInt("B8"))
        {
            desbloqueoB8 = PlayerPrefs.GetInt("B8", desbloqueoB8);
        }

        // With B2 stored as 1, the sync above has already set this counter to 1, so level2 hides
        // in the same frame.
        if (desbloqueoB2 >= 1)
        {
            level2.SetActive(false);
        }

        if (desbloqueoB3 >= 1)
        {
            level3.SetActive(false);
        }

        if (desbloqueoB4 >= 1)
        {
            level4.SetActive(false);
        }

        if (desbloqueoB5 >= 1)
        {
            level5.SetActive(false);
        }

        if (desbloqueoB6 >= 1)
        {
            level6.SetActive(false);
        }

        if (desbloqueoB7 >= 1)
        {
            level7.SetActive(false);
        }

        if (desbloqueoB8 >= 1)
        {
            level8.SetActive(false);
        }

        // Uses the same rule as the level objects: any count of 1 or more hides DT.
        if (Tutorial >= 1)
        {
            DT.SetActive(false);
        }
    }

}

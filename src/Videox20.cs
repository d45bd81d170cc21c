/*
 * Plays a rewarded ad when the object is pressed and released, and counts each ad watched to the
 * end in a value saved under the "x20" preference. Pressing shows the large button and plays one
 * sound. Releasing shows Activar, hides the large button, plays a second sound and asks for the
 * ad. A skipped or failed ad shows Error.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Videox20 : MonoBehaviour
{

   public GameObject Error;
    public GameObject ButtonGrande;
    public GameObject Activar;
    public GameObject BUTTON1;
    public GameObject BUTTON2;
    public int desbloqueox20;

    
    void Update()
    {
        // The field and the saved value are matched each frame, and the higher one wins, so the
        // count only rises: field 3 with saved 5 becomes 5.
        if (desbloqueox20 > PlayerPrefs.GetInt("x20"))
        {
            PlayerPrefs.SetInt("x20", desbloqueox20);
        }
        else if (desbloqueox20 < PlayerPrefs.GetInt("x20"))
        {
            desbloqueox20 = PlayerPrefs.GetInt("x20", desbloqueox20);

        }
    }
    private void OnMouseDown()
    {
       ButtonGrande.SetActive(true);
       BUTTON1.GetComponent<AudioSource>().Play();
    }
    private void OnMouseUp()
    {
        Activar.SetActive(true);
        ButtonGrande.SetActive(false);
        BUTTON2.GetComponent<AudioSource>().Play();
        ShowRewardedAd();
    }

    public void ShowRewardedAd()
    {
        
        // If the placement isn't ready, nothing is shown and no result handler runs.
        if (Advertisement.IsReady("desbloqueoLVL"))
        {
            
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("desbloqueoLVL", options);
        }
    }
 void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                // This is saved to the preference on the next Update.
                desbloqueox20 = desbloqueox20 + 1;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                Error.SetActive(true);
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                Error.SetActive(true);
                break;
        }
    }
}

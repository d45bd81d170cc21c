using UnityEngine;

public class ActivarCorona : MonoBehaviour
{
    private int corona;
    public GameObject coronab1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
        
        // Keeps the higher of the local count and the saved "D1T" value, and runs every frame.
        if (corona > PlayerPrefs.GetInt("D1T"))
        {
            PlayerPrefs.SetInt("D1T", corona);
        }
        else if (corona < PlayerPrefs.GetInt("D1T"))
        {
            corona = PlayerPrefs.GetInt("D1T", corona);
        }

        // Once the item is shown, nothing in this class hides it again.
        if (corona >= 1)
        {
            coronab1.SetActive(true);
        }
        
        
    }
}

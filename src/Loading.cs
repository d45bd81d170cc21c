/*
 * Waits two seconds after the scene starts, then loads the scene named in nombreEscenaParaCargar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour
{

    public string nombreEscenaParaCargar = "GameScene";

    void Start()
    {
        StartCoroutine(EsperarYCargar());
    }

    // Update is called once per frame
    void Update()
    {

    }

    IEnumerator EsperarYCargar()
    {
        // WaitForSeconds counts scaled time, so the load waits for as long as Time.timeScale stays
        // at 0.
        yield return new WaitForSeconds(2);

        SceneManager.LoadScene(nombreEscenaParaCargar);
    }

}

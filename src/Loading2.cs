using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Loading2 : MonoBehaviour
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

    /// <summary>
    /// Works like Loading but waits 10 scaled seconds, so a time scale of 0 stalls it.
    /// </summary>
    IEnumerator EsperarYCargar()
    {
        //yield on a new YieldInstruction that waits for 10 seconds.
        yield return new WaitForSeconds(10);

        SceneManager.LoadScene(nombreEscenaParaCargar);
    }

}

/*
 * Waits seven seconds after Start, then loads the PlayTaiXiu scene in place of this one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SplashScreen : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(Timer());
    }

    IEnumerator Timer()
    {
        yield return new WaitForSeconds(7f);
        SceneManager.LoadScene("PlayTaiXiu");
    }
}
